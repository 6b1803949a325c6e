/*
 * Reads the keyboard for the orbit camera and returns a factor for its distance this frame.
 */
using System;
using System.Collections.Generic;
using Stride.Input;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Cameras.OrbitController
{
    /// <summary>What the keyboard asks of an orbit camera this frame: + and - zoom in and out by 10% per press.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("OrbitKeys")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    public sealed class OrbitKeys_C : PatchedObject<OrbitKeys_C>
    {
        public OrbitKeys_C() { }

        public OrbitKeys_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static OrbitKeys_C CreateDefault() => new OrbitKeys_C(NodeContext.CurrentRoot, NewIdentity());

        public static OrbitKeys_C Create(NodeContext Node_Context) => new OrbitKeys_C(Node_Context, NewIdentity());

        /// <param name="Zoom_Out">Factor to multiply the distance with.</param>
        public OrbitKeys_C Update(IKeyboardDevice Keyboard_In, out float Zoom_Out)
        {
            // A factor of 1 leaves the distance unchanged, so a missing keyboard or no key press
            // changes nothing.
            Zoom_Out = 1f;
            if (Keyboard_In == null)
                return this;
            // Only keys pressed this frame count, so holding a key zooms once. For example, +
            // turns distance 10 into 9.
            if (Keyboard_In.PressedKeys.Contains(Keys.Add))
                Zoom_Out *= 0.9f;
            // The minus key divides by 0.9, so distance 10 becomes about 11.11, which undoes
            // exactly one press of +. Pressing both keys in the same frame gives about 1.
            if (Keyboard_In.PressedKeys.Contains(Keys.Subtract))
                Zoom_Out /= 0.9f;
            return this;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
