using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Input;
using _VL_Cameras_.Editors._3D;

namespace _VL_Stride_Engine_.Stride.Cameras
{
    /// <summary>
    /// WASDCameraControls: turns the keyboard and mouse of the window into what a WASD camera is to
    /// do this frame. W and S move it forward and back, A and D sideways, by Move Speed per frame
    /// (High Speed while shift is held); dragging with the left button turns it (a full width of
    /// drag is Speed cycles of yaw). Without an input source, or disabled, it does nothing.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("WASDCameraControls")]
    public sealed class WASDCameraControls_P : VL.Core.PatchedObject<WASDCameraControls_P>, IDisposable
    {
        public WASDCameraControls_P() { }

        public WASDCameraControls_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static WASDCameraControls_P Create(VL.Core.NodeContext Node_Context)
            => new WASDCameraControls_P(Node_Context, NewIdentity());

        public static WASDCameraControls_P CreateDefault()
            => new WASDCameraControls_P(VL.Core.NodeContext.Default, NewIdentity());

        public WASDCameraControls_P Update(
            CameraControls_R Controls_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0.3", false)] float Speed_In,
            IInputSource Input_Source_In,
            float Move_Speed_In,
            float High_Speed_In,
            bool Enabled_In,
            out CameraControls_R Controls_Out)
        {
            var controls = Controls_In ?? CameraControls_R.CreateDefault();
            var devices = Enabled_In ? Input_Source_In?.Devices : null;
            var keyboard = devices?.OfType<IKeyboardDevice>().FirstOrDefault();
            var mouse = devices?.OfType<IMouseDevice>().FirstOrDefault();
            var rotation = mouse != null && mouse.DownButtons.Contains(MouseButton.Left) ? new Vector2(-mouse.Delta.X, -mouse.Delta.Y) * Speed_In : Vector2.Zero;
            var pan = Vector2.Zero;
            var forward = 0f;
            if (keyboard != null)
            {
                var down = keyboard.DownKeys;
                var speed = down.Contains(Keys.LeftShift) || down.Contains(Keys.RightShift) ? High_Speed_In : Move_Speed_In;
                if (down.Contains(Keys.W)) forward += speed;
                if (down.Contains(Keys.S)) forward -= speed;
                if (down.Contains(Keys.D)) pan.X += speed;
                if (down.Contains(Keys.A)) pan.X -= speed;
            }
            Controls_Out = controls.With(rotation, pan, forward);
            return this;
        }

        public void Dispose() { }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
