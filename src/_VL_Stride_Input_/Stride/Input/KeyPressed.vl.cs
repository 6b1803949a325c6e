/*
 * Wraps a key-state query as a VL node object. It has the same shape as KeyBang, but Update asks
 * VL.Stride.Input.InputNodes.IsKeyDown instead of IsKeyPressed. Create or CreateDefault first
 * builds an instance with a new identity. Each Update then passes the keyboard device and key to
 * IsKeyDown and writes the answer to Result. Because the class stores no fields, the result of one
 * Update never depends on earlier calls, and disposal or With leave the instance unchanged.
 */
#pragma warning disable 109
using System;
using System.Collections.Generic;
namespace _VL_Stride_Input_.Stride.Input
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 321970u, DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "IWmuveU8U4IMQpEBd6QWqE", Name = "KeyPressed")]
    [VL.Core.CompilerServices.NameAttribute("KeyPressed")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class KeyPressed_P : VL.Core.PatchedObject, IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "EdReZ6t5pTDLV2SaTQkq7z", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static KeyPressed_P Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // NewIdentity gives every created node its own identity even when several share one
            // NodeContext. __Create__ then only checks the stack and returns the same object.
            var fNewInstance = new KeyPressed_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static KeyPressed_P CreateDefault()
        {
            // Same as Create except that NodeContext.Default is used, for callers without a node
            // context.
            var fNewInstance = new KeyPressed_P(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__CreateDefault__();
        }
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "IdEcnmYgUvTOJ070N2dL8s", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public KeyPressed_P Update(global::Stride.Input.IKeyboardDevice Keyboard_Device_In, [VL.Core.CompilerServices.PinAttribute("Key", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] global::Stride.Input.Keys Key_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out bool Result_Out)
        {
            var @__context__ = this.__GetContext__();
            // The key state comes straight from InputNodes.IsKeyDown on each call, with no value
            // stored in this object between calls.
            var result = VL.Stride.Input.InputNodes.IsKeyDown(Keyboard_Device_In, Key_In);
            Result_Out = result;
            // The instance itself is returned so the caller can hold it and call Update on it
            // again.
            return this;
        }
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public KeyPressed_P __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if too little stack remains, turning
            // runaway nested creation into a catchable exception in place of a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public KeyPressed_P __CreateDefault__()
        {
            VL.Core.NodeContext __nodeContext__ = VL.Core.NodeContext.Default;
            return this;
        }
        public void Dispose()
        {
            this.__GetContext__();
        }
        void IDisposable.Dispose()
        {
            // Makes this object's service registry current only when none is current, then runs
            // the public Dispose within that scope. The handle from MakeCurrentIfNone is disposed
            // as the using block exits.
            using (var storedDisposingService = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        public KeyPressed_P()
        {
        }
        public KeyPressed_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// Copy constructor. Only the base PatchedObject state is taken from other, since this
        /// class adds no fields.
        /// </summary>
        public KeyPressed_P(KeyPressed_P other) : base(other)
        {
        }
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // No property named in values exists on this class, so the dictionary goes unread and
            // the same instance comes back.
            return this.__WITH__();
        }
        internal KeyPressed_P __WITH__()
        {
            return this;
        }
    }
}
