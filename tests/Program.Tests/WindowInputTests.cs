using Stride.Core.Mathematics;
using Stride.Input;
using VL.AppServices;
using VL.Core;
using _VL_Stride_Input_.Stride.Input;

namespace Program.Tests
{
    /// <summary>Scene windows, compositing, input, windowing and VR, run as the host runs them.</summary>
    public class WindowInputTests
    {
        [Fact]
        public void KeyPressedAndKeyBangFollowTheKeyboardOfTheInputSource()
        {
            using var host = new Host();
            var source = new InputSourceStandIn(new Vector2(800, 600));
            var devices = GetDevices_P.Create(host.Context);
            var pressed = KeyPressed_P.Create(host.Context);
            var bang = KeyBang_P.Create(host.Context);

            source.Keyboard.Press(Keys.Z);
            devices.Update(source, out var mouse, out var keyboard, out var pointer);
            pressed.Update(keyboard, Keys.Z, out var isDown);
            bang.Update(keyboard, Keys.Z, out var wentDown);
            Assert.Same(source.Mouse, mouse);
            Assert.Same(source.Mouse, pointer);
            Assert.True(isDown);
            Assert.True(wentDown);

            source.NextFrame();
            pressed.Update(keyboard, Keys.Z, out isDown);
            bang.Update(keyboard, Keys.Z, out wentDown);
            Assert.True(isDown);
            Assert.False(wentDown);

            source.Keyboard.Release(Keys.Z);
            pressed.Update(keyboard, Keys.Z, out isDown);
            Assert.False(isDown);
        }

        [Fact]
        public void GetDevicesOfNoSourceGivesNoDevicesAndKeysAreUp()
        {
            using var host = new Host();
            var devices = GetDevices_P.Create(host.Context);
            devices.Update(null, out var mouse, out var keyboard, out var pointer);
            Assert.Null(mouse);
            Assert.Null(keyboard);
            Assert.Null(pointer);
            KeyPressed_P.Create(host.Context).Update(keyboard, Keys.Z, out var isDown);
            Assert.False(isDown);
        }

        [Fact]
        public void InputSourceComponentNodeShowsTheSourceHandedToItsComponent()
        {
            using var host = new Host();
            var node = CompilationHelper.CreateNodeById(host.Context, "InputSourceComponent", "Stride.Experimental.Input.Advanced");
            CompilationHelper.ReadPin(node.Outputs[0], out VL.Stride.Input.InputSourceComponent component);
            CompilationHelper.ReadPin(node.Outputs[1], out IInputSource before);
            Assert.Null(before);

            var source = new InputSourceStandIn(new Vector2(800, 600));
            component.InputSource = source;
            CompilationHelper.ReadPin(node.Outputs[1], out IInputSource after);
            Assert.Same(source, after);
        }

        [Fact]
        public void SplitMouseDeviceGivesPositionButtonsAndARayThroughTheCamera()
        {
            using var host = new Host();
            var source = new InputSourceStandIn(new Vector2(800, 400));
            source.Mouse.MoveTo(new Vector2(0.5f, 0.5f));
            source.Mouse.SetButton(MouseButton.Left, true);
            var camera = new Stride.Engine.Entity("camera") { new Stride.Engine.CameraComponent() };
            camera.Transform.Position = new Vector3(0, 0, 5);
            var cameraComponent = camera.Get<Stride.Engine.CameraComponent>();

            SplitMouseDevice_P.Create(host.Context).Update(source.Mouse, cameraComponent,
                out var positionInWorld, out var ray, out var positionInProjection, out var position,
                out var left, out var middle, out var right, out _, out _, out _, out _, out var surfaceSize, out var aspect, out var events);

            Assert.Equal(Vector2.Zero, positionInProjection);
            Assert.True(left);
            Assert.False(right);
            Assert.Equal(2f, aspect);
            Assert.Equal(new Vector2(800, 400), surfaceSize);
            Assert.Equal(2, events.Count);
            // The ray from the camera at z = 5 through the middle of the window looks down -Z to the origin.
            Assert.Equal(0, ray.Direction.X, 4);
            Assert.Equal(-1, ray.Direction.Z, 4);
            Assert.Equal(Vector2.Zero, positionInWorld);

            source.NextFrame();
            source.Mouse.MoveTo(new Vector2(1, 0));
            SplitMouseDevice_P.Create(host.Context).Update(source.Mouse, null,
                out _, out _, out positionInProjection, out position, out left, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            Assert.Equal(new Vector2(1, 1), positionInProjection);
            Assert.Equal(new Vector2(2, 1), position);
            Assert.True(left);
        }
            [Fact]
        public void WindowStateAndSetFullscreenReadAndSetTheWindow()
        {
            using var host = new Host();
            var window = new Stride.Games.GameWindow(new Int2(768, 432)) { Title = "Stride", Position = new Int2(100, 50) };
            var state = _VL_Stride_Engine_.Stride.Windowing.WindowState_P.Create(host.Context);
            state.Update(window, out var output, out var title, out _, out _, out _, out var position, out var clientBounds,
                out var visible, out _, out _, out var isFullscreen, out _, out var windowedSize);
            Assert.Same(window, output);
            Assert.Equal("Stride", title);
            Assert.Equal(new Int2(100, 50), position);
            Assert.Equal(new RectangleF(100, 50, 768, 432), clientBounds);
            Assert.True(visible);
            Assert.False(isFullscreen);

            var fullscreen = _VL_Stride_Engine_.Stride.Windowing.SetFullscreen_P.Create(host.Context);
            fullscreen.Update(window, false, false, true, out _);
            Assert.True(window.IsFullscreen);
            Assert.Equal(1920, window.ClientBounds.Width);
            // The toggle acts on its rising edge only: held, it changes nothing.
            fullscreen.Update(window, false, false, true, out _);
            Assert.True(window.IsFullscreen);
            fullscreen.Update(window, false, true, false, out _);
            Assert.False(window.IsFullscreen);
            Assert.Equal(768, window.ClientBounds.Width);
        }

        [Fact]
        public void WindowTitleMarksADisabledWindow()
        {
            using var host = new Host();
            var node = _VL_Stride_Engine_.Stride.Windowing.WindowTitle_P.Create(host.Context);
            node.Update("Render", true, out var title);
            Assert.Equal("Render", title);
            node.Update("Render", false, out title);
            Assert.Equal("Render [Disabled]", title);
        }
    }
}
