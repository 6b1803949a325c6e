/*
 * Declares a VL node type with no state of its own; an instance holds only the context and
 * identity passed to the base constructor. Both factories build one instance with NewIdentity().
 * Create starts from the caller's context, and CreateDefault starts from NodeContext.CurrentRoot
 * and is guarded against nested calls on the same thread. Each factory then returns the result of
 * the matching __Create__ or __CreateDefault__ step, and both of those return the instance itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Core.Import;
using VL.Lib.Animation;
using VL.Lib.Basics.Primitive;
using VL.Lib.Basics.Color;
using VL.Core.CompilerServices;
using VL.Core;
using VL.Core.Diagnostics;
using System.Reactive.Disposables;
using NameAttribute = VL.Core.Import.NameAttribute;
using CategoryAttribute = VL.Core.Import.CategoryAttribute;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using PinAttribute = VL.Core.Import.PinAttribute;
namespace _VL_Stride_Rendering_Temp_.Stride
{
    [Serializable]
    [Element(DocumentId = "VCMcVJqu2AbNoidKDyIIxx", PersistentId = "CT8OstUPXWFExtx9s1uwAI")]
    [Name("VL.Stride.Rendering.TempApplication")]
    [Category("Stride")]
    [Smell(SymbolSmell.Advanced)]
    public sealed class VL_Stride_Rendering_TempApplication_P : VL.Core.PatchedObject<VL_Stride_Rendering_TempApplication_P> , System.IDisposable
    {
        /// <summary>
        /// This field is thread-static, so each thread has its own guard, and a CreateDefault
        /// running on one thread does not block CreateDefault on another thread.
        /// </summary>
        [ThreadStatic]
        static VL_Stride_Rendering_TempApplication_P __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "VCMcVJqu2AbNoidKDyIIxx", PersistentId = "D3TpuvzP9B7PeWqvRFShJq")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public new static VL_Stride_Rendering_TempApplication_P Create([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
        {
            // The definition IDs are attached to the context before construction, so the
            // instance's base receives a context that carries them.
            Node_Context = Node_Context.WithDefinitionId("VCMcVJqu2AbNoidKDyIIxx", "CT8OstUPXWFExtx9s1uwAI");
            var instance = new VL_Stride_Rendering_TempApplication_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public new static VL_Stride_Rendering_TempApplication_P CreateDefault()
        {
            // A non-null field means this call is nested inside another CreateDefault on this
            // thread. The half-built instance is then handed to ReportRecursive, and a second
            // instance is not constructed.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = 
                    new VL_Stride_Rendering_TempApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("VCMcVJqu2AbNoidKDyIIxx", "CT8OstUPXWFExtx9s1uwAI"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Resetting the field even when construction throws keeps later CreateDefault
                // calls on this thread from being treated as recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "VCMcVJqu2AbNoidKDyIIxx", PersistentId = "UcV4sZWVCjrMYDmRydLFrD")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public VL_Stride_Rendering_TempApplication_P Update()
        {
            return this;
        }
        
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public VL_Stride_Rendering_TempApplication_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
        {
            // Fails early with InsufficientExecutionStackException when too little stack remains,
            // instead of letting creation overflow the stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public VL_Stride_Rendering_TempApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // The using declaration disposes the frame when this method returns; the frame makes
            // the host current only if no host already is.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }
        
        
        public VL_Stride_Rendering_TempApplication_P()
        {
        }

        public VL_Stride_Rendering_TempApplication_P(VL.Core.NodeContext context, uint identity) : base (context, identity)
        {
        }

        public VL_Stride_Rendering_TempApplication_P(VL_Stride_Rendering_TempApplication_P other) : base (other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_Stride_Rendering_TempApplication_P __WITH__()
        {
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            // The type exposes no properties, so every key reads as null.
            return null;
        }
    }
}
