// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    /// <summary>What the host runs when it loads an assembly: it names what must run first, then configures the app host.</summary>
    public abstract class AssemblyInitializer
    {
        public virtual void CollectDependencies(DependencyCollector collector) { }

        public virtual void Configure(AppHost appHost) { }
    }

    /// <summary>An initializer with its one shared instance.</summary>
    public abstract class AssemblyInitializer<T> : AssemblyInitializer
        where T : AssemblyInitializer<T>, new()
    {
        public static readonly T Default = new T();
    }
}
