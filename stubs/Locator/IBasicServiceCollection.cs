// Stand-in for RENBEVIA.Foundation.Locator.Basic, the maker's own package (not fetched): registers services.
namespace RENBEVIA.Foundation.Locator.Basic
{
    public interface IBasicServiceCollection
    {
        void RegisterSingleton<TService, TImplementation>() where TImplementation : TService, new();
    }
}
