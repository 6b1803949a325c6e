/*
 * Wraps a VL.Stride.Games.RenderWindow for a node that draws a renderer into a window. Create
 * builds the window from the bounds, buffer formats and multisample count. Update hands each
 * frame's renderer, view, title, clear settings and flags to the window and gives out its game
 * window. The remaining methods read the presenter's back and depth buffers, the input source and
 * the client bounds, or set the present interval. Each of them checks for the default instance,
 * which has no window and gives null or default values.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride
{
    /// <summary>
    /// The earlier RenderWindow (no fullscreen, render stage or command list pins): a window to draw a
    /// renderer into, once a frame; see VL.Stride.Games.RenderWindow for what a frame does.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("RenderWindow")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class RenderWindow_Rd4WYJFTIKiPuj5DtuxddV : PatchedObject, IDisposable
    {
        /// <summary>
        /// Null on CreateDefault instances; every method checks for it before use.
        /// </summary>
        public global::VL.Stride.Games.RenderWindow Window;

        public static RenderWindow_Rd4WYJFTIKiPuj5DtuxddV Create(NodeContext Node_Context, global::Stride.Core.Mathematics.RectangleF Bounds_In,
            bool Bound_to_Document_In, bool Dialog_If_Document_Changed_In, bool Save_Bounds_In,
            global::Stride.Graphics.PixelFormat Back_Buffer_Format_In, global::Stride.Graphics.PixelFormat Depth_Buffer_Format_In,
            global::Stride.Graphics.MultisampleCount Multisample_Count_In)
        {
            // The node is made first, then its window is created with the same context.
            var node = new RenderWindow_Rd4WYJFTIKiPuj5DtuxddV(Node_Context, NewIdentity());
            node.Window = new global::VL.Stride.Games.RenderWindow(Node_Context, Bounds_In, false, Back_Buffer_Format_In, Depth_Buffer_Format_In, Multisample_Count_In);
            return node;
        }

        /// <summary>
        /// Uses NodeContext.Default, not CurrentRoot as the model nodes do. No window is made.
        /// </summary>
        public static RenderWindow_Rd4WYJFTIKiPuj5DtuxddV CreateDefault() => new RenderWindow_Rd4WYJFTIKiPuj5DtuxddV(NodeContext.Default, NewIdentity());

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV Update(global::Stride.Rendering.IGraphicsRendererBase Input_In, global::Stride.Rendering.RenderView Render_View_In, string Title_In,
            global::Stride.Rendering.ClearRendererFlags Clear_Flags_In, global::Stride.Core.Mathematics.Color4 Clear_Color_In,
            float Clear_Depth_In, byte Clear_Stencil_In, bool Clear_In, global::VL.Stride.Engine.EntityUtils.IEditMode Edit_Mode_In,
            bool Enable_Keyboard_Shortcuts_In, bool Enabled_In, out global::Stride.Games.GameWindow Output_Out)
        {
            // The argument order differs from this method's: Enabled_In is passed before
            // Enable_Keyboard_Shortcuts_In.
            Window?.Update(Input_In, Render_View_In, Title_In, Clear_Flags_In, Clear_Color_In, Clear_Depth_In, Clear_Stencil_In, Clear_In, Enabled_In, Enable_Keyboard_Shortcuts_In);
            // Null when there is no window.
            Output_Out = Window?.Window;
            return this;
        }

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV SetPresentInterval(global::Stride.Graphics.PresentInterval Present_Interval_In)
        {
            // Sets the interval on the presenter directly. Without a window the value is dropped.
            if (Window != null)
                Window.Presenter.PresentInterval = Present_Interval_In;
            return this;
        }

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV BackBuffer(out global::Stride.Graphics.Texture Back_Buffer_Out)
        {
            // Read from the presenter on each call rather than stored in the node.
            Back_Buffer_Out = Window?.Presenter.BackBuffer;
            return this;
        }

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV DepthBuffer(out global::Stride.Graphics.Texture Depth_Buffer_Out)
        {
            // Null when there is no window, like the back buffer.
            Depth_Buffer_Out = Window?.Presenter.DepthStencilBuffer;
            return this;
        }

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV InputSource(out global::Stride.Input.IInputSource Input_Source_Out)
        {
            Input_Source_Out = Window?.InputSource;
            return this;
        }

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV ClientBounds(out global::Stride.Core.Mathematics.RectangleF Client_Bounds_Out)
        {
            // Without a window this gives default, a rectangle with all fields zero.
            Client_Bounds_Out = Window?.ClientBounds ?? default;
            return this;
        }

        /// <summary>
        /// Releases the window, the only resource this node holds.
        /// </summary>
        public void Dispose() => Window?.Dispose();

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV() { }

        public RenderWindow_Rd4WYJFTIKiPuj5DtuxddV(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Returns this for any values, so the VL object model never copies the node or its window.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
