using System;
using System.Collections.Generic;
using System.Linq;

namespace _VL_Stride_Cameras_.Stride.Cameras
{
    /// <summary>
    /// FlatCameraControls: turns the mouse of the window into what the flat camera is to do this
    /// frame. Dragging with the left or middle button moves the view with the mouse (a drag over the
    /// whole window moves it by the window's extent, 2 high and 2 times the aspect ratio wide at
    /// zoom 1), the wheel zooms in by Zoom Speed per notch. Disabled or without an input source it
    /// does nothing.
    /// </summary>
    [System.Serializable]
    [VL.Core.Import.NameAttribute("FlatCameraControls")]
    public sealed class FlatCameraControls_P : VL.Core.PatchedObject<FlatCameraControls_P>, IDisposable
    {
        public FlatCameraControls_P() { }

        public FlatCameraControls_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static FlatCameraControls_P Create(VL.Core.NodeContext Node_Context)
            => new FlatCameraControls_P(Node_Context, NewIdentity());

        public static FlatCameraControls_P CreateDefault()
            => new FlatCameraControls_P(VL.Core.NodeContext.Default, NewIdentity());

        public FlatCameraControls_P Update(
            global::_VL_Cameras_.Editors._2D.CameraControls_R Controls_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0.1", false)] float Zoom_Speed_In,
            global::Stride.Input.IInputSource Input_Source_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In,
            float Aspect_Ratio_In,
            out global::_VL_Cameras_.Editors._2D.CameraControls_R Controls_Out)
        {
            var controls = Controls_In ?? global::_VL_Cameras_.Editors._2D.CameraControls_R.CreateDefault();
            var mouse = Enabled_In ? Input_Source_In?.Devices?.OfType<global::Stride.Input.IMouseDevice>().FirstOrDefault() : null;
            if (mouse is null)
            {
                Controls_Out = controls.With(default, 0f);
                return this;
            }
            var dragging = mouse.DownButtons.Contains(global::Stride.Input.MouseButton.Left) || mouse.DownButtons.Contains(global::Stride.Input.MouseButton.Middle);
            var aspect = Aspect_Ratio_In > 0 ? Aspect_Ratio_In : 1f;
            // The view follows the mouse: moving it right moves the interest left; screen y points down.
            var pan = dragging ? new global::Stride.Core.Mathematics.Vector2(-mouse.Delta.X * 2f * aspect, mouse.Delta.Y * 2f) : default;
            Controls_Out = controls.With(pan, mouse.WheelDelta * Zoom_Speed_In);
            return this;
        }

        public void Dispose() { }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
