using System;
using System.Collections.Generic;
using System.Linq;

namespace _VL_Stride_Cameras_.Stride.Cameras
{
    /// <summary>
    /// OrbitCameraControls: turns the mouse of the window into what the orbit camera is to do this
    /// frame. Dragging with the left button turns it (a full width of drag is Speed cycles of yaw),
    /// dragging with the middle button moves it sideways and up (a full drag is Speed times its
    /// distance), the wheel brings it closer (a tenth of its distance per notch, times Speed).
    /// Without an input source it does nothing.
    /// </summary>
    [System.Serializable]
    [VL.Core.Import.NameAttribute("OrbitCameraControls")]
    public sealed class OrbitCameraControls_P : VL.Core.PatchedObject<OrbitCameraControls_P>, IDisposable
    {
        public OrbitCameraControls_P() { }

        public OrbitCameraControls_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static OrbitCameraControls_P Create(VL.Core.NodeContext Node_Context)
            => new OrbitCameraControls_P(Node_Context, NewIdentity());

        public static OrbitCameraControls_P CreateDefault()
            => new OrbitCameraControls_P(VL.Core.NodeContext.Default, NewIdentity());

        public OrbitCameraControls_P Update(
            global::_VL_Cameras_.Editors._3D.CameraControls_R Controls_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0.3", false)] float Speed_In,
            bool Enabled_In,
            global::Stride.Input.IInputSource Input_Source_In,
            out global::_VL_Cameras_.Editors._3D.CameraControls_R Controls_Out)
        {
            var controls = Controls_In ?? global::_VL_Cameras_.Editors._3D.CameraControls_R.CreateDefault();
            var mouse = Enabled_In ? Input_Source_In?.Devices?.OfType<global::Stride.Input.IMouseDevice>().FirstOrDefault() : null;
            if (mouse is null)
            {
                Controls_Out = controls.With(default, default, 0f);
                return this;
            }
            var delta = mouse.Delta;
            var rotation = mouse.DownButtons.Contains(global::Stride.Input.MouseButton.Left) ? new global::Stride.Core.Mathematics.Vector2(-delta.X, -delta.Y) * Speed_In : default;
            var pan = mouse.DownButtons.Contains(global::Stride.Input.MouseButton.Middle) ? new global::Stride.Core.Mathematics.Vector2(-delta.X, delta.Y) * Speed_In : default;
            var zoom = mouse.WheelDelta * 0.1f * Speed_In;
            Controls_Out = controls.With(rotation, pan, zoom);
            return this;
        }

        public void Dispose() { }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
