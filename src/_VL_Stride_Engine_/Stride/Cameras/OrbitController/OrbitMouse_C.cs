using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Input;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Cameras.OrbitController
{
    /// <summary>
    /// What the mouse asks of an orbit camera this frame: dragging with the left button rotates
    /// (a drag across the whole surface turns the camera half a turn), dragging with the
    /// middle or right button pans (in units of the distance), the wheel zooms (one notch 10%).
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("OrbitMouse")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    public sealed class OrbitMouse_C : PatchedObject<OrbitMouse_C>
    {
        public OrbitMouse_C() { }

        public OrbitMouse_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static OrbitMouse_C CreateDefault() => new OrbitMouse_C(NodeContext.CurrentRoot, NewIdentity());

        public static OrbitMouse_C Create(NodeContext Node_Context) => new OrbitMouse_C(Node_Context, NewIdentity());

        /// <param name="Rotation_Out">Yaw (x) and pitch (y) to add, in turns.</param>
        /// <param name="Pan_Out">Movement of the interest in the view plane, in units of the distance.</param>
        /// <param name="Zoom_Out">Factor to multiply the distance with.</param>
        public OrbitMouse_C Update(IMouseDevice Mouse_In, out Vector2 Rotation_Out, out Vector2 Pan_Out, out float Zoom_Out)
        {
            Rotation_Out = Vector2.Zero;
            Pan_Out = Vector2.Zero;
            Zoom_Out = 1f;
            if (Mouse_In == null)
                return this;
            // Mouse positions are normalized to the surface (0..1).
            var delta = Mouse_In.Delta;
            if (Mouse_In.DownButtons.Contains(MouseButton.Left))
                Rotation_Out = new Vector2(-delta.X, -delta.Y) * 0.5f;
            else if (Mouse_In.DownButtons.Contains(MouseButton.Middle) || Mouse_In.DownButtons.Contains(MouseButton.Right))
                Pan_Out = new Vector2(-delta.X, delta.Y);
            if (Mouse_In.WheelDelta != 0)
                Zoom_Out = MathF.Pow(0.9f, Mouse_In.WheelDelta);
            return this;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
