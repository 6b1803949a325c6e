/*
 * Checks VL.Stride texture effects, video conversion, instancing and gizmo nodes against a live
 * Host, by reading back the sizes, formats, pass wiring and pixels each node produces. Every Fact
 * creates its own Host with using and disposes it at the end, so no graphics state carries over
 * from one Fact to the next. The helpers at the top build textures and shader variables on that
 * host's device, and they share its command list for uploads and for GetData read-backs. The gizmo
 * checks depend on call order: SetValues or Drag first, then Hittest, then Move.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Lib.Basics.Video;
using VL.Stride.Effects.TextureFX;
using VL.Stride.Shaders.ShaderFX;
using _VL_Stride_Rendering_TextureFX_.Stride.Textures.Filter;
using _VL_Stride_Video_.Stride.Video;

namespace Program.Tests
{
    public class TextureFXTests
    {
        /// <summary>
        /// Allocates the texture with TextureFXTargets on the host's device. Pixels are uploaded
        /// through the host's command list only when they are given, so callers that pass none get
        /// a texture whose content the test never relies on.
        /// </summary>
        private static Texture NewTexture(Host host, int width, int height, PixelFormat format, byte[] pixels = null)
        {
            var texture = TextureFXTargets.New(VL.Stride.Resources.GetDevice(host.Context), new Int2(width, height), format);
            // Only the BGRA video check passes pixels here. Every other texture is used only for
            // its size and format, or is drawn over by a node before it is read.
            if (pixels != null)
                texture.SetData(CommandList(host), pixels);
            return texture;
        }

        /// <summary>
        /// Uploads in NewTexture and every GetData read-back use this same command list, so a read
        /// sees whatever was drawn or uploaded before it on that list.
        /// </summary>
        private static CommandList CommandList(Host host) => VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;

        /// <summary>
        /// Wraps a constant in a declared-and-set shader variable. The same instance is handed to
        /// every pass, which lets the checks use Assert.Same to prove a node forwards the object
        /// itself rather than a copy.
        /// </summary>
        private static SetVar<T> Var<T>(string name, T value) => ShaderFXUtils.DeclAndSetVar(name, new Constant<T>(value));

        /// <summary>
        /// Covers four filters. Each must size its output from the input unless Size or a new
        /// format is given, write its pin values into the effect, and wire multi-pass chains so
        /// each pass reads the previous pass's output.
        /// </summary>
        [Fact]
        public void TextureFilters_OutputHasTheInputsOrTheAskedSizeAndFormat_AndEachPassCarriesTheInputsInTheOrderThePassesRun()
        {
            using var host = new Host();
            var input = NewTexture(host, 64, 32, PixelFormat.R8G8B8A8_UNorm);

            // BrightFilter: the effect carries the pins; the output follows the input, or Size and New Format.
            var bright = BrightFilter.Create(host.Context);
            // Auto Draw is on and Size is default, so the output takes the input's 64x32 and its
            // format. The Color4 pin reaches the effect as a Color3 with alpha dropped, so (1,
            // 0.5, 0.25, 0) is expected as (1, 0.5, 0.25).
            bright.Update(true, input, default, PixelFormat.None, new Color4(1f, 0.5f, 0.25f, 0f), 0.4f, 3f, out var brightOut, out var renderer);
            Assert.Equal((64, 32, PixelFormat.R8G8B8A8_UNorm), (brightOut.Width, brightOut.Height, brightOut.Format));
            Assert.Equal(new Color3(1f, 0.5f, 0.25f), bright.Effect.Color);
            Assert.Equal((0.4f, 3f), (bright.Effect.Threshold, bright.Effect.Steepness));
            Assert.Equal(1, renderer.DrawCount);
            // Size 16x8 and R16G16B16A16_Float override the input's size and format. Auto Draw is
            // false, so the renderer's DrawCount is expected to stay at 1 from the earlier draw.
            bright.Update(false, input, new Int2(16, 8), PixelFormat.R16G16B16A16_Float, Color4.White, 0.2f, 1f, out brightOut, out renderer);
            Assert.Equal((16, 8, PixelFormat.R16G16B16A16_Float), (brightOut.Width, brightOut.Height, brightOut.Format));
            Assert.Equal(1, renderer.DrawCount); // Auto Draw off: drawn only when the renderer is

            // FXAA: the quality is forced (no dither) or clamped by dither type before it reaches the effect.
            var fxaa = FXAA.Create(host.Context);
            // Each tuple holds a dither type, the quality asked for, and the quality the effect
            // should end up with. None yields 9 even though 2 is asked, Medium lowers 7 to 5, Low
            // lowers 12 to 9, and Low raises -3 to 0.
            var dithers = new[] { (Stride.Rendering.Images.FXAAEffect.DitherType.None, 2, 9), (Stride.Rendering.Images.FXAAEffect.DitherType.Medium, 7, 5), (Stride.Rendering.Images.FXAAEffect.DitherType.Low, 12, 9), (Stride.Rendering.Images.FXAAEffect.DitherType.Low, -3, 0) };
            foreach (var (dither, quality, expected) in dithers)
            {
                // Size is default and the format is an sRGB one, so every iteration expects 64x32
                // in R8G8B8A8_UNorm_SRgb. The luminance-in-alpha flag is passed as true and must
                // reach the effect unchanged.
                fxaa.Update(true, input, default, PixelFormat.R8G8B8A8_UNorm_SRgb, dither, true, quality, out var fxaaOut, out _);
                Assert.Equal((dither, expected, true), (fxaa.Effect.Dither, fxaa.Effect.Quality, fxaa.Effect.InputLuminanceInAlpha));
                Assert.Equal((64, 32, PixelFormat.R8G8B8A8_UNorm_SRgb), (fxaaOut.Width, fxaaOut.Height, fxaaOut.Format));
            }

            // Glow: three passes made by name, chained pre -> main -> mix.
            var glow = GlowFilter.Create(host.Context);
            // The Control variable is shared by Glow here and by DirectionalBlur later. Both
            // checks compare it by reference.
            var control = Var("Control", Vector4.One);
            // The eight float pins map in order to the eight parameter names checked below. Format
            // None means the final output keeps the input's format family, and the sRGB format
            // passed later in the list is the one the final output must have.
            glow.Update(input, true, 0.7f, 0.1f, 0.2f, 1.5f, 0.9f, 0.3f, 2f, 6f, control, null, default, PixelFormat.None, PixelFormat.R8G8B8A8_UNorm_SRgb, null, true, out var glowOut);
            // The pass nodes are cast to TextureFXNode to reach their effects, which expose
            // Inputs, Output, DrawOrder and a name indexer.
            var (pre, main, mix) = (((TextureFXNode)glow.GlowPreNode).Effect, ((TextureFXNode)glow.GlowMainNode).Effect, ((TextureFXNode)glow.GlowMixNode).Effect);
            Assert.Equal((64, 32, PixelFormat.R8G8B8A8_UNorm_SRgb), (glowOut.Width, glowOut.Height, glowOut.Format));
            // The pre pass renders to a half-float target whatever the final output format is.
            // Only the mix pass's output carries the sRGB format.
            Assert.Equal(PixelFormat.R16G16B16A16_Float, pre.Output.Format);
            // DrawOrder must increase along the chain pre, main, mix, so each pass draws only
            // after the texture it reads has been written.
            Assert.True(pre.DrawOrder < main.DrawOrder && main.DrawOrder < mix.DrawOrder);
            Assert.Equal(new[] { input }, pre.Inputs);
            // Main and mix each take the previous pass's output first and the original input
            // second. Swapping that order would break the Inputs equality checks.
            Assert.Equal(new[] { pre.Output, input }, main.Inputs);
            Assert.Equal(new[] { main.Output, input }, mix.Inputs);
            Assert.Same(glowOut, mix.Output);
            foreach (var pass in new[] { pre, main, mix })
            {
                // Every pass receives all eight values under the same names. The check indexes
                // each pass by name and compares the results in the order they were passed to
                // Update.
                Assert.Equal(new object[] { 0.7f, 0.1f, 0.2f, 1.5f, 0.9f, 0.3f, 2f, 6f }, new[] { "Amount", "Shape", "Highlight Boost", "Exposure", "Saturation", "Auto Exposure Factor", "Max Radius", "Pre Blur Width" }.Select(n => pass[n]));
                Assert.Same(control, pass["Control"]);
            }
            // CreateDefault builds the node without the host's context, yet it still has to size
            // its output from the 64x32 input.
            GlowFilter.CreateDefault().Update(input, true, 0.7f, 0.1f, 0.2f, 1.5f, 0.9f, 0.3f, 2f, 6f, control, null, default, PixelFormat.None, PixelFormat.R8G8B8A8_UNorm_SRgb, null, true, out glowOut);
            Assert.Equal((64, 32), (glowOut.Width, glowOut.Height));

            // DirectionalBlur: pass 1 reads what pass 0 drew; both carry the direction and strength.
            var blur = DirectionalBlur_JQMxtk4r0EVPNzXMfWWGlS.Create(host.Context);
            var strength = Var("Strength", 0.8f);
            // Size 20x10 is given and the format is None, so the output must be 20x10 in the
            // input's R8G8B8A8_UNorm.
            blur.Update(input, strength, new Vector2(0, 1), new Vector2(0.5f, 0.5f), false, control, null, new Int2(20, 10), PixelFormat.None, true, out var blurOut);
            var (pass0, pass1) = (((TextureFXNode)blur.Pass0Node).Effect, ((TextureFXNode)blur.Pass1Node).Effect);
            Assert.Equal((20, 10, PixelFormat.R8G8B8A8_UNorm), (blurOut.Width, blurOut.Height, blurOut.Format));
            // Pass 1's first input is pass 0's output texture itself. Together with the draw order
            // check below, this proves the two passes are chained.
            Assert.Same(pass0.Output, pass1.Inputs[0]);
            Assert.True(pass0.DrawOrder < pass1.DrawOrder);
            // The direction vector is boxed into object so that Assert.Equal compares it with the
            // boxed value the pass's indexer returns.
            Assert.Equal((object)new Vector2(0, 1), pass1["Direction"]);
            Assert.Same(strength, pass0["Strength"]);
            Assert.Equal(false, pass1["Aspect"]);
            // The default-created copy must honour the same Size pin.
            DirectionalBlur_JQMxtk4r0EVPNzXMfWWGlS.CreateDefault().Update(input, strength, new Vector2(0, 1), new Vector2(0.5f, 0.5f), false, control, null, new Int2(20, 10), PixelFormat.None, true, out blurOut);
            Assert.Equal((20, 10), (blurOut.Width, blurOut.Height));
        }

        /// <summary>
        /// Drives a node created by its id through raw pin reads and writes. It checks that the
        /// node has no output before it has an input, renders into a given output texture, and
        /// keeps that texture when it is no longer applied.
        /// </summary>
        [Fact]
        public void TextureNode_RendersIntoTheOutputTextureGiven_KeepsItsOutputWhenNotApplied_AndHasNoneWithoutInputOrSize()
        {
            using var host = new Host();
            // The node is looked up by its name and category through CompilationHelper, so the
            // node is reached only through its pins.
            var node = VL.AppServices.CompilationHelper.CreateNodeById(host.Context, "Crop (Internal)", "Stride.Textures.Utils");
            Texture output;
            VL.AppServices.CompilationHelper.ReadPin(node.Outputs[0], out output);
            // With no input texture and no size yet, the output pin reads null.
            Assert.Null(output);

            var input = NewTexture(host, 8, 8, PixelFormat.B8G8R8A8_UNorm);
            var target = NewTexture(host, 3, 5, PixelFormat.R32G32B32A32_Float);
            // Input 0 receives the source texture and input 6 the texture to render into. The 3x5
            // float target differs from the 8x8 input in both size and format, so an output that
            // matched the input could not pass the Same check.
            VL.AppServices.CompilationHelper.WritePin(node.Inputs[0], ref input);
            VL.AppServices.CompilationHelper.WritePin(node.Inputs[6], ref target);
            VL.AppServices.CompilationHelper.ReadPin(node.Outputs[0], out output);
            Assert.Same(target, output);

            var apply = false;
            Texture none = null;
            // Input 10 set to false stops the node from applying. Input 6 is cleared afterwards,
            // yet the output must still be the earlier target, and the draw count must stay at the
            // single draw made while it applied.
            VL.AppServices.CompilationHelper.WritePin(node.Inputs[10], ref apply);
            VL.AppServices.CompilationHelper.WritePin(node.Inputs[6], ref none);
            VL.AppServices.CompilationHelper.ReadPin(node.Outputs[0], out output);
            Assert.Same(target, output);
            Assert.Equal(1, ((TextureFXNode)node).Effect.DrawCount);
            // The output pin cannot be written from outside. Setting its boxed value must throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => node.Outputs[0].BoxedValue = input);
        }

        /// <summary>
        /// A video source whose frames the test drives directly. Frames come from the Pushed
        /// subject, and GrabVideoFrame returns whatever Latest holds, so the push path and the pull
        /// path can each be fed separately.
        /// </summary>
        private sealed class TestVideoSource : IVideoSource
        {
            public Subject<VideoFrame> Pushed { get; } = new Subject<VideoFrame>();

            public VideoFrame Latest { get; set; }

            public IObservable<VideoFrame> Frames => Pushed;

            public VideoFrame GrabVideoFrame() => Latest;
        }

        /// <summary>
        /// Builds count RGBA pixels of four bytes each, with values counting up from seed. For
        /// example Pixels(6, 10) gives 24 bytes from 10 to 33, matching a 3x2 frame.
        /// </summary>
        private static byte[] Pixels(int count, byte seed) => Enumerable.Range(0, count * 4).Select(i => (byte)(seed + i)).ToArray();

        /// <summary>
        /// Feeds frames through a pushed source, a pulled source and a stream, then reads the
        /// resulting textures back byte for byte. In the other direction it turns a texture into a
        /// stream frame and checks the frame's pixels and metadata.
        /// </summary>
        [Fact]
        public void Video_FramesOfASourceAndOfAStreamArriveAsTexturesWithTheirPixels_AndATextureBecomesAStreamFrame()
        {
            using var host = new Host();
            var commandList = CommandList(host);

            // VideoSourceToTexture: the fallback until a frame is pushed, then the frame's pixels.
            var source = new TestVideoSource();
            var fallback = NewTexture(host, 1, 1, PixelFormat.R8G8B8A8_UNorm);
            var fromSource = VideoSourceToTexture_P.Create(host.Context);
            // No frame has been pushed yet, so the node must hand back the fallback texture
            // itself. The two true flags select pushed frames.
            fromSource.Update(source, fallback, true, true, out var texture);
            Assert.Same(fallback, texture);
            var pushed = Pixels(6, 10);
            source.Pushed.OnNext(new VideoFrame(3, 2, pushed));
            // After OnNext the next Update must produce a 3x2 texture whose bytes equal the pushed
            // array. This compares all 24 bytes.
            fromSource.Update(source, fallback, true, true, out texture);
            Assert.Equal((3, 2), (texture.Width, texture.Height));
            Assert.Equal(pushed, texture.GetData<byte>(commandList));
            // Not preferring push, the latest frame is grabbed.
            var grabbed = Pixels(4, 99);
            source.Latest = new VideoFrame(2, 2, grabbed);
            // The third argument false makes the node call GrabVideoFrame, which returns Latest: a
            // 2x2 frame of 16 bytes from 99 to 114.
            fromSource.Update(source, fallback, false, true, out texture);
            Assert.Equal(grabbed, texture.GetData<byte>(commandList));

            // VideoStreamToTexture: nothing until a frame came, then the latest frame.
            var frames = new Subject<VideoFrame>();
            var videoStream = new VideoStream(frames);
            var fromStream = VideoStreamToTexture_P.Create(host.Context);
            // The subject has not emitted yet, so the node has no frame to upload and its output
            // is null.
            fromStream.Update(videoStream, out texture);
            Assert.Null(texture);
            var streamed = Pixels(2, 200);
            // A 1x2 frame of 8 bytes from 200 to 207. The next Update must expose exactly these
            // bytes.
            frames.OnNext(new VideoFrame(1, 2, streamed));
            fromStream.Update(videoStream, out texture);
            Assert.Equal(streamed, texture.GetData<byte>(commandList));

            // TextureToVideoStream: each update sends the texture's pixels (BGRA turned RGBA) and the metadata.
            var bgra = NewTexture(host, 2, 1, PixelFormat.B8G8R8A8_UNorm, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            var toStream = TextureToVideoStream_P.Create(host.Context);
            // The first Update is made before anything subscribes, and its "first" frame is not
            // collected.
            toStream.Update(bgra, "first", out var stream);
            var received = new List<VideoFrame>();
            // Only the Update inside the subscription is recorded, so exactly one frame, carrying
            // the metadata "second", is expected.
            using (stream.Frames.Subscribe(received.Add))
                toStream.Update(bgra, "second", out stream);
            var frame = Assert.Single(received);
            Assert.Equal((2, 1, "second"), (frame.Width, frame.Height, frame.Metadata));
            Assert.Equal(new byte[] { 3, 2, 1, 4, 7, 6, 5, 8 }, frame.Pixels.ToArray());
        }

        /// <summary>
        /// Makes a GPU buffer of size bytes with the given bind flags and Default usage, on the
        /// host's device, for use as vertex or index data.
        /// </summary>
        private static Stride.Graphics.Buffer NewBuffer(Host host, int size, BufferFlags flags)
            => Stride.Graphics.Buffer.New(VL.Stride.Resources.GetDevice(host.Context), new BufferDescription(size, flags, GraphicsResourceUsage.Default), BufferFlags.None, PixelFormat.None);

        /// <summary>
        /// Checks that mesh analysis reports the draw, whether a tangent is present and the draw
        /// count, for indexed and unindexed meshes. It also checks that the model entity draws
        /// exactly the vertex buffer, layout, primitive type and count it is given.
        /// </summary>
        [Fact]
        public void Instancer_AnalysisReportsTheMeshsLayoutAndIndexCount_AndTheEntityDrawsTheVertexBufferGiven()
        {
            using var host = new Host();
            // A 3-float position plus a 4-float tangent give a 12 + 16 = 28 byte vertex. That is
            // why the vertex buffer below is 28 * 24 bytes: 24 vertices.
            var layout = new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32_Float), new VertexElement(VertexElementUsage.Tangent, PixelFormat.R32G32B32A32_Float));
            var vertices = NewBuffer(host, 28 * 24, BufferFlags.VertexBuffer);
            // 36 indices at 4 bytes each. The index binding below marks them 32-bit and uses all
            // 36.
            var indices = NewBuffer(host, 36 * 4, BufferFlags.IndexBuffer);
            var draw = new Stride.Rendering.MeshDraw { PrimitiveType = PrimitiveType.TriangleList, VertexBuffers = new[] { new VertexBufferBinding(vertices, layout, 24) }, IndexBuffer = new IndexBufferBinding(indices, true, 36) };
            var mesh = new Stride.Rendering.Mesh { Draw = draw };

            var analyze = _VL_Stride_Rendering_Instancer_.Stride.Rendering.AnalyzeMesh_P.Create(host.Context);
            // The mesh's own draw comes back by reference. The tangent element makes hasTangent
            // true, and the index count 36 becomes the draw count.
            analyze.Update(mesh, out var meshDraw, out var hasTangent, out var drawCount);
            Assert.Same(draw, meshDraw);
            Assert.True(hasTangent);
            Assert.Equal(36, drawCount);
            // This layout has a position only, and uses 6 16-bit indices from the same buffer, so
            // the analysis must report no tangent and a count of 6.
            var plain = new Stride.Rendering.Mesh { Draw = new Stride.Rendering.MeshDraw { VertexBuffers = new[] { new VertexBufferBinding(vertices, new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32_Float)), 24) }, IndexBuffer = new IndexBufferBinding(indices, false, 6) } };
            _VL_Stride_Rendering_Instancer_.Stride.Rendering.AnalyzeMesh_Jeoc7D9B7h9PBUqptKAvLO.Create(host.Context).Update(plain, out _, out hasTangent, out drawCount);
            Assert.False(hasTangent);
            Assert.Equal(6, drawCount);
            // A mesh drawn without indices reports its own draw count, in both copies of the node.
            var unindexed = new Stride.Rendering.Mesh { Draw = new Stride.Rendering.MeshDraw { DrawCount = 24, VertexBuffers = new[] { new VertexBufferBinding(vertices, layout, 24) } } };
            analyze.Update(unindexed, out _, out _, out drawCount);
            Assert.Equal(24, drawCount);
            _VL_Stride_Rendering_Instancer_.Stride.Rendering.AnalyzeMesh_Jeoc7D9B7h9PBUqptKAvLO.Create(host.Context).Update(unindexed, out _, out _, out drawCount);
            Assert.Equal(24, drawCount);

            // The entity's model draws the vertex buffer given, with its layout, primitive type and count.
            var material = new Stride.Rendering.Material();
            var entityNode = _VL_Stride_Rendering_Instancer_.Stride.Rendering.VertexBufferModelEntity_P.Create(host.Context);
            // The transformation is passed but never checked. Only the model's draw data and
            // material are compared.
            var transformation = Matrix.Translation(1, 2, 3);
            // The node gets the vertex buffer, its layout, PointList and a count of 24. The
            // model's first mesh must carry exactly these, plus the given material as its first
            // material.
            entityNode.Update(material, PrimitiveType.PointList, transformation, vertices, layout, true, 24, out var entity);
            var model = entity.Get<Stride.Engine.ModelComponent>().Model;
            var binding = Assert.Single(model.Meshes[0].Draw.VertexBuffers);
            Assert.Same(vertices, binding.Buffer);
            Assert.Same(layout, binding.Declaration);
            Assert.Equal((PrimitiveType.PointList, 24), (model.Meshes[0].Draw.PrimitiveType, model.Meshes[0].Draw.DrawCount));
            Assert.Same(material, model.Materials[0].Material);
            // When the vertex buffer is null, the rebuilt mesh must have no vertex buffer bindings
            // at all rather than a binding with a null buffer.
            entityNode.Update(material, PrimitiveType.PointList, transformation, null, layout, true, 24, out entity);
            Assert.Empty(entity.Get<Stride.Engine.ModelComponent>().Model.Meshes[0].Draw.VertexBuffers);
            // The other version of the node builds its entity the same way.
            var other = _VL_Stride_Rendering_Instancer_.Stride.Rendering.VertexBufferModelEntity_V0gZTBaXuOlOokaX9Jnq6v.Create(host.Context);
            // LineList with a count of 12 is chosen so that any value carried over from the node
            // checked above would show up as a mismatch.
            other.Update(material, PrimitiveType.LineList, transformation, vertices, layout, true, 12, out var otherEntity);
            var otherDraw = otherEntity.Get<Stride.Engine.ModelComponent>().Model.Meshes[0].Draw;
            Assert.Equal((PrimitiveType.LineList, 12), (otherDraw.PrimitiveType, otherDraw.DrawCount));
            Assert.Same(vertices, Assert.Single(otherDraw.VertexBuffers).Buffer);
        }

        /// <summary>
        /// A Skia layer that fills red from x -10 to 0 and y -10 to 10. In normalized space this
        /// covers the left half of the canvas from top to bottom.
        /// </summary>
        private sealed class HalfLayer : VL.Skia.ILayer
        {
            public void Render(VL.Skia.CallerInfo caller)
            {
                using var paint = new SkiaSharp.SKPaint { Color = new SkiaSharp.SKColor(255, 0, 0, 255) };
                caller.Canvas.DrawRect(new SkiaSharp.SKRect(-10, -10, 0, 10), paint); // the left half, in normalized space
            }
        }

        /// <summary>
        /// Checks the crop, render target, shape, insert and Skia texture nodes: each output must
        /// have the size and format the pins ask for, and where pixels are read, the shape or layer
        /// colour must appear over the background.
        /// </summary>
        [Fact]
        public void TextureUtilities_OutputSizeFollowsTheInputs_AndSkiaTexturePixelsAreWhatItsLayerDrewOverTheClearColor()
        {
            using var host = new Host();
            var input = NewTexture(host, 200, 100, PixelFormat.R8G8B8A8_UNorm);

            // Crop: corner and size go to the inner node as parts of the input; the output has Size or Output Size.
            var crop = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_C.Create(host.Context);
            // Corner 50,25 and size 40,20 are given in pixels of the 200x100 input. Output Size is
            // default, so the output is 40x20 in the input's format.
            crop.SetInput(input, new Int2(50, 25), new Int2(40, 20), default).Update(out var cropped);
            // The inner effect is reached through the member __p_VRbjdQ7QisiO0MqhSMbgkA, cast to
            // TextureFXNode.
            var effect = ((TextureFXNode)crop.__p_VRbjdQ7QisiO0MqhSMbgkA).Effect;
            Assert.Equal((40, 20, PixelFormat.R8G8B8A8_UNorm), (cropped.Width, cropped.Height, cropped.Format));
            // The pixel corner arrives as a fraction of the input: 50/200 = 0.25 and 25/100 =
            // 0.25.
            Assert.Equal((object)new Vector2(0.25f, 0.25f), effect["Corner"]);
            // The crop size is also a fraction of the input: 40/200 = 0.2 and 20/100 = 0.2.
            Assert.Equal((object)new Vector2(0.2f, 0.2f), effect["Size"]);
            // An Output Size of 8x4 and a float output format override the 40x20 crop size. The
            // Linear mode set through the fluent call must reach the effect's Mode parameter.
            crop.SetInput(input, new Int2(50, 25), new Int2(40, 20), new Int2(8, 4)).SetOutputFormat(PixelFormat.R16G16B16A16_Float).SetMode(ResizeInterpolationType.Linear).Update(out cropped);
            Assert.Equal((8, 4, PixelFormat.R16G16B16A16_Float), (cropped.Width, cropped.Height, cropped.Format));
            Assert.Equal(ResizeInterpolationType.Linear, effect["Mode"]);
            _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_C.CreateDefault().SetInput(input, new Int2(50, 25), new Int2(40, 20), default).Update(out cropped);
            Assert.Equal((40, 20), (cropped.Width, cropped.Height));

            // RenderTargetFrom2Inputs: a render target of the chosen input's size and format, or of Size and New Format.
            var second = NewTexture(host, 30, 10, PixelFormat.R16G16B16A16_Float);
            var fromTwo = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.RenderTargetFrom2Inputs_HoI1m5RbT1KL8Qev8rb3S3.Create(host.Context);
            // Index 1 picks the second input, so with a default Size and format None the target is
            // 30x10 half-float. Both inputs are passed on to the shader inputs in order, and the
            // last output reports true.
            fromTwo.Update(input, second, 1, default, PixelFormat.None, out var shaderInputs, out var target, out var loaded);
            Assert.Equal(new[] { input, second }, shaderInputs);
            Assert.Equal((30, 10, PixelFormat.R16G16B16A16_Float, true), (target.Width, target.Height, target.Format, loaded));
            // Index 0 would pick the 200x100 input, but the given Size and New Format take
            // precedence, giving 7x3 sRGB.
            fromTwo.Update(input, second, 0, new Int2(7, 3), PixelFormat.R8G8B8A8_UNorm_SRgb, out _, out target, out _);
            Assert.Equal((7, 3, PixelFormat.R8G8B8A8_UNorm_SRgb), (target.Width, target.Height, target.Format));

            // Rectangle, Circle and Polygon: textures of Output Size and Output Format, the shape drawn over the background.
            var rectangle = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Source.Rectangle_P.Create(host.Context);
            // A 2x2 rectangle centred at the origin, filled red over a black background, in a 6x4
            // texture. Stroke Enabled is false, so no outline is drawn.
            rectangle.Update(Vector2.Zero, new Vector2(2, 2), Vector2.Zero, Matrix.Identity, new Color4(0, 0, 0, 1), new Color4(1, 0, 0, 1), true, Color4.White, 0f, SkiaSharp.SKStrokeJoin.Miter, 1.5f, Vector2.Zero, false, new Int2(6, 4), PixelFormat.R8G8B8A8_UNorm, out var rectangleTexture);
            Assert.Equal((6, 4, PixelFormat.R8G8B8A8_UNorm), (rectangleTexture.Width, rectangleTexture.Height, rectangleTexture.Format));
            var rectanglePixels = rectangleTexture.GetData<byte>(CommandList(host));
            // Offset (1 * 6 + 2) * 4 is the first byte of the pixel at row 1, column 2 in a
            // 6-pixel-wide, 4-byte-per-pixel texture.
            Assert.Equal(new byte[] { 255, 0, 0, 255 }, rectanglePixels.Skip((1 * 6 + 2) * 4).Take(4)); // inside the unit square around the center
            Assert.Equal(new byte[] { 0, 0, 0, 255 }, rectanglePixels.Take(4)); // a corner keeps the background
            // Changing only Stroke Offset (with Stroke Enabled) redraws the outline at its new size.
            rectangle.Update(Vector2.Zero, new Vector2(2, 2), Vector2.Zero, Matrix.Identity, new Color4(0, 0, 0, 1), new Color4(1, 0, 0, 1), true, Color4.White, 0.5f, SkiaSharp.SKStrokeJoin.Miter, 1.5f, Vector2.Zero, true, new Int2(6, 4), PixelFormat.R8G8B8A8_UNorm, out rectangleTexture);
            var strokedPixels = rectangleTexture.GetData<byte>(CommandList(host));
            rectangle.Update(Vector2.Zero, new Vector2(2, 2), Vector2.Zero, Matrix.Identity, new Color4(0, 0, 0, 1), new Color4(1, 0, 0, 1), true, Color4.White, 0.5f, SkiaSharp.SKStrokeJoin.Miter, 1.5f, new Vector2(-1, -1), true, new Int2(6, 4), PixelFormat.R8G8B8A8_UNorm, out rectangleTexture);
            Assert.NotEqual(strokedPixels, rectangleTexture.GetData<byte>(CommandList(host)));
            var circle = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Source.Circle_P.Create(host.Context);
            // Only the size and format are checked for the circle. The B8G8R8A8 output format must
            // be kept as asked.
            circle.Update(Vector2.Zero, 0.5f, Matrix.Identity, new Color4(0, 0, 0, 1), new Color4(0, 1, 0, 1), true, Color4.White, 0.1f, 0f, false, new Int2(10, 6), PixelFormat.B8G8R8A8_UNorm, out var circleTexture);
            Assert.Equal((10, 6, PixelFormat.B8G8R8A8_UNorm), (circleTexture.Width, circleTexture.Height, circleTexture.Format));
            // Polygon: a filled triangle over the upper left half; with Stroke Enabled its outline is drawn on top.
            var polygon = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Source.Polygon_P.Create(host.Context);
            // The corners (-1,-1), (1,-1) and (-1,1) fill the half of the square above and left of
            // the diagonal running from (1,-1) to (-1,1).
            var triangle = new[] { new Vector2(-1, -1), new Vector2(1, -1), new Vector2(-1, 1) };
            // Red fill over a blue background, with a green stroke of width 0.25 that is off for
            // this call.
            polygon.Update(triangle, true, Matrix.Identity, new Color4(0, 0, 1, 1), new Color4(1, 0, 0, 1), true, new Color4(0, 1, 0, 1), 0.25f, SkiaSharp.SKStrokeJoin.Miter, 1.5f, SkiaSharp.SKStrokeCap.Butt, false, new Int2(16, 16), PixelFormat.R8G8B8A8_UNorm, out var polygonTexture);
            var polygonPixels = polygonTexture.GetData<byte>(CommandList(host));
            // Pixel (4,4) of the 16x16 texture lies inside the triangle and shows the red fill.
            // Pixel (12,12), checked next, lies beyond the diagonal and keeps the blue background.
            Assert.Equal(new byte[] { 255, 0, 0, 255 }, polygonPixels.Skip((4 * 16 + 4) * 4).Take(4)); // inside
            Assert.Equal(new byte[] { 0, 0, 255, 255 }, polygonPixels.Skip((12 * 16 + 12) * 4).Take(4)); // outside
            polygon.Update(triangle, true, Matrix.Identity, new Color4(0, 0, 1, 1), new Color4(1, 0, 0, 1), true, new Color4(0, 1, 0, 1), 0.25f, SkiaSharp.SKStrokeJoin.Miter, 1.5f, SkiaSharp.SKStrokeCap.Butt, true, new Int2(16, 16), PixelFormat.R8G8B8A8_UNorm, out polygonTexture);
            // Pixel (8,7), at row 7 and column 8, lies on the diagonal. With the stroke on it must
            // be green.
            Assert.Equal(new byte[] { 0, 255, 0, 255 }, polygonTexture.GetData<byte>(CommandList(host)).Skip((7 * 16 + 8) * 4).Take(4)); // on the long edge

            // Insert: a texture of the input's size (Input 2 drawn into it at Position); without Apply the input itself.
            var insert = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Insert_P.Create(host.Context);
            // Apply is true, so the result is a new texture of the input's 200x100 size, with the
            // second input placed at 10,5 from the top left.
            insert.Update(input, second, new Int2(10, 5), VL.Lib.Mathematics.RectangleAnchor.TopLeft, true, out var inserted);
            Assert.Equal((200, 100), (inserted.Width, inserted.Height));
            Assert.NotSame(input, inserted);
            // Apply is false, so the node returns the input texture itself.
            insert.Update(input, second, new Int2(10, 5), VL.Lib.Mathematics.RectangleAnchor.TopLeft, false, out inserted);
            Assert.Same(input, inserted);

            // The SkiaTexture node renders the layer into a render texture of Size and Format cleared to Clear Color: red where it drew, blue elsewhere.
            var red = new byte[] { 255, 0, 0, 255 };
            var blue = new byte[] { 0, 0, 255, 255 };
            // One 4-pixel row of the expected image: the layer's left half is red and the right
            // half keeps the blue clear colour. Two such rows form the 4x2 texture.
            var row = red.Concat(red).Concat(blue).Concat(blue);
            var skiaNode = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Source.SkiaTexture_P.Create(host.Context);
            // Size 4x2 in normalized space with a blue clear colour. The rendered bytes must equal
            // two copies of the expected row.
            skiaNode.Update(new HalfLayer(), new Int2(4, 2), VL.Skia.CommonSpace.Normalized, true, new Color4(0, 0, 1, 1), PixelFormat.R8G8B8A8_UNorm, out var skiaNodeTexture);
            Assert.Equal((4, 2, PixelFormat.R8G8B8A8_UNorm), (skiaNodeTexture.Width, skiaNodeTexture.Height, skiaNodeTexture.Format));
            Assert.Equal(row.Concat(row).ToArray(), skiaNodeTexture.GetData<byte>(CommandList(host)));

            // SkiaTexture: cleared to the background, then the layer drawn with Skia.
            using var skia = new VL.Stride.SkiaTexture(host.Context);
            // SkiaTexture is used directly here, with the same layer, size, space and clear colour
            // as the node above, and must yield the same bytes.
            var drawn = skia.Update(new HalfLayer(), new Int2(4, 2), VL.Skia.CommonSpace.Normalized, true, new Color4(0, 0, 1, 1), PixelFormat.R8G8B8A8_UNorm, false);
            Assert.Equal((4, 2, PixelFormat.R8G8B8A8_UNorm), (drawn.Width, drawn.Height, drawn.Format));
            Assert.Equal(row.Concat(row).ToArray(), drawn.GetData<byte>(CommandList(host)));
        }

        /// <summary>
        /// Supplies zero defaults for Vector3 and float through the static CreateDefault members.
        /// It is the type argument GizmoControlsState_R.Create needs for the vector and the float
        /// slots.
        /// </summary>
        private struct StepDefaults : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Vector3>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>
        {
            public static void CreateDefault(out Vector3 Output_Out) => Output_Out = Vector3.Zero;

            public static void CreateDefault(out float Output_Out) => Output_Out = 0f;
        }

        // The frame's mouse (in view-projection space, here the xy plane) and the ray under it, looking down -z.
        private static void Drag(_VL_Stride_Rendering_Gizmo_.Stride.Models.IManipulator_I manipulator, float x, float y)
            => manipulator.SetValues(Matrix.Identity, new Vector2(x, y), Vector3.Zero, Matrix.Identity, Matrix.Identity, Matrix.Identity, 1f, 0.05f, 1f,
                new Ray(new Vector3(x, y, 10), -Vector3.UnitZ), VL.Stride.Rendering.Models.TransformOrientation.Local);

        /// <summary>
        /// Moves a mouse over each gizmo handle and checks that only the axis of the handle that
        /// was hit changes. It also checks the gizmo's idle output, its view matrices when a camera
        /// component is absent, its colours and its state join and split.
        /// </summary>
        [Fact]
        public void Gizmo_DraggingTheMouseOverAHandleChangesTranslationRotationOrScaleAlongThatHandlesAxisOnly()
        {
            using var host = new Host();
            var context = host.Context;

            // The controls read the stand-in mouse (0..1, y down) into view-projection space (-1..1, y up).
            var controls = _VL_Stride_Rendering_Gizmo_.Stride.Models.GizmoControls_P.Create(context);
            // The mouse source is 200x100 pixels. Positions are given in 0..1 and the controls
            // convert them to the -1..1 range with y pointing up.
            var input = new Stride.Input.InputSourceStandIn(new Vector2(200, 100));
            controls.Entity.Get<VL.Stride.Input.InputSourceComponent>().InputSource = input;
            // Moves the mouse, sets the left button, runs the controls once, and returns the
            // converted position. It fails if the reported button state differs from the one that
            // was set.
            Vector2 MouseAt(float x, float y, bool down)
            {
                input.Mouse.MoveTo(new Vector2(x, y));
                input.Mouse.SetButton(Stride.Input.MouseButton.Left, down);
                // Update must run after the mouse changes, because the position is read from the
                // state that Update produces.
                controls.Update(true, null, out var controlsState, out _);
                controlsState.Split(out var position, out _, out var pressed, out _, out _, out _, out _, out _, out _, out _, out _);
                Assert.Equal(down, pressed);
                return position;
            }

            // Translation: the x arrow is hit; dragging the mouse up and right moves along x only.
            var translation = _VL_Stride_Rendering_Gizmo_.Stride.Models.TranslationManipulator_C.Create(context).Update(false);
            // (0.75, 0.5) becomes (0.75 * 2 - 1, 1 - 0.5 * 2) = (0.5, 0), a point on the x arrow.
            var at = MouseAt(0.75f, 0.5f, true);
            Assert.Equal(new Vector2(0.5f, 0f), at);
            Drag(translation, at.X, at.Y);
            ((_VL_Stride_Rendering_Gizmo_.Stride.Models.IManipulator_I)translation).Hittest(out var hovered);
            Assert.True(hovered);
            Assert.Equal(new[] { true, false, false }, translation.Active_Axis.ToArray());
            // The first Move after the hit sets the starting point. Its result is discarded, and
            // later moves are measured from that point.
            translation.Move_().Split(out _);
            // (0.9, 0.35) becomes (0.8, 0.3). The x change of 0.8 - 0.5 = 0.3 is kept, and the y
            // change of 0.3 is dropped because only x is active.
            at = MouseAt(0.9f, 0.35f, true);
            Drag(translation, at.X, at.Y);
            translation.Move_().Split(out var moved);
            Assert.Equal(0.3f, moved.X, 4);
            Assert.Equal((0f, 0f), (moved.Y, moved.Z));
            // Releasing the button closes the drag. The returned position is not needed.
            MouseAt(0.9f, 0.35f, false);

            // Rotation: the z ring (radius 1 in the xy plane) is hit; a quarter turn of the mouse around it turns about z only.
            var rotation = _VL_Stride_Rendering_Gizmo_.Stride.Models.RotationManipulator_C.Create(context).Update();
            // The point (1, 0) lies on the z ring of radius 1. Axis index 2 is the z axis,
            // matching the x, y, z order of the translation flags.
            Drag(rotation, 1f, 0f);
            rotation.Hittest(out hovered);
            Assert.Equal((true, 2), (hovered, rotation.Active_Axis));
            // As with translation, the first Move sets the starting angle and its result is
            // ignored.
            rotation.Move();
            // Moving from (1, 0) to (0, 1) sweeps a quarter turn counterclockwise about z. The
            // resulting quaternion is compared element by element against RotationZ(π/2) to four
            // decimal places.
            Drag(rotation, 0f, 1f);
            rotation.Move().Split(out var turned);
            var turnedMatrix = Matrix.RotationQuaternion(turned);
            var expected = Matrix.RotationZ(MathUtil.PiOverTwo);
            for (int i = 0; i < 16; i++)
                Assert.Equal(expected[i], turnedMatrix[i], 4);
            // Splitting the manipulator itself, outside Move, is expected to give the identity.
            rotation.Split(out var none);
            Assert.Equal(Quaternion.Identity, none);
            // Away from every ring nothing is hit, and moving does nothing.
            Drag(rotation, 0.3f, 0.2f);
            rotation.Hittest(out hovered).Move().Split(out none);
            Assert.Equal((false, Quaternion.Identity), (hovered, none));

            // Scale: the y cube (at 0, 1) is hit; dragging it out by half the gizmo size adds 0.5 to y only.
            var scale = _VL_Stride_Rendering_Gizmo_.Stride.Models.ScaleManipulator_C.Create(context).Update();
            // A ray straight down at (0.02, 1) passes through the y cube at (0, 1), so the scale
            // axis index becomes 1.
            scale.SetValues(Matrix.Identity, default, Vector3.Zero, Matrix.Identity, Matrix.Identity, Matrix.Identity, 1f, 0.05f, 1f, new Ray(new Vector3(0.02f, 1f, 10), -Vector3.UnitZ), default);
            scale.Hittest(out hovered);
            Assert.Equal((true, 1), (hovered, scale.Active_Axis));
            // A ray looking along z meets the y line where it crosses it: seen from the side (along x) to drag.
            scale.SetValues(Matrix.Identity, default, Vector3.Zero, Matrix.Identity, Matrix.Identity, Matrix.Identity, 1f, 0.05f, 1f, new Ray(new Vector3(10, 1f, 0), -Vector3.UnitX), default);
            // The first Move with the side ray fixes the starting point at y = 1.
            scale.Move();
            // The ray moves to y = 1.5 and z = 0.2. Only the y offset of 0.5 counts toward the
            // scale, because y is the active axis.
            scale.SetValues(Matrix.Identity, default, Vector3.Zero, Matrix.Identity, Matrix.Identity, Matrix.Identity, 1f, 0.05f, 1f, new Ray(new Vector3(10, 1.5f, 0.2f), -Vector3.UnitX), default);
            scale.Move().Split(out var scaled);
            Assert.Equal(new Vector3(0, 0.5f, 0), scaled);
            // ResetHit clears the active axis, so the next Move gives a zero scale change.
            scale.ResetHit().Move().Split(out scaled);
            Assert.Equal(Vector3.Zero, scaled);

            // The whole gizmo runs its manipulators for a camera; with no mouse button down nothing is active or moved.
            var camera = new Stride.Engine.Entity("Camera") { new Stride.Engine.CameraComponent() };
            var gizmo = _VL_Stride_Rendering_Gizmo_.Stride.Models.Gizmo_P.Create(context);
            // No mouse button is down in this context, so every delta is expected to be zero or
            // the identity and the gizmo inactive. A non-null entity must still be produced.
            gizmo.Update(Matrix.Identity, VL.Stride.Rendering.Models.TransformOrientation.Local, Vector3.Zero, Quaternion.Identity, true, false, true, true, camera, 0.03f, 1f, true, 1f,
                out var gizmoEntity, out var positionDelta, out var scaleDelta, out var rotationDelta, out _, out var gizmoActive);
            Assert.NotNull(gizmoEntity);
            Assert.Equal((Vector3.Zero, Vector3.Zero, Quaternion.Identity, false), (positionDelta, scaleDelta, rotationDelta, gizmoActive));
            // Facing the view of a camera entity that has no camera yet, the gizmo takes the identity for its view.
            var noCamera = new Stride.Engine.Entity("Camera");
            _VL_Stride_Rendering_Gizmo_.Stride.Models.Gizmo_P.Create(context).Update(Matrix.Identity, VL.Stride.Rendering.Models.TransformOrientation.View, Vector3.Zero, Quaternion.Identity, true, false, true, true, noCamera, 0.03f, 1f, true, 1f,
                out gizmoEntity, out positionDelta, out _, out _, out _, out gizmoActive);
            Assert.Equal((Vector3.Zero, false), (positionDelta, gizmoActive));
            // With no camera the facing matrix is the identity, and the placed matrix is just the
            // translation to (1, 2, 3).
            _VL_Stride_Rendering_Gizmo_.Stride.Models._Operations_.GetMatrices(Matrix.Identity, new Vector3(1, 2, 3), Quaternion.Identity, VL.Stride.Rendering.Models.TransformOrientation.View, noCamera, out var placed, out _, out var facing);
            Assert.Equal((Matrix.Translation(1, 2, 3), Matrix.Identity), (placed, facing));

            // Idle axes are drawn half transparent, active ones opaque.
            _VL_Stride_Rendering_Gizmo_.Stride.Models.Colors_R.Create(context).Axis(out var idleColors, out var activeColors);
            Assert.All(idleColors, c => Assert.Equal(0.5f, c.A));
            Assert.All(activeColors, c => Assert.Equal(1f, c.A));

            // The controls' state joins what the mouse did and splits it again; an unchanged join keeps the state.
            var state = _VL_Stride_Rendering_Gizmo_.Stride.Models.GizmoControlsState_R<Vector3, float, float, float>.Create<StepDefaults>(context);
            // Joining values that differ from the defaults must yield a new state object.
            var joined = state.Join(new Vector2(3, 4), Vector3.UnitY, true, false, false, false, 15f, 1f, 45f, false, 2f);
            Assert.NotSame(state, joined);
            // Joining the same values again must return the same instance, so unchanged input
            // keeps the state.
            Assert.Same(joined, joined.Join(new Vector2(3, 4), Vector3.UnitY, true, false, false, false, 15f, 1f, 45f, false, 2f));
            // Split returns the fields in the order Join takes them. The values that were passed
            // must come back in their slots.
            joined.Split(out var mouse, out var nudge, out var left, out var right, out _, out _, out var small, out _, out var big, out _, out var size);
            Assert.Equal((new Vector2(3, 4), Vector3.UnitY, true, false, 15f, 45f, 2f), (mouse, nudge, left, right, small, big, size));
        }

        /// <summary>
        /// Checks that both converters reject pixel formats they cannot handle, by throwing
        /// NotSupportedException.
        /// </summary>
        [Fact]
        public void PixelsAreOnlyReadAndDrawnInFormatsTheyCanBe()
        {
            using var host = new Host();
            // A video frame holds 8-bit RGBA: a float texture can't become one.
            var toStream = new VL.Stride.Video.TextureToVideoStream { Texture = NewTexture(host, 2, 2, PixelFormat.R16G16B16A16_Float) };
            // A new RenderContext wrapped around the host's graphics context is enough to call
            // Draw directly, without a render pipeline.
            var context = new Stride.Rendering.RenderDrawContext(new Stride.Rendering.RenderContext(), VL.Stride.Resources.GetGraphicsContext(host.Context));
            Assert.Throws<NotSupportedException>(() => toStream.Draw(context));
            // Skia draws on 8-bit and float RGBA, not on one-channel textures.
            using var skia = new VL.Stride.SkiaTexture(host.Context);
            // R32_Float has one channel, so Update must throw before it draws.
            Assert.Throws<NotSupportedException>(() => skia.Update(new HalfLayer(), new Int2(2, 2), VL.Skia.CommonSpace.Normalized, true, Color4.Black, PixelFormat.R32_Float, false));
        }
    }
}
