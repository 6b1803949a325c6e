/*
 * Defines a stateless VL patch object for the gizmo application. Update and the with and read
 * hooks return the instance unchanged, reading no properties, and Dispose does nothing. Create and
 * CreateDefault both bind the node context to the same definition ids before constructing an
 * instance with a new identity. CreateDefault also uses a per-thread marker to detect recursive
 * construction.
 */
#pragma warning disable 219, 162

using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    [VL.Core.Import.NameAttribute("VL.Stride.Rendering.GizmoApplication")]
    [VL.Core.Import.CategoryAttribute("Stride.Models")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "HniwnCmdYjDHCuzVXcjbK9")]
    [Serializable()]
    public sealed class VL_Stride_Rendering_GizmoApplication_P : VL.Core.PatchedObject<VL_Stride_Rendering_GizmoApplication_P>, System.IDisposable
    {
        /// <summary>
        /// This marker is set only while CreateDefault is constructing on the current thread.
        /// ThreadStatic ensures that concurrent threads never see each other's in-progress
        /// instance.
        /// </summary>
        [ThreadStatic()]
        private static VL_Stride_Rendering_GizmoApplication_P __instanceBeingConstructed__;

        [VL.Core.CompilerServices.CreateNewAttribute()]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "LKmi4MySYkYNSjxzaSRrPZ")]
        public static VL_Stride_Rendering_GizmoApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
             // The context is rebound to this patch's definition ids before it is passed both to
             // the constructor and to `__Create__`.
             Node_Context = Node_Context.WithDefinitionId("UkmmXsBghGFMCsgR01w34Y", "HniwnCmdYjDHCuzVXcjbK9");
            var result = new VL_Stride_Rendering_GizmoApplication_P(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        public static VL_Stride_Rendering_GizmoApplication_P CreateDefault()
        {
            var instance = __instanceBeingConstructed__;
            // A non-null marker means CreateDefault was re-entered while this thread was still
            // building an instance. The instance in progress is handed to ReportRecursive instead
            // of starting another construction, which would otherwise recurse without end.
            if (instance != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<VL_Stride_Rendering_GizmoApplication_P>(instance);
            
            try
            {
                // The marker is set before `__CreateDefault__` runs, so any nested call to
                // CreateDefault on this thread during that step sees it.
                return (__instanceBeingConstructed__ = new VL_Stride_Rendering_GizmoApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("UkmmXsBghGFMCsgR01w34Y", "HniwnCmdYjDHCuzVXcjbK9"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The marker is cleared in the finally block, so a failed construction does not
                // leave it set. Otherwise every later CreateDefault on this thread would be
                // reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "M5DFX0gTP1UPscWBHNAEAy")]
        public VL_Stride_Rendering_GizmoApplication_P Update()
        {
            // There is no state to advance, so the same instance is returned.
            return this;
        }
        
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        public VL_Stride_Rendering_GizmoApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is nearly exhausted.
            // Deeply nested creation then fails with a catchable exception rather than a stack
            // overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            return this;
        }
        
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        public VL_Stride_Rendering_GizmoApplication_P __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // For the duration of Dispose, the instance's app host is made current only when no
            // host is current already.
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public VL_Stride_Rendering_GizmoApplication_P()
        {
        }
        
        public VL_Stride_Rendering_GizmoApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        public VL_Stride_Rendering_GizmoApplication_P(VL_Stride_Rendering_GizmoApplication_P other): base((VL.Core.PatchedObject)other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The type has no properties, so any requested values are ignored and the same
            // instance is returned.
            return __WITH__();
        }

        internal VL_Stride_Rendering_GizmoApplication_P __WITH__()
        {
            return this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            {
                // No property keys exist, so every key reads as null.
                return null;
            }
        }
    }
}
