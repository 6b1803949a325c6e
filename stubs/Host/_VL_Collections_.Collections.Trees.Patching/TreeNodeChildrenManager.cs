// Stand-in for the host's runtime (_VL_Collections_.Collections.Trees.Patching): written from the library's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections.TreePatching;

namespace _VL_Collections_.Collections.Trees.Patching
{
    /// <summary>
    /// Keeps the children of one parent equal to the list last given, in its order, through each
    /// child's parent manager. Children left out of a new list are detached; disposing detaches all.
    /// </summary>
    public sealed class TreeNodeChildrenManager<TParent, TChild> : IDisposable
        where TParent : class
        where TChild : class
    {
        private readonly Func<TChild, TreeNodeParentManager<TParent, TChild>> getParentManager;
        private readonly bool keepChildrenOnDispose;
        private TChild[] children = global::System.Array.Empty<TChild>();

        public TreeNodeChildrenManager(VL.Core.NodeContext nodeContext, TParent parent, bool keepChildrenOnDispose, Func<TChild, TreeNodeParentManager<TParent, TChild>> getParentManager)
        {
            NodeContext = nodeContext;
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
            this.keepChildrenOnDispose = keepChildrenOnDispose;
            this.getParentManager = getParentManager ?? throw new ArgumentNullException(nameof(getParentManager));
        }

        public VL.Core.NodeContext NodeContext { get; }

        public TParent Parent { get; }

        public void Update(IEnumerable<TChild> newChildren)
        {
            var next = (newChildren ?? Enumerable.Empty<TChild>()).Where(c => c != null).Distinct().ToArray();
            if (next.SequenceEqual(children)) return;
            // Detach all, then attach the new list in its order, so that the parent's children come
            // out in the order given.
            foreach (var child in children)
                getParentManager(child)?.DetachFrom(Parent);
            foreach (var child in next)
                getParentManager(child)?.AttachTo(Parent);
            children = next;
        }

        public void Dispose()
        {
            if (!keepChildrenOnDispose)
                foreach (var child in children)
                    getParentManager(child)?.DetachFrom(Parent);
            children = global::System.Array.Empty<TChild>();
        }
    }
}
