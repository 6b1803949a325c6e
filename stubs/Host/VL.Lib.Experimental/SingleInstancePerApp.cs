// Stand-in for the host's runtime (VL.Lib.Experimental): written from the library's callers.
namespace VL.Lib.Experimental
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.CompilerServices;
    using global::VL.Core;

    /// <summary>One instance per app host and key, made by the first factory asked for it and shared by all later ones.</summary>
    public sealed class SingleInstancePerApp<T>
    {
        private static readonly ConditionalWeakTable<AppHost, ConcurrentDictionary<string, Lazy<T>>> s_instances = new();

        private readonly Lazy<T> instance;

        public SingleInstancePerApp(AppHost appHost, string key, Func<T> factory)
        {
            var table = s_instances.GetValue(appHost, _ => new ConcurrentDictionary<string, Lazy<T>>());
            instance = table.GetOrAdd(key ?? "", _ => new Lazy<T>(factory));
        }

        public T Value => instance.Value;
    }
}
