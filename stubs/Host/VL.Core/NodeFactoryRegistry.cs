// Stand-in for the host's runtime (VL.Core): written from the library's callers.
using System;
using System.Collections.Concurrent;

namespace VL.Core
{
    /// <summary>The nodes that libraries register at their start, found by name and category.</summary>
    public sealed class NodeFactoryRegistry
    {
        private readonly ConcurrentDictionary<(string, string), Func<NodeContext, IVLNode>> factories = new ConcurrentDictionary<(string, string), Func<NodeContext, IVLNode>>();

        public void Register(string name, string category, Func<NodeContext, IVLNode> factory)
        {
            if (!factories.TryAdd((name, category), factory))
                throw new InvalidOperationException($"A node \"{name}\" in \"{category}\" is registered already.");
        }

        public IVLNode CreateNode(NodeContext context, string name, string category)
        {
            if (!factories.TryGetValue((name, category), out var factory))
                throw new InvalidOperationException($"No node \"{name}\" in \"{category}\" is registered.");
            return factory(context);
        }
    }
}
