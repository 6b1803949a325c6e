/*
 * A VL patch object with no instance fields of its own, which the node system can create, update
 * and dispose. Create stamps the supplied node context with this definition's document and
 * persistent ids before constructing. CreateDefault builds from the current root context instead
 * and guards against re-entry with a per-thread marker. Both paths end in a matching __Create__ or
 * __CreateDefault__ step on the new object. Update, those steps and copy-with all return the
 * instance itself, and property reads return null because there is nothing to read.
 */
using System;
using System.Runtime.CompilerServices;

namespace _VL_Stride_Input_.Stride
{
    
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="HWRqGEFJG2aNE9pYb5Pg0w", PersistentId="BSlrVI9ZTPfSnxUGxpgRu8")]
    [VL.Core.Import.NameAttribute(@"VL.Stride.InputApplication")]
    [VL.Core.Import.CategoryAttribute(@"Stride")]
    [System.Serializable()]
    public sealed class VL_Stride_InputApplication_P : VL.Core.PatchedObject<VL_Stride_InputApplication_P>,  System.IDisposable
    {
        /// <summary>
        /// Per thread, holds the object CreateDefault is building at that moment; a non-null value
        /// on entry means default construction has re-entered itself on the same thread.
        /// </summary>
        [System.ThreadStaticAttribute]
        private static VL_Stride_InputApplication_P __instanceBeingConstructed__;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="HWRqGEFJG2aNE9pYb5Pg0w", PersistentId="MSxSawpF2GTQMZOhB2wG1e")]
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _VL_Stride_Input_.Stride.VL_Stride_InputApplication_P Create([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The context is rebound to this definition's ids so the new object's context
            // identifies this patch rather than the caller's.
            Node_Context = Node_Context.WithDefinitionId(
                "HWRqGEFJG2aNE9pYb5Pg0w",
                "BSlrVI9ZTPfSnxUGxpgRu8");
            var result = new VL_Stride_InputApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static _VL_Stride_Input_.Stride.VL_Stride_InputApplication_P CreateDefault()
        {
            // Re-entrant default creation is handed to the compilation helper along with the
            // half-built instance instead of recursing further.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // Assigning the marker inside this expression makes it visible before
                // __CreateDefault__ runs, which is where re-entry could happen.
                var __result__ = (__instanceBeingConstructed__ = new VL_Stride_InputApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("HWRqGEFJG2aNE9pYb5Pg0w", "BSlrVI9ZTPfSnxUGxpgRu8"), VL.Core.PatchedObject.NewIdentity()));
                return __result__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a throw during construction does not leave later
                // calls on this thread reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="HWRqGEFJG2aNE9pYb5Pg0w", PersistentId="SAkBoAbxktiNs759LMBPC2")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_Stride_InputApplication_P Update()
        {
            // With no state to advance, each update yields the same instance unchanged.
            return this;
        }
        
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        public VL_Stride_InputApplication_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails with a catchable error instead of a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        public VL_Stride_InputApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // Calls made through the interface run with this object's app host made current when
            // none is, and the returned handle is disposed at the end of the block.
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public VL_Stride_InputApplication_P()
        {
        }
        
        public VL_Stride_InputApplication_P(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        public VL_Stride_InputApplication_P(VL_Stride_InputApplication_P other) : 
                base(((VL.Core.PatchedObject)(other)))
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The supplied values are ignored, since the type has no properties to overwrite.
            return __WITH__();
        }
        
        internal VL_Stride_InputApplication_P __WITH__()
        {
            return this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Any key, including an unknown one, reads as null.
            return null;
        }
    }
}
