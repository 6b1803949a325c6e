/*
 * Defines a node object for the VL runtime, listed under the Stride category, with no fields of
 * its own. Both factory methods build an instance from a node context and a fresh identity, then
 * run a creation step that returns that same instance. Update and the copy-with step also hand
 * back the same instance unchanged. Disposal through IDisposable first makes the object's service
 * registry current when none is, then calls the public Dispose.
 */
using System;
using VL.Core;

namespace _VL_Stride_Input_.__auto
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 322280u, DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "BSneHN3QLQkPrrLFzrpYh2", Name = "VL.Stride.InputApplication")]
    [VL.Core.CompilerServices.NameAttribute("VL.Stride.InputApplication")]
    [VL.Core.CompilerServices.CategoryAttribute("Stride")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Factory used with a caller-supplied context; NewIdentity gives the instance its own
        /// identity, and the object returned is the one __Create__ hands back, which is the same
        /// object.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "Create", DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w" , PersistentId = "MSxSawpF2GTQMZOhB2wG1e")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            var result = new VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }

        /// <summary>
        /// Variant for callers without a context: it falls back to NodeContext.Default and finishes
        /// through __CreateDefault__ instead of __Create__.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 CreateDefault()
        {
            var result = new VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2(NodeContext.Default, NewIdentity());
            return result.__CreateDefault__();
        }

        /// <summary>
        /// Advances the node; with no state to change it returns this, so the output pin carries
        /// the same object on every call.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "Update", DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w" , PersistentId = "SAkBoAbxktiNs759LMBPC2")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 Update() 
        {
            var nodeContext = this.__GetContext__();
            return this;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // which stops deeply nested creation from crashing the process with a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 __CreateDefault__() 
        {
            var nodeContext = VL.Core.NodeContext.Default;
            return this;
        }
        
        public void Dispose()
        {
            var nodeContext = this.__GetContext__();
        }
        
        /// <summary>
        /// Explicit interface implementation: the using block makes this object's service registry
        /// current only if no registry is current yet, and ends that subscription once Dispose
        /// returns.
        /// </summary>
        void IDisposable.Dispose() 
        {
            using (ServiceRegistry.CurrentSubscription subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Parameterless constructor that passes straight to the base without a context or
        /// identity.
        /// </summary>
        public VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2()
            : base()
        {
        }
        
        public VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2(VL.Core.NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy constructor; copying is left entirely to the base, since this type adds no fields.
        /// </summary>
        public VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2(VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 other)
            : base(other)
        {
        }
        
        /// <summary>
        /// Ignores the supplied values: with no fields to set, a copy-with request yields this same
        /// instance rather than a new one.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_Stride_InputApplication_BSneHN3QLQkPrrLFzrpYh2 __WITH__()
        {
            return this;
        }
        
    }
}
