/*
 * Defines a stateless VL patch object that holds no fields of its own and only carries a node
 * context and identity through its base class. Create tags the given node context with the
 * definition ids, builds an instance with a fresh identity, and runs __Create__ on it.
 * CreateDefault builds from the current root context instead, and uses a thread-static field to
 * catch re-entrant construction on the same thread. Update, __CreateDefault__, __WITH__ and
 * __With__ all return the same instance unchanged. The explicit IDisposable path makes an app host
 * current around the empty public Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Stride.Rendering;
using Stride.Engine;
using Stride.Graphics;
using Stride.Core.Mathematics;
using Stride.Rendering.Materials.ComputeColors;
using Stride.Rendering.Materials;

using VL.Lib.Collections;
using VL.Stride.Rendering;
namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures
{
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "U6ox3AP4p7TNiMs80gzcUM")]
    [VL.Core.Import.NameAttribute(@"VL.Stride.Rendering.TextureFXApplication")]
    [VL.Core.Import.CategoryAttribute(@"Stride.Textures")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class VL_Stride_Rendering_TextureFXApplication_P : VL.Core.PatchedObject<VL_Stride_Rendering_TextureFXApplication_P>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault is building an instance; because it is per thread,
        /// constructions running on other threads never see each other's instance.
        /// </summary>
        [ThreadStatic]
        static VL_Stride_Rendering_TextureFXApplication_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "ED0ekQdQRLPPVGWDt0Pbin")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_Stride_Rendering_TextureFXApplication_P Create([VL.Core.Import.PinAttribute(Name = @"Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // The ids are attached before construction so the new instance receives the tagged
            // context rather than the caller's plain one.
            Node_Context = Node_Context.WithDefinitionId("BzGvoB2aLhzP7WO4jVw5sI", "U6ox3AP4p7TNiMs80gzcUM");
            var o = new VL_Stride_Rendering_TextureFXApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return o.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_Stride_Rendering_TextureFXApplication_P CreateDefault()
        {
            // A non-null field means CreateDefault was re-entered on this thread before the
            // earlier call finished, so the in-progress instance goes to ReportRecursive instead
            // of another instance being built.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<VL_Stride_Rendering_TextureFXApplication_P>(__instanceBeingConstructed__);
            }
            try
            {
                // The field is assigned inside the expression, before __CreateDefault__ runs, so
                // any nested CreateDefault call made during that step already hits the guard
                // above.
                return (__instanceBeingConstructed__ = new VL_Stride_Rendering_TextureFXApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("BzGvoB2aLhzP7WO4jVw5sI", "U6ox3AP4p7TNiMs80gzcUM"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a throwing constructor or __CreateDefault__ does not
                // leave later calls on this thread looking recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "JlO8y7b4gHIOo8TfykiYNV")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_Rendering_TextureFXApplication_P Update()
        {
            
            // There is no state to advance, so the same reference is handed back for the state
            // pin.
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_Rendering_TextureFXApplication_P __Create__([VL.Core.Import.PinAttribute(Name = @"Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            
            // Throws InsufficientExecutionStackException when little stack remains, so runaway
            // nested creation fails with a catchable exception rather than a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_Rendering_TextureFXApplication_P __CreateDefault__()
        {
            
            return this;
        }
        
        public void Dispose()
        {
            
        }
        
        void IDisposable.Dispose()
        {
            // The frame from MakeCurrentIfNone is disposed when the using block ends, so any host
            // it makes current stays current only while Dispose runs.
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public VL_Stride_Rendering_TextureFXApplication_P()
        : base()
        {
        }
        
        public VL_Stride_Rendering_TextureFXApplication_P(VL.Core.NodeContext context, uint identity)
        : base(context, identity)
        {
        }
        
        public VL_Stride_Rendering_TextureFXApplication_P(VL_Stride_Rendering_TextureFXApplication_P other)
        : base(other)
        {
        }
        
        /// <summary>
        /// The incoming values are ignored because the type has no properties, so every
        /// with-request returns this same instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_Stride_Rendering_TextureFXApplication_P __WITH__()
        {
            return this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // No key maps to a property here, so every lookup yields null.
            return null;
        }
    }
}
