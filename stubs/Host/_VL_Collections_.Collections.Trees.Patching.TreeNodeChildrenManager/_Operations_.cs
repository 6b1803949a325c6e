// Stand-in for the host's runtime (_VL_Collections_.Collections.Trees.Patching.TreeNodeChildrenManager): written from the library's callers.
using System;
using System.Collections.Generic;
using VL.Lib.Collections.TreePatching;

namespace _VL_Collections_.Collections.Trees.Patching.TreeNodeChildrenManager
{
    public static class _Operations_
    {
        public static void Create<TParent, TChild>(VL.Core.NodeContext nodeContext, TParent parent, bool keepChildrenOnDispose, Func<TChild, TreeNodeParentManager<TParent, TChild>> getParentManager, out TreeNodeChildrenManager<TParent, TChild> output)
            where TParent : class
            where TChild : class
        {
            output = new TreeNodeChildrenManager<TParent, TChild>(nodeContext, parent, keepChildrenOnDispose, getParentManager);
        }

        /// <summary>A default manager (null) ignores the children.</summary>
        public static void Update<TParent, TChild>(TreeNodeChildrenManager<TParent, TChild> input, IEnumerable<TChild> children, out TreeNodeChildrenManager<TParent, TChild> output)
            where TParent : class
            where TChild : class
        {
            input?.Update(children);
            output = input;
        }
    }
}
