// Stand-in for the host's runtime (VL.Lib.Collections.TreePatching): written from the library's callers.
using System;

namespace VL.Lib.Collections.TreePatching
{
    /// <summary>
    /// Attaches one tree node to one parent at a time: attaching it to a new parent first detaches it
    /// from the one it had. The node type says how a node is added to and removed from a parent.
    /// </summary>
    public sealed class TreeNodeParentManager<TParent, TChild> : IDisposable
        where TParent : class
        where TChild : class
    {
        private readonly Action<TParent, TChild> attach;
        private readonly Action<TParent, TChild> detach;

        public TreeNodeParentManager(TChild node, Action<TParent, TChild> attach, Action<TParent, TChild> detach)
        {
            Node = node ?? throw new ArgumentNullException(nameof(node));
            this.attach = attach;
            this.detach = detach;
        }

        public TChild Node { get; }

        public TParent Parent { get; private set; }

        public void AttachTo(TParent parent)
        {
            if (parent == null) throw new ArgumentNullException(nameof(parent));
            if (ReferenceEquals(Parent, parent)) return;
            if (Parent != null) DetachFrom(Parent);
            attach(parent, Node);
            Parent = parent;
        }

        /// <summary>Detaches the node when the given parent is its parent; otherwise does nothing.</summary>
        public void DetachFrom(TParent parent)
        {
            if (parent == null || !ReferenceEquals(Parent, parent)) return;
            Parent = null;
            detach(parent, Node);
        }

        public void Dispose()
        {
            if (Parent != null) DetachFrom(Parent);
        }
    }
}
