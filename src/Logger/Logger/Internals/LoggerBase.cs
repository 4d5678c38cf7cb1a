/*
 * Holds the locator that Log resolves its services from; Init keeps only the locator, which stays
 * null until Init runs.
 */
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Logger.Internals
{
    public static class LoggerBase
    {
        internal static IBasicLocator Locator { get; private set; }

        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            Locator = basicLocator;
        }
    }
}
