/*
 * Wraps one keyboard query as a VL node object. The static Create or CreateDefault builds an
 * instance with a fresh identity and a node context, and each Update call forwards the given
 * keyboard device and key to VL.Stride.Input.InputNodes.IsKeyPressed, passing that answer out
 * through Result and returning the same instance. The class holds no fields of its own, so each
 * Update result depends only on that call's two inputs. Disposal and the With hook also keep and
 * return the one instance.
 */
#pragma warning disable 109
using System;
using System.Collections.Generic;
namespace _VL_Stride_Input_.Stride.Input
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 322039u, DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "OmYnj7TSQvtQcPyOpDWlmU", Name = "KeyBang")]
    [VL.Core.CompilerServices.NameAttribute("KeyBang")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class KeyBang_P : VL.Core.PatchedObject, IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "F2HEErUF5j1OoGlte1GnXK", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static KeyBang_P Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Each Create call draws a new identity from PatchedObject.NewIdentity, so two nodes
            // built with the same context still get distinct identities. __Create__ then runs the
            // stack check and hands back this very instance.
            var fNewInstance = new KeyBang_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static KeyBang_P CreateDefault()
        {
            // Follows the same path as Create but uses NodeContext.Default, for callers that have
            // no node context to pass.
            var fNewInstance = new KeyBang_P(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__CreateDefault__();
        }
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "Dx8vElnbUjDOLLiVDMXo2j", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public KeyBang_P Update(global::Stride.Input.IKeyboardDevice Keyboard_Device_In, [VL.Core.CompilerServices.PinAttribute("Key", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] global::Stride.Input.Keys Key_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out bool Result_Out)
        {
            var @__context__ = this.__GetContext__();
            // Nothing is cached between calls. The out value is whatever IsKeyPressed returns for
            // this device and key at the time of the call.
            var result = VL.Stride.Input.InputNodes.IsKeyPressed(Keyboard_Device_In, Key_In);
            Result_Out = result;
            // Returning this lets the caller keep the same instance and pass it into the next
            // Update.
            return this;
        }
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public KeyBang_P __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested node creation fails with that exception before it reaches a stack
            // overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public KeyBang_P __CreateDefault__()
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
            // The object's service registry is made current only if no registry is current, and
            // only for this using block. The public Dispose runs inside that scope, and the
            // returned handle is disposed when the block ends.
            using (var storedDisposingService = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        public KeyBang_P()
        {
        }
        public KeyBang_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// Copy constructor. The class has no fields of its own, so only the base PatchedObject
        /// state is taken from other.
        /// </summary>
        public KeyBang_P(KeyBang_P other) : base(other)
        {
        }
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is not read because the class has no properties to set, so a
            // With call returns this same instance.
            return this.__WITH__();
        }
        internal KeyBang_P __WITH__()
        {
            return this;
        }
    }
}
