// Stand-in for the host's runtime (VL.Core): written from the library's callers.
using System;
using System.Collections.Concurrent;

namespace VL.Core
{
    /// <summary>The services of one app host, by type.</summary>
    public sealed class ServiceRegistry
    {
        private readonly ConcurrentDictionary<Type, object> services = new ConcurrentDictionary<Type, object>();

        internal ServiceRegistry(AppHost appHost)
        {
            AppHost = appHost;
        }

        public AppHost AppHost { get; }

        public void RegisterService<T>(T service) => services[typeof(T)] = service;

        public object GetService(Type serviceType) => services.TryGetValue(serviceType, out var s) ? s : null;

        public T GetService<T>() where T : class => GetService(typeof(T)) as T;

        /// <summary>Makes the owning app host current on this thread unless one already is.</summary>
        public IDisposable MakeCurrentIfNone() => AppHost.MakeCurrentIfNone();
    }
}
