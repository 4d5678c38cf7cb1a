// Stand-in for RENBEVIA.Foundation.Locator.Basic, the maker's own package (not fetched): one instance per
// service, made when first resolved.
using System;
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Locator.Basic
{
    public class BasicContainer : IBasicServiceCollection, IBasicLocator
    {
        private readonly Dictionary<Type, Lazy<object>> _singletons = new Dictionary<Type, Lazy<object>>();

        public void RegisterSingleton<TService, TImplementation>() where TImplementation : TService, new()
        {
            _singletons[typeof(TService)] = new Lazy<object>(() => new TImplementation());
        }

        public T Resolve<T>()
        {
            return (T)_singletons[typeof(T)].Value;
        }
    }
}
