// Stand-in for RENBEVIA.Foundation.Locator.Basic, the maker's own package (not fetched): resolves services.
namespace RENBEVIA.Foundation.Locator.Basic
{
    public interface IBasicLocator
    {
        T Resolve<T>();
    }
}
