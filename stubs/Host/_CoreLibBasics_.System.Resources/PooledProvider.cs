// Stand-in for the host's own library (_CoreLibBasics_.System.Resources): written from the library's callers.
namespace _CoreLibBasics_.System.Resources
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::VL.AppServices;
    using global::VL.Core;
    using global::VL.Lib.Basics.Resources;

    /// <summary>Hands out handles to one resource per app and key, counting them; the last one released disposes it.</summary>
    internal sealed class PooledProvider<TKey, TResource> : IResourceProvider<TResource>
    {
        private sealed class Entry
        {
            public TResource Resource;
            public int Count;
        }

        private static readonly ConditionalWeakTable<AppHost, Dictionary<TKey, Entry>> s_pools = new();

        private readonly Dictionary<TKey, Entry> pool;
        private readonly TKey key;
        private readonly Func<TKey, TResource> factory;

        public PooledProvider(AppHost appHost, TKey key, Func<TKey, TResource> factory)
        {
            pool = s_pools.GetValue(appHost, _ => new Dictionary<TKey, Entry>());
            this.key = key;
            this.factory = factory;
        }

        public IResourceHandle<TResource> GetHandle()
        {
            Entry entry;
            lock (pool)
            {
                if (!pool.TryGetValue(key, out entry))
                {
                    entry = new Entry { Resource = factory(key) };
                    pool[key] = entry;
                }
                entry.Count++;
            }
            return new Handle(this, entry);
        }

        private void Release(Entry entry)
        {
            lock (pool)
            {
                if (--entry.Count > 0)
                    return;
                pool.Remove(key);
            }
            // The resource is disposed as soon as the count reaches zero, because this stub never
            // receives the delay passed to NewPooled_PerApp. The library's pooled providers can
            // wait that many milliseconds first, so a quickly re-requested resource may be kept
            // rather than rebuilt.
            CompilationHelper.ShieldedDisposeForManagedFields(entry.Resource);
        }

        private sealed class Handle : IResourceHandle<TResource>
        {
            private PooledProvider<TKey, TResource> owner;
            private readonly Entry entry;

            public Handle(PooledProvider<TKey, TResource> owner, Entry entry)
            {
                this.owner = owner;
                this.entry = entry;
            }

            public TResource Resource => entry.Resource;

            public void Dispose()
            {
                owner?.Release(entry);
                owner = null;
            }
        }
    }
}
