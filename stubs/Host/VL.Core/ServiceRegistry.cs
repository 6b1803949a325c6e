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

        /// <summary>The services of the current app host, or of the global one.</summary>
        public static ServiceRegistry CurrentOrGlobal => AppHost.CurrentOrGlobal.Services;

        /// <summary>Makes the owning app host current on this thread unless one already is.</summary>
        public CurrentSubscription MakeCurrentIfNone() => new CurrentSubscription(AppHost.MakeCurrentIfNone());

        /// <summary>A span of time in which these services are current; disposing it restores the previous ones.</summary>
        public readonly struct CurrentSubscription : IDisposable
        {
            private readonly AppHost.Frame frame;
            internal CurrentSubscription(AppHost.Frame frame) { this.frame = frame; }
            public void Dispose() => frame.Dispose();
        }
    }
}
