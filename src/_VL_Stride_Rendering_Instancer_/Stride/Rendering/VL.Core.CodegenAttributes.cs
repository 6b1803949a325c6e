/*
 * Defines a VL node type with no state of its own, whose instances carry only the node context and
 * identity kept by the base class. Create attaches this type's definition IDs to the given
 * context, builds an instance with a fresh identity and runs __Create__. CreateDefault does the
 * same from the current root context, with a per-thread guard against re-entry. After creation,
 * Update, __With__ and __CreateDefault__ return the same instance, and __ReadProperty__ returns
 * null.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Core.Import;
using NameAttribute = VL.Core.Import.NameAttribute;
using CategoryAttribute = VL.Core.Import.CategoryAttribute;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using PinAttribute = VL.Core.Import.PinAttribute;
using VL.Lib.Animation;
using VL.Lib.Basics.Primitive;
using VL.Lib.Basics.Color;
using VL.Core.CompilerServices;
using VL.Core;
using VL.Core.Diagnostics;
using System.Reactive.Disposables;
namespace _VL_Stride_Rendering_Instancer_.Stride.Rendering
{
    [Serializable]
    [Element(DocumentId = "NL6SEAZgmRHQPFCm3uYN3A", PersistentId = "RiudGTmVCqJJWKDqEi27R8")]
    [Name("VL.Stride.Rendering.InstancerApplication")]
    [Category("Stride.Rendering")]
    [Smell(SymbolSmell.Advanced)]
    public sealed class VL_Stride_Rendering_InstancerApplication_P : VL.Core.PatchedObject<VL_Stride_Rendering_InstancerApplication_P> , System.IDisposable
    {
        /// <summary>
        /// Holds the instance CreateDefault is building on this thread, so a nested call on the
        /// same thread can detect that it has re-entered.
        /// </summary>
        [ThreadStatic]
        static VL_Stride_Rendering_InstancerApplication_P __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "NL6SEAZgmRHQPFCm3uYN3A", PersistentId = "M2kmYzXBobVP8MgEg3HQsJ")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public new static VL_Stride_Rendering_InstancerApplication_P Create([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("NL6SEAZgmRHQPFCm3uYN3A", "RiudGTmVCqJJWKDqEi27R8");
            var instance = new VL_Stride_Rendering_InstancerApplication_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public new static VL_Stride_Rendering_InstancerApplication_P CreateDefault()
        {
            // Example: if building the default instance leads back into CreateDefault on this
            // thread, the field is already set. The pending instance then goes to ReportRecursive,
            // and its result is returned instead of recursing without end.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = 
                    new VL_Stride_Rendering_InstancerApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("NL6SEAZgmRHQPFCm3uYN3A", "RiudGTmVCqJJWKDqEi27R8"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // This runs in finally so that a throw during construction cannot leave the guard
                // set and make every later call on this thread report recursion.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "NL6SEAZgmRHQPFCm3uYN3A", PersistentId = "Rk5lhWTMEivNTQlBh7U65Q")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public VL_Stride_Rendering_InstancerApplication_P Update()
        {
            return this;
        }
        
        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public VL_Stride_Rendering_InstancerApplication_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly full, so deeply
            // nested creation fails with a catchable error rather than a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [Smell(SymbolSmell.Advanced)]
        [return: Pin(IsState = true)]
        public VL_Stride_Rendering_InstancerApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // Makes the app host current for the length of this call only when no host is current,
            // so disposal through the interface runs inside a host frame.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }
        
        
        public VL_Stride_Rendering_InstancerApplication_P()
        {
        }

        public VL_Stride_Rendering_InstancerApplication_P(VL.Core.NodeContext context, uint identity) : base (context, identity)
        {
        }

        public VL_Stride_Rendering_InstancerApplication_P(VL_Stride_Rendering_InstancerApplication_P other) : base (other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored, so a With request with any values returns this
            // same instance.
            return __WITH__();
        }
        
        internal VL_Stride_Rendering_InstancerApplication_P __WITH__()
        {
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
