/*
 * Tests the VL Stride window, input, compositing and VR nodes. Each test creates a node through a
 * Host context, calls Update as a frame would, and asserts on the outputs and on the Stride
 * objects the node changes. Input comes from InputSourceStandIn objects: the tests press keys,
 * move the mouse or set buttons on them. Between updates they call NextFrame so that outputs which
 * fire only in the frame of a change can be told apart from held states. Drawing is observed with
 * ViewRecorder, which keeps the view and render target of its last Draw. Each test owns a Host
 * disposed by its using declaration.
 */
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
        /// <summary>
        /// This test runs three updates of one key. In the first, Z goes down, so both the held
        /// state and the one-frame bang are true. After NextFrame, Z is still held but no longer
        /// new, so only the held state stays true. After the release, the held state drops. Both
        /// nodes read the keyboard that GetDevices took from the source, so they follow whatever is
        /// done to source.Keyboard.
        /// </summary>
        [Fact]
        public void KeyPressedAndKeyBangFollowTheKeyboardOfTheInputSource()
        {
            using var host = new Host();
            var source = new InputSourceStandIn(new Vector2(800, 600));
            var devices = GetDevices_P.Create(host.Context);
            var pressed = KeyPressed_P.Create(host.Context);
            var bang = KeyBang_P.Create(host.Context);

            source.Keyboard.Press(Keys.Z);
            // GetDevices splits the source into mouse, keyboard and pointer. The asserts show that
            // the pointer output is the same object as the mouse, so pointer input here comes from
            // the mouse device.
            devices.Update(source, out var mouse, out var keyboard, out var pointer);
            pressed.Update(keyboard, Keys.Z, out var isDown);
            bang.Update(keyboard, Keys.Z, out var wentDown);
            Assert.Same(source.Mouse, mouse);
            Assert.Same(source.Mouse, pointer);
            Assert.True(isDown);
            Assert.True(wentDown);

            // NextFrame ends the frame in which Z went down. Z is still held, so KeyPressed stays
            // true, while KeyBang, which is true only in the frame of the press, now gives false.
            source.NextFrame();
            pressed.Update(keyboard, Keys.Z, out isDown);
            bang.Update(keyboard, Keys.Z, out wentDown);
            Assert.True(isDown);
            Assert.False(wentDown);

            // The release happens within the current frame, with no NextFrame before it.
            // KeyPressed reads the held state, so it drops at once. KeyBang is not checked after
            // the release.
            source.Keyboard.Release(Keys.Z);
            pressed.Update(keyboard, Keys.Z, out isDown);
            Assert.False(isDown);
        }

        /// <summary>
        /// With no source, all three device outputs are null. KeyPressed fed that null keyboard
        /// reports the key as up rather than failing.
        /// </summary>
        [Fact]
        public void GetDevicesOfNoSourceGivesNoDevicesAndKeysAreUp()
        {
            // Nothing but the host is needed here, since no input source is ever made.
            using var host = new Host();
            var devices = GetDevices_P.Create(host.Context);
            devices.Update(null, out var mouse, out var keyboard, out var pointer);
            Assert.Null(mouse);
            Assert.Null(keyboard);
            Assert.Null(pointer);
            KeyPressed_P.Create(host.Context).Update(keyboard, Keys.Z, out var isDown);
            Assert.False(isDown);
        }

        /// <summary>
        /// WindowState reads the properties of a GameWindow and keeps the last values it saw. Its
        /// other version, WindowState_K1VrI5BG6AkNVmV9NXzc9S, is held to the same rules.
        /// SetFullscreen switches modes on a rising edge and restores the earlier windowed size.
        /// </summary>
        [Fact]
        public void WindowStateAndSetFullscreenReadAndSetTheWindow()
        {
            using var host = new Host();
            var window = new Stride.Games.GameWindow(new Int2(768, 432)) { Title = "Stride", Position = new Int2(100, 50) };
            var state = _VL_Stride_Engine_.Stride.Windowing.WindowState_P.Create(host.Context);
            // Of the many outputs, only those bound to named variables are checked. The discards
            // are outputs this test leaves alone.
            state.Update(window, out var output, out var title, out _, out _, out _, out var position, out var clientBounds,
                out var visible, out _, out _, out var isFullscreen, out _, out var windowedSize);
            Assert.Same(window, output);
            Assert.Equal("Stride", title);
            Assert.Equal(new Int2(100, 50), position);
            // The client bounds combine the position and the size given to the GameWindow:
            // position (100, 50) with size 768 x 432 gives RectangleF(100, 50, 768, 432).
            Assert.Equal(new RectangleF(100, 50, 768, 432), clientBounds);
            Assert.True(visible);
            Assert.False(isFullscreen);

            // Before a window is connected the outputs are the defaults; once it is gone they keep its last values.
            var fresh = _VL_Stride_Engine_.Stride.Windowing.WindowState_P.Create(host.Context);
            fresh.Update(null, out output, out title, out _, out _, out _, out position, out _, out _, out _, out _, out _, out _, out _);
            Assert.Null(output);
            Assert.Equal("", title);
            // One update with the window is enough for the node to store its values. The following
            // update with null then reports the title "Stride" and the position (100, 50) from
            // that stored state, not from any window.
            fresh.Update(window, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            fresh.Update(null, out _, out title, out _, out _, out _, out position, out _, out _, out _, out _, out _, out _, out _);
            Assert.Equal("Stride", title);
            Assert.Equal(new Int2(100, 50), position);
            // The other WindowState version gets the same sequence: an empty title before any
            // window, then the last title kept after the window is gone. Only the output and the
            // title are checked for it.
            var other = _VL_Stride_Engine_.Stride.Windowing.WindowState_K1VrI5BG6AkNVmV9NXzc9S.Create(host.Context);
            other.Update(null, out output, out title, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            Assert.Null(output);
            Assert.Equal("", title);
            other.Update(window, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            other.Update(null, out _, out title, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            Assert.Equal("Stride", title);

            var fullscreen = _VL_Stride_Engine_.Stride.Windowing.SetFullscreen_P.Create(host.Context);
            // The fourth argument goes from false to true here, and that rising edge switches the
            // windowed window to fullscreen. The asserted client width changes from 768 to 1920.
            fullscreen.Update(window, false, false, true, out _);
            Assert.True(window.IsFullscreen);
            Assert.Equal(1920, window.ClientBounds.Width);
            // The toggle acts on its rising edge only: held, it changes nothing.
            fullscreen.Update(window, false, false, true, out _);
            Assert.True(window.IsFullscreen);
            // The fourth argument drops and the third is raised instead. That returns the window
            // to windowed mode. The width goes back to the 768 it had before fullscreen, so the
            // windowed size was remembered across the switch.
            fullscreen.Update(window, false, true, false, out _);
            Assert.False(window.IsFullscreen);
            Assert.Equal(768, window.ClientBounds.Width);
        }

        [Fact]
        public void WindowTitleMarksADisabledWindow()
        {
            using var host = new Host();
            var node = _VL_Stride_Engine_.Stride.Windowing.WindowTitle_P.Create(host.Context);
            // With the enabled flag true, the title passes through unchanged. With it false, "
            // [Disabled]" is appended, giving "Render [Disabled]".
            node.Update("Render", true, out var title);
            Assert.Equal("Render", title);
            node.Update("Render", false, out title);
            Assert.Equal("Render [Disabled]", title);
        }

        [Fact]
        public void DefaultVRSettingsCarryTheInputs()
        {
            using var host = new Host();
            var node = _VL_Stride_Engine_.Stride.VirtualReality.DefaultVRSettings_P.Create(host.Context);
            var overlay = new Stride.Rendering.Compositing.VROverlayRenderer();
            // The asserts pin down the argument order. The four booleans false, true, true, false
            // become IgnoreCameraRotation, CopyMirror, IgnoreDeviceRotation and
            // IgnoreDevicePosition. The API and the scale 1.5 make one required-API entry. Then
            // come the overlays, and the last two trues show up as RequestPassthrough and Enabled.
            node.Update(false, true, true, false, Stride.VirtualReality.VRApi.OpenVR, 1.5f, new[] { overlay }, true, true, out var settings);
            Assert.False(settings.IgnoreCameraRotation);
            Assert.True(settings.CopyMirror);
            Assert.True(settings.IgnoreDeviceRotation);
            Assert.False(settings.IgnoreDevicePosition);
            Assert.True(settings.RequestPassthrough);
            Assert.True(settings.Enabled);
            var api = Assert.Single(settings.RequiredApis);
            Assert.Equal(Stride.VirtualReality.VRApi.OpenVR, api.Api);
            Assert.Equal(1.5f, api.ResolutionScale);
            Assert.Same(overlay, Assert.Single(settings.Overlays));
            // CreateDefault builds the node without a host context. Given the same inputs, it
            // still produces a single OpenVR entry.
            _VL_Stride_Engine_.Stride.VirtualReality.DefaultVRSettings_P.CreateDefault().Update(false, true, true, false, Stride.VirtualReality.VRApi.OpenVR, 1.5f, new[] { overlay }, true, true, out settings);
            Assert.Equal(Stride.VirtualReality.VRApi.OpenVR, Assert.Single(settings.RequiredApis).Api);

            // The other version offers OpenXR, Oculus and OpenVR, each at the resolution scale given.
            var three = _VL_Stride_Engine_.Stride.VirtualReality.DefaultVRSettings_NbgmW4B8ts3NMZwAFRY16H.Create(host.Context);
            three.Update(true, true, false, false, 1.5f, true, new[] { overlay }, out settings);
            Assert.Equal(new[] { Stride.VirtualReality.VRApi.OpenXR, Stride.VirtualReality.VRApi.Oculus, Stride.VirtualReality.VRApi.OpenVR }, System.Linq.Enumerable.Select(settings.RequiredApis, d => d.Api));
            Assert.All(settings.RequiredApis, d => Assert.Equal(1.5f, d.ResolutionScale));
            // The default-created instance of this version also lists all three APIs, so the count
            // is 3.
            _VL_Stride_Engine_.Stride.VirtualReality.DefaultVRSettings_NbgmW4B8ts3NMZwAFRY16H.CreateDefault().Update(true, true, false, false, 1.5f, true, new[] { overlay }, out settings);
            Assert.Equal(3, settings.RequiredApis.Count);
        }

        [Fact]
        public void VRServiceHandsOnTheReportedDeviceAndPassthroughStartsOnlyWhereSupported()
        {
            using var host = new Host();
            // Before any device is put on the game, the service gives null. Passthrough then
            // reports that it is unsupported and not enabled, even though it was asked to turn on.
            var service = _VL_Stride_Engine_.Stride.VirtualReality.VRService_P.Create(host.Context);
            service.Update(out var device);
            Assert.Null(device);
            var passthrough = _VL_Stride_Engine_.Stride.VirtualReality.Passthrough_P.Create(host.Context);
            passthrough.Update(true, out var supported, out var enabled);
            Assert.False(supported);
            Assert.False(enabled);

            var headset = new Stride.VirtualReality.VRDevice { SupportsPassthrough = true };
            var game = VL.Stride.Games.VLGame.GetOrCreate(host.Context);
            // The headset is put on the VRDeviceSystem service of the game that VLGame.GetOrCreate
            // returns for this context. That game is shared, so the same service node that gave
            // null before reads the headset on its next Update.
            game.Services.GetService<Stride.VirtualReality.VRDeviceSystem>().Device = headset;
            service.Update(out device);
            Assert.Same(headset, device);
            // Support now comes from the headset's SupportsPassthrough. Asking for passthrough
            // starts it on the device itself, which shows as IsPassthroughRunning.
            passthrough.Update(true, out supported, out enabled);
            Assert.True(supported);
            Assert.True(enabled);
            Assert.True(headset.IsPassthroughRunning);
            // Asking for false in a later update stops it on the headset again, while support
            // stays as the device reports it.
            passthrough.Update(false, out supported, out enabled);
            Assert.False(enabled);
            Assert.False(headset.IsPassthroughRunning);
        }

        [Fact]
        public void PostFXHoldsTheEffectsGivenAndAddsTheDefaultToneMap()
        {
            using var host = new Host();
            var postFX = _VL_Stride_Engine_.Stride.Rendering.PostFX_C.Create(host.Context);
            // Before any setter, the default tone map made at creation is there; the same one is used later.
            postFX.Update(out var initial);
            var created = Assert.IsType<Stride.Rendering.Images.ToneMap>(Assert.Single(initial.ColorTransforms));
            var bloom = new Stride.Rendering.Images.Bloom();
            var fog = new Stride.Rendering.Images.Fog();
            // Each setter returns the node, so Bloom, Fog and an empty ColorTransforms spread are
            // all set before one Update. The empty spread is what lets the default tone map be
            // added. DepthOfField was never set, so it stays null.
            postFX.SetBloom(bloom).SetFog(fog).SetColorTransforms(VL.Lib.Collections.Spread<Stride.Rendering.Images.ColorTransform>.Empty, true);
            postFX.Update(out var effects);
            Assert.Same(bloom, effects.Bloom);
            Assert.Same(fog, effects.Fog);
            Assert.Null(effects.DepthOfField);
            // No tone map given: the default one is added, a Hejl2 tone map at half resolution with key value 1.01.
            var toneMap = Assert.IsType<Stride.Rendering.Images.ToneMap>(Assert.Single(effects.ColorTransforms));
            Assert.Same(created, toneMap);
            Assert.IsType<Stride.Rendering.Images.ToneMapHejl2Operator>(toneMap.Operator);
            Assert.True(toneMap.HalfResolution);
            Assert.False(toneMap.AutoKeyValue);
            Assert.Equal(1.01f, toneMap.KeyValue);

            // A tone map given is used as it is, with no default added.
            var own = new Stride.Rendering.Images.ToneMap();
            var builder = new VL.Lib.Collections.SpreadBuilder<Stride.Rendering.Images.ColorTransform>();
            builder.Add(own);
            // The given spread holds a tone map of its own. It replaces the list as it is, and the
            // default tone map made at creation no longer appears.
            postFX.SetColorTransforms(builder.ToSpread(), true).Update(out effects);
            Assert.Same(own, Assert.Single(effects.ColorTransforms));
        }

        [Fact]
        public void UndoRedoControlsReactToCtrlZAndCtrlYOfTheWindowKeyboard()
        {
            using var host = new Host();
            var controls = _VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P.Create(host.Context);
            // The node makes its own entity. Until an input source is put on that entity's
            // InputSourceComponent, there is no keyboard to read and undo stays false.
            controls.Update(out var entity, out var undo, out var redo);
            Assert.False(undo);
            // The window drawing the entity's scene hands its input source to the entity's component.
            var source = new InputSourceStandIn(new Vector2(800, 600));
            entity.Get<VL.Stride.Input.InputSourceComponent>().InputSource = source;

            // Ctrl and Z both go down in this frame. Undo fires and redo does not.
            source.Keyboard.Press(Keys.LeftCtrl);
            source.Keyboard.Press(Keys.Z);
            controls.Update(out _, out undo, out redo);
            Assert.True(undo);
            Assert.False(redo);

            // After NextFrame, Ctrl and Z are still held, yet undo is false. It fires only in the
            // frame Z went down, so holding the keys does not repeat it.
            source.NextFrame();
            controls.Update(out _, out undo, out redo);
            Assert.False(undo);

            // Ctrl stays held while Z is released and Y goes down in the same frame. That
            // combination gives redo and not undo.
            source.Keyboard.Release(Keys.Z);
            source.Keyboard.Press(Keys.Y);
            controls.Update(out _, out undo, out redo);
            Assert.False(undo);
            Assert.True(redo);
        }

        [Fact]
        public void MouseNodeGivesTheButtonsAndARayThroughTheCameraOnceTheWindowHandsItsInput()
        {
            using var host = new Host();
            var mouseNode = _VL_Stride_Engine_.Stride.Input.Mouse_P.Create(host.Context);
            var camera = new Stride.Engine.Entity("camera") { new Stride.Engine.CameraComponent() };
            camera.Transform.Position = new Vector3(0, 0, 5);
            // The node gives back an entity whose InputSourceComponent is where a window puts its
            // input. With none set, there is no device and the left button reads up.
            mouseNode.Update(camera, out var entity, out _, out _, out _, out _, out var left, out _, out _, out _, out _, out _, out _, out _, out var device);
            Assert.Null(device);
            Assert.False(left);

            var source = new InputSourceStandIn(new Vector2(800, 400));
            entity.Get<VL.Stride.Input.InputSourceComponent>().InputSource = source;
            // Mouse positions on the source are normalized, 0..1 across the surface, as the
            // asserts below show. (0.5, 0.5) is therefore the middle of the 800 x 400 surface.
            source.Mouse.MoveTo(new Vector2(0.5f, 0.5f));
            source.Mouse.SetButton(MouseButton.Left, true);
            mouseNode.Update(camera, out _, out var inWorld, out var ray, out var inProjection, out var position, out left, out _, out var right, out _, out _, out _, out var surfaceSize, out var aspect, out device);
            Assert.Same(source.Mouse, device);
            Assert.True(left);
            Assert.False(right);
            // The aspect is width over height: 800 / 400 = 2.
            Assert.Equal(2f, aspect);
            Assert.Equal(new Vector2(800, 400), surfaceSize);
            Assert.Equal(Vector2.Zero, inProjection);
            // The ray from the camera at z = 5 through the middle of the window looks down -Z to the origin.
            Assert.Equal(0, ray.Direction.X, 4);
            Assert.Equal(-1, ray.Direction.Z, 4);
            // The middle of the window maps to the origin in projection space and to zero in the
            // world output as well.
            Assert.Equal(Vector2.Zero, inWorld);

            // The top right corner, the button still held: projection space runs -1..1 up, position -aspect..aspect.
            source.NextFrame();
            // In normalized coordinates, y grows downward, so (1, 0) is the top right corner.
            source.Mouse.MoveTo(new Vector2(1, 0));
            mouseNode.Update(camera, out _, out _, out _, out inProjection, out position, out left, out _, out _, out _, out _, out _, out _, out _, out _);
            // Worked through: projection x = 1 * 2 - 1 = 1, and projection y = 1 - 0 * 2 = 1,
            // since y is flipped. The position scales x by the aspect, 1 * 2 = 2, giving (2, 1).
            // The left button is still down because it was never released.
            Assert.Equal(new Vector2(1, 1), inProjection);
            Assert.Equal(new Vector2(2, 1), position);
            Assert.True(left);
        }

        [Fact]
        public void GraphicsCompositorHoldsTheRenderStagesAndDrawsThroughTheCamera()
        {
            using var host = new Host();
            var stages = _VL_Stride_Engine_.Stride.Rendering.RenderStages_C.Create(host.Context);
            // RenderStages gives nine stages. Index 1 is named "Opaque", and index 2 sorts back to
            // front. The compositor below is given this same list.
            stages.AllStages(out var allStages);
            Assert.Equal(9, allStages.Count);
            Assert.Equal("Opaque", allStages[1].Name);
            Assert.IsType<Stride.Rendering.BackToFrontSortMode>(allStages[2].SortMode);

            // The scene renderer records the view it is drawn with.
            var scene = new ViewRecorder();
            // The camera input component is made through the node with id
            // "CameraInputSourceComponent". Output 0 is the component, output 1 is the input
            // source it hands on, and input 0 is written below to disable it.
            var cameraInput = CompilationHelper.CreateNodeById(host.Context, "CameraInputSourceComponent", "Stride.Experimental.Input.Advanced");
            CompilationHelper.ReadPin(cameraInput.Outputs[0], out VL.Stride.Input.CameraInputSourceComponent cameraInputComponent);
            var camera = new Stride.Engine.Entity("camera") { new Stride.Engine.CameraComponent(), cameraInputComponent };
            camera.Transform.Position = new Vector3(0, 0, 3);
            var node = _VL_Stride_Engine_.Stride.Rendering.GraphicsCompositor_P.Create(host.Context);
            // The last argument is Enable Camera, here true. The scene renderer is the
            // ViewRecorder, and no extra renderers or root features are given.
            node.Update(scene, camera, null, allStages, new Stride.Rendering.RootRenderFeature[0],
                VL.Lib.Collections.Spread<Stride.Rendering.Compositing.ISceneRenderer>.Empty, true);
            // The compositor holds the very stage objects it was given, not copies: index 0 is the
            // same instance.
            node.Compositor(out var compositor);
            Assert.Equal(9, compositor.RenderStages.Count);
            Assert.Same(allStages[0], compositor.RenderStages[0]);
            var defaultNode = _VL_Stride_Engine_.Stride.Rendering.GraphicsCompositor_P.CreateDefault();
            defaultNode.Update(scene, camera, null, allStages, new Stride.Rendering.RootRenderFeature[0],
                VL.Lib.Collections.Spread<Stride.Rendering.Compositing.ISceneRenderer>.Empty, true);
            defaultNode.Compositor(out var defaultCompositor);
            Assert.Equal(9, defaultCompositor.RenderStages.Count);

            var source = new InputSourceStandIn(new Vector2(800, 600));
            var renderContext = new Stride.Rendering.RenderContext();
            // The window's input reaches the compositor through the RenderContext.
            // SetWindowInputSource stores it there, and drawing the compositor's Game passes it on
            // to the camera's input component.
            VL.Stride.Input.InputExtensions.SetWindowInputSource(renderContext, source);
            compositor.Game.Draw(new Stride.Rendering.RenderDrawContext(renderContext, VL.Stride.Resources.GetGraphicsContext(host.Context)));
            Assert.NotNull(scene.View);
            // The camera sits at z = 3 with no rotation. The view matrix moves the world by minus
            // that position, so its M43 is -3.
            Assert.Equal(-3, scene.View.View.M43, 4);
            // Drawn for a window, the camera's input component gets the window's input; disabled, it gives none.
            Assert.Same(source, camera.Get<VL.Stride.Input.CameraInputSourceComponent>().InputSource);
            CompilationHelper.ReadPin(cameraInput.Outputs[1], out IInputSource handed);
            Assert.Same(source, handed);
            // Enable Camera off, all else the same: the camera's input component is no longer handed the window's input.
            node.Update(scene, camera, null, allStages, new Stride.Rendering.RootRenderFeature[0],
                VL.Lib.Collections.Spread<Stride.Rendering.Compositing.ISceneRenderer>.Empty, false);
            // The input source is cleared by hand first, so the assert after drawing shows whether
            // the draw sets it again. With Enable Camera false, it does not.
            camera.Get<VL.Stride.Input.CameraInputSourceComponent>().InputSource = null;
            compositor.Game.Draw(new Stride.Rendering.RenderDrawContext(renderContext, VL.Stride.Resources.GetGraphicsContext(host.Context)));
            Assert.Null(camera.Get<VL.Stride.Input.CameraInputSourceComponent>().InputSource);
            var disabled = false;
            // WritePin takes the value by reference, hence the local. Writing false to input 0
            // disables the component.
            CompilationHelper.WritePin(cameraInput.Inputs[0], ref disabled);
            CompilationHelper.ReadPin(cameraInput.Outputs[1], out handed);
            Assert.Null(handed);
        }

        /// <summary>
        /// ViewRecorder keeps only what the last Draw saw. Tests set View back to null to tell
        /// whether a later frame drew at all.
        /// </summary>
        private sealed class ViewRecorder : Stride.Rendering.Compositing.ISceneRenderer
        {
            public Stride.Rendering.RenderView View;
            public Stride.Graphics.Texture Target;

            public void Draw(Stride.Rendering.RenderDrawContext context)
            {
                View = context.RenderContext.RenderView;
                // The null-conditional leaves Target null when the draw context has no command
                // list.
                Target = context.CommandList?.RenderTarget;
            }
        }

        [Fact]
        public void RenderWindowTakesTitleSizeAndClearColorAndDrawsTheCompositorWithItsInput()
        {
            using var host = new Host();
            // The bounds (100, 40, 640, 360) give the window its position and size, and the back
            // buffer its size. The formats are given at creation, not per frame.
            var window = _VL_Stride_Engine_.Stride.Rendering.RenderWindow_P.Create(host.Context, new RectangleF(100, 40, 640, 360), false, false, false, false, null, null,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb, Stride.Graphics.PixelFormat.D24_UNorm_S8_UInt, Stride.Graphics.MultisampleCount.None, 0);
            var camera = new Stride.Engine.Entity("camera") { new Stride.Engine.CameraComponent(), new VL.Stride.Input.CameraInputSourceComponent() };
            var scene = new ViewRecorder();
            var compositorNode = _VL_Stride_Engine_.Stride.Rendering.GraphicsCompositor_P.Create(host.Context);
            compositorNode.Update(scene, camera, null, new Stride.Rendering.RenderStage[0], new Stride.Rendering.RootRenderFeature[0],
                VL.Lib.Collections.Spread<Stride.Rendering.Compositing.ISceneRenderer>.Empty, true);
            compositorNode.Compositor(out var compositor);

            var red = new Color4(1, 0, 0, 1);
            // The asserts show what the arguments do. The game, title and clear colour are
            // applied. Of the last two booleans, the second-to-last turns keyboard shortcuts on
            // (see the fullscreen test below), and the last enables drawing.
            window.Update(compositor.Game, null, "Scene", 0, Stride.Rendering.ClearRendererFlags.ColorAndDepth, red, 1f, 0, true,
                _VL_Stride_Engine_.Stride.Utils.IEditMode._Operations_.CreateDefault(), null, true, true, out var gameWindow);
            Assert.Equal("Scene", gameWindow.Title);
            Assert.Equal(640, gameWindow.ClientBounds.Width);
            Assert.Equal(360, gameWindow.ClientBounds.Height);
            Assert.Equal(red, window.Window.Clear.Color);
            Assert.NotNull(scene.View);
            // The output accessors each return the node, so they chain. The back buffer is 640
            // wide, like the client area, and the bounds are the ones given at creation.
            window.BackBuffer(out var backBuffer).ClientBounds(out var clientBounds).InputSource(out var input);
            Assert.Equal(640, backBuffer.Width);
            Assert.Equal(new RectangleF(100, 40, 640, 360), clientBounds);
            // The camera got the window's input: a key pressed in the window reaches it.
            Assert.Same(input, camera.Get<VL.Stride.Input.CameraInputSourceComponent>().InputSource);

            // Disabled, or hidden, the window draws no frame but still takes the title.
            scene.View = null;
            // Here the last argument is false. The title "Off" is still taken, but the recorder's
            // View stays null, so no frame was drawn.
            window.Update(compositor.Game, null, "Off", 0, Stride.Rendering.ClearRendererFlags.ColorAndDepth, red, 1f, 0, true,
                null, null, true, false, out gameWindow);
            Assert.Null(scene.View);
            // The window is hidden through the GameWindow that Update returned. The next update is
            // enabled, yet it draws nothing while still applying the title "Hidden".
            gameWindow.Visible = false;
            window.Update(compositor.Game, null, "Hidden", 0, Stride.Rendering.ClearRendererFlags.ColorAndDepth, red, 1f, 0, true,
                null, null, true, true, out gameWindow);
            Assert.Equal("Hidden", gameWindow.Title);
            Assert.Null(scene.View);
        }

        [Fact]
        public void ViewportGridSplitsTheRenderSizeIntoViewsOfTheCameras()
        {
            using var host = new Host();
            var grid = _VL_Stride_Engine_.Stride.Rendering.Compositing.ViewportGrid_P.Create(host.Context);
            var left = new Stride.Engine.Entity("left") { new Stride.Engine.CameraComponent() };
            var right = new Stride.Engine.Entity("right") { new Stride.Engine.CameraComponent() };
            right.Transform.Position = new Vector3(0, 0, 7);
            // The cameras' matrices are up to date, as the scene's camera processing leaves them each frame.
            left.Get<Stride.Engine.CameraComponent>().Update();
            right.Get<Stride.Engine.CameraComponent>().Update();
            var scene = new ViewRecorder();
            // Int2(2, 1) asks for two columns in one row, with one view per camera. The first
            // update only yields the settings whose render size the drawing later fills in.
            grid.Update(new Int2(2, 1), new Stride.Rendering.IGraphicsRendererBase[] { scene }, new[] { left, right }, out var settings);
            // The size drawn into is learnt when drawn: say 800 x 400.
            settings.RenderInfo.RenderSize = new Vector2(800, 400);
            // With 800 x 400 known, each of the two columns is 800 / 2 = 400 wide. View 0 gets
            // width 400, and view 1 starts at X = 400.
            grid.Update(new Int2(2, 1), new Stride.Rendering.IGraphicsRendererBase[] { scene }, new[] { left, right }, out settings);
            Assert.Equal(2, settings.Views.Count);
            Assert.Equal(400, settings.Views[0].Viewport.Width);
            Assert.Equal(400, settings.Views[1].Viewport.X);
            Assert.True(settings.Enabled);

            // Drawing view 1 goes through the right camera at z = 7, so the recorded view has M43
            // = -7.
            settings.Views[1].Draw(new Stride.Rendering.RenderDrawContext(new Stride.Rendering.RenderContext(), VL.Stride.Resources.GetGraphicsContext(host.Context)));
            Assert.Equal(-7, scene.View.View.M43, 4);

            // No renderers: no views.
            grid.Update(new Int2(2, 1), new Stride.Rendering.IGraphicsRendererBase[0], new[] { left, right }, out settings);
            Assert.Empty(settings.Views);

            // The default-created grid needs the same two updates around the render size before it
            // yields its two views.
            var defaultGrid = _VL_Stride_Engine_.Stride.Rendering.Compositing.ViewportGrid_P.CreateDefault();
            defaultGrid.Update(new Int2(2, 1), new Stride.Rendering.IGraphicsRendererBase[] { scene }, new[] { left, right }, out settings);
            settings.RenderInfo.RenderSize = new Vector2(800, 400);
            defaultGrid.Update(new Int2(2, 1), new Stride.Rendering.IGraphicsRendererBase[] { scene }, new[] { left, right }, out settings);
            Assert.Equal(2, settings.Views.Count);
        }

        [Fact]
        public void AdditionalSceneWindowDrawsTheSceneThroughItsCameraWithItsOwnInput()
        {
            using var host = new Host();
            var node = _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneWindow_C.Create(host.Context, new RectangleF(0, 0, 320, 240), false, false, false,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb, Stride.Graphics.PixelFormat.D24_UNorm_S8_UInt);
            var camera = new Stride.Engine.Entity("camera") { new Stride.Engine.CameraComponent(), new VL.Stride.Input.CameraInputSourceComponent() };
            camera.Transform.Position = new Vector3(0, 0, 3);
            // The window takes the title and the 320-wide size from creation. The camera, clear
            // colour and flags apply when it draws.
            node.Update(camera, "Second", new Color4(0, 0, 1, 1), true, null, true, true, out var window);
            Assert.Equal("Second", window.Title);
            Assert.Equal(320, window.ClientBounds.Width);

            // Given to a scene window, it draws that window's scene.
            var drawn = new ViewRecorder();
            var scene = new Stride.Engine.Scene();
            scene.Entities.Add(new Stride.Engine.Entity("box") { new VL.Stride.Rendering.EntityRendererComponent { Renderer = drawn } });
            var mainCamera = new Stride.Engine.Entity("main") { new Stride.Engine.CameraComponent() };
            mainCamera.Transform.Position = new Vector3(0, 0, 6);
            var sceneWindow = _VL_Stride_Engine_.Stride.SceneWindow_Hcvhp04ldd6NeZxLwOrv9k.Create(host.Context, new RectangleF(0, 0, 640, 360), false, false, false,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb, Stride.Graphics.PixelFormat.D24_UNorm_S8_UInt);
            var additional = new VL.Lib.Collections.SpreadBuilder<_VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I>();
            additional.Add(node);
            // The main camera is at z = 6, and the additional window is handed in through the
            // spread of additional renderers. Drawing the main scene then also draws it through
            // the additional window's camera.
            sceneWindow.Update(new Stride.Engine.SceneInstance { RootScene = scene }, mainCamera, false, "Main", new Color4(0, 0, 0, 1), true, null, true, Stride.Rendering.RenderGroupMask.All, true, "",
                additional.ToSpread(), true, out _);
            // Drawn last through its camera, into its back buffer; the main window's target is set back.
            Assert.Equal(-3, drawn.View.View.M43, 4);
            Assert.Equal(320, drawn.Target.Width);
            sceneWindow.BackBuffer(out var mainBackBuffer);
            Assert.Same(mainBackBuffer, VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList.RenderTarget);
            // The additional window has an input source of its own, and it hands that source to
            // its camera's CameraInputSourceComponent.
            node.InputSource(out var input);
            Assert.NotNull(input);
            Assert.Same(input, camera.Get<VL.Stride.Input.CameraInputSourceComponent>().InputSource);
        }

        [Fact]
        public void TouchGivesThePointersPressedDownAndReleasedThisFrame()
        {
            using var host = new Host();
            var touch = _VL_Stride_Engine_.Stride.Input.Touch_VMNMCcH8RrPQQTSDUMFlkT.Create(host.Context);
            // Before any input source is put on the returned entity's component, there is no
            // device and no pressed pointers.
            touch.Update(out var entity, out var pressed, out _, out _, out _, out _, out _, out var device);
            Assert.Null(device);
            Assert.Empty(pressed);

            var source = new InputSourceStandIn(new Vector2(640, 480));
            entity.Get<VL.Stride.Input.InputSourceComponent>().InputSource = source;
            // The left button going down at normalized (0.25, 0.75) counts as one pointer pressed
            // this frame and one pointer down. The pointer's position is reported in those same
            // normalized coordinates.
            source.Mouse.MoveTo(new Vector2(0.25f, 0.75f));
            source.Mouse.SetButton(MouseButton.Left, true);
            touch.Update(out _, out pressed, out var down, out var released, out var size, out _, out var events, out device);
            Assert.Same(source.Mouse, device);
            Assert.Equal(new Vector2(0.25f, 0.75f), Assert.Single(pressed).Position);
            Assert.Single(down);
            Assert.Empty(released);
            // The size output is the source's surface size, 640 x 480.
            Assert.Equal(new Vector2(640, 480), size);
            // The event list holds more than one event. Index 1 is the press, seen through its
            // PointerEventType.
            Assert.Equal(PointerEventType.Pressed, ((PointerEvent)events[1]).EventType);

            // Once the button is released in the next frame, nothing is pressed or down. Exactly
            // one pointer is reported released, and it is no longer down.
            source.NextFrame();
            source.Mouse.SetButton(MouseButton.Left, false);
            touch.Update(out _, out pressed, out down, out released, out _, out _, out _, out _);
            Assert.Empty(pressed);
            Assert.Empty(down);
            Assert.False(Assert.Single(released).IsDown);
        }

        [Fact]
        public void RenderEntityPutsTheRendererOnItsEntity()
        {
            using var host = new Host();
            var drawer = new ViewRecorder();
            var node = _VL_Stride_Engine_.Stride.Rendering.RenderEntity_P.Create(host.Context);
            // SetupRendering and SetTransformation each return the node, so they chain before the
            // first Update. The second Update is there only to read the entity.
            node.SetupRendering(drawer, VL.Stride.Rendering.DrawerRenderStage.AfterScene, true)
                .SetTransformation(Matrix.Translation(1, 2, 3))
                .Update(out _);
            node.Update(out var entity);
            var component = entity.Get<VL.Stride.Rendering.EntityRendererComponent>();
            Assert.Same(drawer, component.Renderer);
            Assert.Equal(VL.Stride.Rendering.DrawerRenderStage.AfterScene, component.RenderStage);
            // The third argument of SetupRendering ends up as SingleCallPerFrame on the component.
            Assert.True(component.SingleCallPerFrame);
        }

        [Fact]
        public void TextureWindowShowsTheTextureWithTitleSizeAndClearColor()
        {
            using var host = new Host();
            var device = VL.Stride.Resources.GetDevice(host.Context);
            // The texture is 64 x 32, much smaller than the window, so the size asserted below
            // comes from the creation bounds and not from the texture.
            var texture = Stride.Graphics.Texture.New(device,
                new Stride.Graphics.TextureDescription { Dimension = Stride.Graphics.TextureDimension.Texture2D, Width = 64, Height = 32, Depth = 1, ArraySize = 1, MipLevels = 1,
                    Format = Stride.Graphics.PixelFormat.R8G8B8A8_UNorm, Flags = Stride.Graphics.TextureFlags.ShaderResource },
                new Stride.Graphics.TextureViewDescription());
            var node = _VL_Stride_Engine_.Stride.Textures.TextureWindow_P.Create(host.Context, new RectangleF(10, 20, 300, 200), false, false, false, null, null,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb);
            var green = new Color4(0, 1, 0, 1);
            // The window is 300 x 200, taken from the RectangleF(10, 20, 300, 200) given at
            // creation. The title and clear colour come from this update.
            node.Update(texture, "Texture", green, true, false, default, true, true, false, out var window);
            Assert.Equal("Texture", window.Title);
            Assert.Equal(300, window.ClientBounds.Width);
            Assert.Equal(200, window.ClientBounds.Height);
            node.ClientBounds(out var clientBounds);
            Assert.Equal(new RectangleF(10, 20, 300, 200), clientBounds);
        }

        [Fact]
        public void RenderWindowKeyboardShortcutsSwitchFullscreenOnlyWhenEnabled()
        {
            using var host = new Host();
            var window = _VL_Stride_Engine_.Stride.Rendering.RenderWindow_P.Create(host.Context, new RectangleF(0, 0, 400, 300), false, false, false, false, null, null,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb, Stride.Graphics.PixelFormat.None, Stride.Graphics.MultisampleCount.None, 0);
            window.InputSource(out var input);
            // The window's own input source is an InputSourceStandIn under this host, so keys can
            // be pressed on its keyboard directly.
            var keyboard = ((InputSourceStandIn)input).Keyboard;
            keyboard.Press(Keys.F11);
            // F11 is down, but the shortcuts argument, second to last, is false, so the window
            // stays windowed.
            window.Update(null, null, "W", 0, Stride.Rendering.ClearRendererFlags.ColorOnly, default, 1f, 0, false, null, null, false, true, out var gameWindow);
            Assert.False(gameWindow.IsFullscreen);
            // In the same frame, with shortcuts true, the held F11 switches to fullscreen and the
            // width becomes 1920.
            window.Update(null, null, "W", 0, Stride.Rendering.ClearRendererFlags.ColorOnly, default, 1f, 0, false, null, null, true, true, out gameWindow);
            Assert.True(gameWindow.IsFullscreen);
            Assert.Equal(1920, gameWindow.ClientBounds.Width);
            // NextFrame on the keyboard alone ends the F11 frame. Escape then leaves fullscreen,
            // and the window returns to its 400 width from creation.
            keyboard.NextFrame();
            keyboard.Press(Keys.Escape);
            window.Update(null, null, "W", 0, Stride.Rendering.ClearRendererFlags.ColorOnly, default, 1f, 0, false, null, null, true, true, out gameWindow);
            Assert.False(gameWindow.IsFullscreen);
            Assert.Equal(400, gameWindow.ClientBounds.Width);
        }

        [Fact]
        public void SceneWindowDrawsTheSceneThroughTheCameraWithTitleSizeAndClearColor()
        {
            using var host = new Host();
            var drawn = new ViewRecorder();
            var entity = new Stride.Engine.Entity("box") { new VL.Stride.Input.InputSourceComponent(), new VL.Stride.Rendering.EntityRendererComponent { Renderer = drawn } };
            var hidden = new ViewRecorder();
            // This renderer sits in render group 1, while the box stays in the default group.
            var other = new Stride.Engine.Entity("other") { new VL.Stride.Rendering.EntityRendererComponent { Renderer = hidden, RenderGroup = Stride.Rendering.RenderGroup.Group1 } };
            var scene = new Stride.Engine.Scene();
            scene.Entities.Add(entity);
            scene.Entities.Add(other);
            var sceneInstance = new Stride.Engine.SceneInstance { RootScene = scene };
            var camera = new Stride.Engine.Entity("camera") { new Stride.Engine.CameraComponent() };
            camera.Transform.Position = new Vector3(0, 0, 6);

            var node = _VL_Stride_Engine_.Stride.SceneWindow_Hcvhp04ldd6NeZxLwOrv9k.Create(host.Context, new RectangleF(1000, 40, 786, 432), false, false, false,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb, Stride.Graphics.PixelFormat.D24_UNorm_S8_UInt);
            var blue = new Color4(0, 0, 1, 1);
            // RenderGroupMask.Group0 lets only group 0 through. The eighth argument, true here,
            // turns the default post effects on.
            node.Update(sceneInstance, camera, false, "My Scene", blue, true, null, true, Stride.Rendering.RenderGroupMask.Group0, true, "",
                VL.Lib.Collections.Spread<_VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I>.Empty, true, out var window);

            Assert.Equal("My Scene", window.Title);
            Assert.Equal(786, window.ClientBounds.Width);
            Assert.Equal(432, window.ClientBounds.Height);
            // The clear colour and the camera go onto the window's compositor. It holds the camera
            // entity itself.
            Assert.Equal(blue, node.Compositor.Clear.Color);
            Assert.Same(camera, node.Compositor.Camera);
            // The frame reached the scene: its entities get the window's input and are drawn through the camera.
            Assert.Equal(-6, drawn.View.View.M43, 4);
            node.InputSource(out var input);
            Assert.Same(input, entity.Get<VL.Stride.Input.InputSourceComponent>().InputSource);
            // Render group 1 is not in the mask.
            Assert.Null(hidden.View);
            // No post effects given: the default ones, with their tone map, while enabled; none while not.
            var effects = Assert.IsType<Stride.Rendering.Images.PostProcessingEffects>(node.Compositor.PostEffects);
            Assert.IsType<Stride.Rendering.Images.ToneMap>(Assert.Single(effects.ColorTransforms));
            // The only change is the eighth argument, now false. After it, the compositor has no
            // post effects at all.
            node.Update(sceneInstance, camera, false, "My Scene", blue, true, null, false, Stride.Rendering.RenderGroupMask.Group0, true, "",
                VL.Lib.Collections.Spread<_VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I>.Empty, true, out _);
            Assert.Null(node.Compositor.PostEffects);
        }

        [Fact]
        public void MouseRayGoesFromTheCameraThroughTheMousePosition()
        {
            using var host = new Host();
            var camera = new Stride.Engine.Entity("camera") { new Stride.Engine.CameraComponent() };
            camera.Transform.Position = new Vector3(0, 0, 5);
            var source = new InputSourceStandIn(new Vector2(400, 400));
            source.Mouse.MoveTo(new Vector2(0.5f, 0.5f));
            var node = _VL_Stride_Engine_.Stride.Input.MouseRay_P.Create(host.Context);
            // The camera is at z = 5, and the mouse is at the middle of a 400 x 400 surface. The
            // ray starts on the axis, with X = 0, and points down -Z.
            node.Update(camera, false, source, false, out _, out var ray);
            Assert.Equal(0, ray.Position.X, 4);
            Assert.Equal(-1, ray.Direction.Z, 4);

            // Right of the middle, the ray leans to +X.
            source.Mouse.MoveTo(new Vector2(0.75f, 0.5f));
            node.Update(camera, false, source, false, out _, out ray);
            Assert.True(ray.Direction.X > 0);
        }

        [Fact]
        public void SetWindowStateGivesTheWindowTitleBoundsAndStateAskedFor()
        {
            using var host = new Host();
            var window = new Stride.Games.GameWindow(new Int2(768, 432));
            var node = _VL_Stride_Engine_.Stride.Windowing.SetWindowState_P.Create(host.Context);
            // The position (10.7, 20) becomes Int2(10, 20), so the fraction is dropped. Title,
            // border, mouse visibility and resizing are applied in the same update.
            node.Update(window, false, false, "Renamed", true, new Vector2(10.7f, 20), true, new Vector2(640, 480), true, false, false, out var output);
            Assert.Same(window, output);
            Assert.Equal("Renamed", window.Title);
            Assert.False(window.AllowUserResizing);
            Assert.False(window.IsMouseVisible);
            Assert.True(window.IsBorderLess);
            Assert.Equal(new Int2(10, 20), window.Position);
            Assert.Equal(640, window.ClientBounds.Width);

            // Position and size are set on the rising edge only; Hide hides the window.
            window.Position = new Int2(0, 0);
            // The window is moved back by hand, and the node gets the same set flags still held.
            // Because it acts on the rising edge only, the position stays (0, 0). The last
            // argument, now true, hides the window.
            node.Update(window, false, false, "Renamed", true, new Vector2(10, 20), true, new Vector2(640, 480), true, false, true, out _);
            Assert.Equal(new Int2(0, 0), window.Position);
            Assert.False(window.Visible);
        }

        [Fact]
        public void PerfMeterRendererHoldsTheGameWhileAlive()
        {
            using var host = new Host();
            var game = VL.Stride.Games.VLGame.GetOrCreate(host.Context);
            var meter = _VL_Stride_Engine_.Stride.Utils.PerfMeterRenderer_P.Create(host.Context);
            // Making the renderer takes a device reference on the shared game, so DeviceRefCount
            // goes from 0 to 1.
            meter.Update(false, 60, out var renderer);
            Assert.NotNull(renderer);
            Assert.Equal(1, game.DeviceRefCount);
            // Disposing the node gives that reference back. Without the Dispose, the count would
            // stay at 1.
            meter.Dispose();
            Assert.Equal(0, game.DeviceRefCount);
        }

        [Fact]
        public void SceneWindowWithoutCameraDrawsThroughTheDefaultOrbitCamera()
        {
            using var host = new Host();
            var drawn = new ViewRecorder();
            var scene = new Stride.Engine.Scene();
            scene.Entities.Add(new Stride.Engine.Entity("box") { new VL.Stride.Rendering.EntityRendererComponent { Renderer = drawn } });
            var node = _VL_Stride_Engine_.Stride.SceneWindow_Hcvhp04ldd6NeZxLwOrv9k.Create(host.Context, new RectangleF(0, 0, 640, 360), false, false, false,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb, Stride.Graphics.PixelFormat.D24_UNorm_S8_UInt);
            // The camera is null and the third argument is true. The window then draws through a
            // default camera entity that it makes itself, with a CameraComponent.
            node.Update(new Stride.Engine.SceneInstance { RootScene = scene }, null, true, "Default", new Color4(0, 0, 0, 1), true, null, true, Stride.Rendering.RenderGroupMask.All, true, "",
                VL.Lib.Collections.Spread<_VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I>.Empty, true, out var window);
            Assert.NotNull(node.Compositor.Camera);
            Assert.NotNull(node.Compositor.Camera.Get<Stride.Engine.CameraComponent>());
            Assert.NotNull(drawn.View);
            Assert.Equal("Default", window.Title);
        }

        [Fact]
        public void SceneWindowRunsItsEnabledEditModeAndDrawsItsScene()
        {
            using var host = new Host();
            var scene = new Stride.Engine.Scene();
            var node = _VL_Stride_Engine_.Stride.SceneWindow_Hcvhp04ldd6NeZxLwOrv9k.Create(host.Context, new RectangleF(0, 0, 640, 360), false, false, false,
                Stride.Graphics.PixelFormat.R8G8B8A8_UNorm_SRgb, Stride.Graphics.PixelFormat.D24_UNorm_S8_UInt);
            // Edit mode is enabled before the first frame, so the first update already runs it.
            node.InputEditMode.SetEnabled_(true);
            // Each frame draws the same Scene, wrapped in a new SceneInstance each time.
            void Frame() => node.Update(new Stride.Engine.SceneInstance { RootScene = scene }, null, true, "Edit", new Color4(0, 0, 0, 1), true, null, true, Stride.Rendering.RenderGroupMask.All, true, "",
                VL.Lib.Collections.Spread<_VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I>.Empty, true, out _);
            Frame();
            // After one frame, the scene's edit mode is the node's own InputEditMode object.
            Assert.Same(node.InputEditMode, VL.Stride.Engine.EntityUtils.GetEditMode(scene));
            // Its scene was drawn with the window's input: Ctrl+Z in the window undoes.
            node.InputSource(out var input);
            ((InputSourceStandIn)input).Keyboard.Press(Keys.LeftCtrl);
            ((InputSourceStandIn)input).Keyboard.Press(Keys.Z);
            Frame();
            // Ctrl+Z pressed on the window's keyboard reaches the edit mode during the next frame.
            // The asserted slot on the edit mode turns true.
            Assert.True(node.InputEditMode.__slot_BAPWN4a0EtTP6WcJdaHYDi);
        }
    }
}
