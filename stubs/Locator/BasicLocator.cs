// Stand-in for RENBEVIA.Foundation.Locator.Basic, the maker's own package (not fetched): the current locator.
namespace RENBEVIA.Foundation.Locator.Basic
{
    public static class BasicLocator
    {
        public static IBasicLocator Current { get; private set; }

        public static void Initialize(IBasicLocator basicLocator)
        {
            Current = basicLocator;
        }
    }
}
