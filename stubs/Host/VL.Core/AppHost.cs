// Stand-in for the host's runtime (VL.Core): written from the library's callers.
using System;
using System.Collections.Generic;
using VL.Core.CompilerServices;

namespace VL.Core
{
    /// <summary>
    /// One running program of the host: its services, its node factories and the initializers it has run.
    /// </summary>
    public sealed class AppHost
    {
        [ThreadStatic]
        private static AppHost s_current;
        private static readonly Lazy<AppHost> s_global = new Lazy<AppHost>(() => new AppHost());

        private readonly HashSet<AssemblyInitializer> initialized = new HashSet<AssemblyInitializer>();
        private readonly List<AssemblyInitializer> initializationOrder = new List<AssemblyInitializer>();
        private readonly List<(string Library, string Path)> searchPaths = new List<(string, string)>();

        public AppHost()
        {
            Services = new ServiceRegistry(this);
            NodeFactoryRegistry = new NodeFactoryRegistry();
            RootContext = NodeContext.Create(this);
        }

        /// <summary>The app host made current on this thread, or null.</summary>
        public static AppHost Current => s_current;

        public static AppHost Global => s_global.Value;

        public static AppHost CurrentOrGlobal => s_current ?? Global;

        public ServiceRegistry Services { get; }

        public NodeFactoryRegistry NodeFactoryRegistry { get; }

        public NodeContext RootContext { get; }

        /// <summary>The initializers run so far, each once, dependencies first.</summary>
        public IReadOnlyList<AssemblyInitializer> Initializers => initializationOrder;

        /// <summary>The search paths that the initializers added.</summary>
        public IReadOnlyList<(string Library, string Path)> SearchPaths => searchPaths;

        /// <summary>
        /// Runs an initializer as the host does when it loads an assembly: first, once each, the
        /// dependencies it collects, then its own Configure.
        /// </summary>
        public void Initialize(AssemblyInitializer initializer)
        {
            if (!initialized.Add(initializer))
                return;
            var collector = new DependencyCollector();
            initializer.CollectDependencies(collector);
            searchPaths.AddRange(collector.Paths);
            foreach (var dependency in collector.Dependencies)
                Initialize(dependency);
            using (MakeCurrentIfNone())
                initializer.Configure(this);
            initializationOrder.Add(initializer);
        }

        /// <summary>Makes this app host current on this thread until the returned frame is disposed.</summary>
        public Frame MakeCurrent()
        {
            var previous = s_current;
            s_current = this;
            return new Frame(previous);
        }

        /// <summary>Makes this app host current unless one already is; disposing the frame restores the previous one.</summary>
        public Frame MakeCurrentIfNone() => s_current == null ? MakeCurrent() : new Frame(s_current);

        /// <summary>Makes the given app host current unless one already is.</summary>
        public static Frame MakeCurrentIfNone(AppHost appHost) => appHost.MakeCurrentIfNone();

        /// <summary>A span of time in which an app host is current on this thread.</summary>
        public readonly struct Frame : IDisposable
        {
            private readonly AppHost previous;
            internal Frame(AppHost previous) { this.previous = previous; }
            public void Dispose() => s_current = previous;
        }
    }
}
