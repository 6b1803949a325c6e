/*
 * Applies render-window keyboard shortcuts once per call. Update passes the window and keyboard to
 * RenderWindow.ApplyShortcuts only while the enable flag is set. It returns the same instance, so
 * the node holds no fields of its own between frames.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Windowing
{
    /// <summary>The keyboard shortcuts of render windows (F11 switches fullscreen, Escape leaves it).</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("RenderWindowHelpers")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class RenderWindowHelpers_C : PatchedObject<RenderWindowHelpers_C>, IDisposable
    {
        /// <summary>
        /// Each instance gets a fresh identity from NewIdentity, while Create keeps the caller's
        /// node context.
        /// </summary>
        public static RenderWindowHelpers_C Create(NodeContext Node_Context) => new RenderWindowHelpers_C(Node_Context, NewIdentity());

        /// <summary>
        /// CreateDefault uses NodeContext.Default, so a default instance is tied to no particular
        /// node.
        /// </summary>
        public static RenderWindowHelpers_C CreateDefault() => new RenderWindowHelpers_C(NodeContext.Default, NewIdentity());

        /// <summary>Applies the shortcuts pressed on the keyboard this frame to the window, while enabled.</summary>
        public RenderWindowHelpers_C Update(global::Stride.Games.GameWindow Window_In, global::Stride.Input.IKeyboardDevice Keyboard_In, bool Enabled_In)
        {
            // When disabled, the window and keyboard are not passed on at all, and nothing from
            // that frame is applied later.
            if (Enabled_In)
                global::VL.Stride.Games.RenderWindow.ApplyShortcuts(Window_In, Keyboard_In);
            return this;
        }

        /// <summary>
        /// Nothing to release: the class holds no resources.
        /// </summary>
        public void Dispose() { }

        public RenderWindowHelpers_C() { }

        public RenderWindowHelpers_C(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// With-style changes return this instance unchanged, since there are no fields to copy.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
