using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.AppServices;
using VL.Core;
using VL.Stride.Rendering;

namespace Program.Tests
{
    public class RenderingTests
    {
        /// <summary>A draw context as a frame's renderers get it: a render view and a command list of a device.</summary>
        static RenderDrawContext NewDrawContext(RenderView view = null)
        {
            var device = new GraphicsDevice(new GraphicsAdapter("test", "0", 0, new GraphicsOutput[0]));
            return new RenderDrawContext(new RenderContext { RenderView = view ?? new RenderView() }, new GraphicsContext(device));
        }

        static RenderView NewView(Matrix view, Matrix projection)
            => new RenderView { View = view, Projection = projection, ViewProjection = view * projection };

        /// <summary>Records the render view current at each draw.</summary>
        sealed class ViewRecorder : IGraphicsRendererBase
        {
            public readonly List<RenderView> Views = new List<RenderView>();
            public void Draw(RenderDrawContext context) => Views.Add(context.RenderContext.RenderView);
        }

        static IVLNode Create(Host host, string name, string category)
            => CompilationHelper.CreateNodeById(host.Context.CreateSubContext("test", name), name, category);

        static void Write<T>(IVLNode node, int index, T value) => CompilationHelper.WritePin(node.Inputs[index], ref value);

        static T Read<T>(IVLNode node, int index)
        {
            CompilationHelper.ReadPin(node.Outputs[index], out T value);
            return value;
        }

        [Fact]
        public void WithRenderViewDrawsItsInputWithTheViewGivenAndRestoresThePreviousOne()
        {
            using var host = new Host();
            var node = Create(host, "WithRenderView", "Stride.Rendering.Advanced");
            var recorder = new ViewRecorder();
            var view = NewView(Matrix.Translation(0, 0, -5), Matrix.Scaling(2));
            Write<IGraphicsRendererBase>(node, 0, recorder);
            Write(node, 1, view);
            node.Update();

            var frameView = new RenderView();
            var context = NewDrawContext(frameView);
            ((IGraphicsRendererBase)Read<WithRenderView>(node, 0)).Draw(context);

            Assert.Same(view, Assert.Single(recorder.Views));
            Assert.Same(frameView, context.RenderContext.RenderView);
        }

        [Fact]
        public void ConstantColorShaderCarriesItsColorAndTheWorldViewProjectionOfTheViewItIsDrawnWith()
        {
            using var host = new Host();
            var node = Create(host, "ConstantColorShader", "Stride.Rendering.DrawShaders");
            var world = Matrix.Translation(1, 2, 3);
            Write(node, 0, new Color4(1, 0, 0, 1));
            Write(node, 1, world);
            node.Update();

            var view = NewView(Matrix.Translation(0, 0, -5), Matrix.Scaling(0.5f));
            var effect = Read<IEffect>(node, 0);
            var instance = effect.SetParameters(view, NewDrawContext(view));

            Assert.Equal(new Color4(1, 0, 0, 1), instance.Parameters.Get(DrawEffect.ColorKey));
            Assert.Equal(world * view.ViewProjection, instance.Parameters.Get(TransformationKeys.WorldViewProjection));
            var origin = Vector3.TransformCoordinate(Vector3.Zero, instance.Parameters.Get(TransformationKeys.WorldViewProjection));
            Assert.Equal(new Vector3(0.5f, 1f, -1f), origin);
        }

        [Fact]
        public void WithinCommonSpacePixelTopLeftMapsTheCornersOfTheRenderTargetOntoClipSpace()
        {
            using var host = new Host();
            var node = Create(host, "WithinCommonSpace", "Stride.Rendering.Advanced");
            var recorder = new ViewRecorder();
            Write<IGraphicsRendererBase>(node, 0, recorder);
            Write(node, 1, CommonSpace.PixelTopLeft);
            node.Update();

            var context = NewDrawContext(new RenderView { ViewSize = new Vector2(200, 100) });
            Read<WithinCommonSpace>(node, 0).Draw(context);

            var projection = Assert.Single(recorder.Views).ViewProjection;
            Assert.Equal(new Vector3(-1, 1, 0), Vector3.TransformCoordinate(Vector3.Zero, projection));
            Assert.Equal(new Vector3(1, -1, 0), Vector3.TransformCoordinate(new Vector3(200, 100, 0), projection));
        }
    
        /// <summary>Records the order of draws it takes part in.</summary>
        sealed class OrderRecorder : IGraphicsRendererBase
        {
            readonly List<string> log; readonly string name;
            public OrderRecorder(List<string> log, string name) { this.log = log; this.name = name; }
            public void Draw(RenderDrawContext context) => log.Add(name);
        }

        [Fact]
        public void GroupDrawsItsRenderersInOrderAndNothingWhenDisabled()
        {
            using var host = new Host();
            var log = new List<string>();
            var builder = new VL.Lib.Collections.SpreadBuilder<IGraphicsRendererBase>();
            builder.Add(new OrderRecorder(log, "a"));
            builder.Add(null);
            builder.Add(new OrderRecorder(log, "b"));
            var group = _VL_Stride_Rendering_.Stride.Rendering.Group_P.Create(host.Context);
            group = group.Update(builder.ToSpread(), true, out var renderer);
            renderer.Draw(NewDrawContext());
            Assert.Equal(new[] { "a", "b" }, log);

            group.Update(builder.ToSpread(), false, out renderer);
            renderer.Draw(NewDrawContext());
            Assert.Equal(2, log.Count);

            // The other copy of the node draws the same way.
            var other = _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR.Create(host.Context);
            other.Update(builder.ToSpread(), out var otherRenderer);
            otherRenderer.Draw(NewDrawContext());
            Assert.Equal(new[] { "a", "b", "a", "b" }, log);
        }

        [Fact]
        public void RenderWithDrawsItsInputWithTheViewProjectionOfTheViewAndProjectionGiven()
        {
            using var host = new Host();
            var recorder = new ViewRecorder();
            var view = Matrix.Translation(0, 0, -4);
            var projection = Matrix.PerspectiveFovRH(1f, 1.5f, 0.1f, 50f);
            var node = _VL_Stride_Rendering_.Stride.Rendering.WithViewProjection.Create(host.Context);
            node.Update(recorder, view, projection, 0.1f, 50f, out var renderer);
            renderer.Draw(NewDrawContext());

            var drawnWith = Assert.Single(recorder.Views);
            Assert.Equal(view * projection, drawnWith.ViewProjection);
            Assert.Equal(0.1f, drawnWith.NearClipPlane);
            Assert.Equal(50f, drawnWith.FarClipPlane);

            // The copy of the node in the other file draws alike.
            var fast = _VL_Stride_Rendering_.Stride.Rendering.WithViewProjection_P.Create(host.Context);
            fast.Update(recorder, view, projection, 0.1f, 50f, out var fastRenderer);
            fastRenderer.Draw(NewDrawContext());
            Assert.Equal(view * projection, recorder.Views[1].ViewProjection);
        }

        sealed class Counter { public int Draws; public bool Disposed; }

        [Fact]
        public void CustomRendererMakesItsStateOnceAndHandsItToEachDraw()
        {
            using var host = new Host();
            var created = 0;
            var node = _VL_Stride_Rendering_.Stride.Rendering.CustomRenderer<Counter>.Create(host.Context);
            node.Update(() => { created++; return new Counter(); }, (state, context) => { state.Draws++; return state; }, out var renderer);
            var context = NewDrawContext();
            renderer.Draw(context);
            renderer.Draw(context);
            var instance = node.Instance;
            Assert.Equal(1, created);
            Assert.Equal(2, instance.State.Draws);

            node.Dispose_();
            Assert.Null(instance.State);
        }

        [Fact]
        public void ClearRendererClearsFirstWithTheValuesSetThenDrawsItsInput()
        {
            using var host = new Host();
            var log = new List<string>();
            var node = _VL_Stride_Rendering_.Stride.Rendering.ClearRenderer_P.Create(host.Context);
            node.Update(new OrderRecorder(log, "input"), out var output);
            node.SetColor(new Color4(0.2f, 0.4f, 0.6f, 1)).SetDepth(0.5f).SetEnabled(false);

            var group = Assert.IsType<GraphicsRendererGroup>(output);
            var clear = Assert.IsType<global::Stride.Rendering.Compositing.ClearRenderer>(group.Renderers[0]);
            Assert.Equal(new Color4(0.2f, 0.4f, 0.6f, 1), clear.Color);
            Assert.Equal(0.5f, clear.Depth);
            Assert.False(clear.Enabled);
            output.Draw(NewDrawContext());
            Assert.Equal(new[] { "input" }, log);
        }

        /// <summary>A draw context of the host's own device, as the frame's renderers get it.</summary>
        static RenderDrawContext HostDrawContext(Host host, RenderView view)
            => new RenderDrawContext(new RenderContext { RenderView = view }, VL.Stride.Resources.GetGraphicsContext(host.Context));

        /// <summary>The vertices in the vertex buffer of the renderer's mesh, read back from the device.</summary>
        static Vector4[] Vertices(Host host, _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C renderer)
        {
            var binding = renderer.Mesh.Draw.VertexBuffers[0];
            Assert.Equal(16, binding.Stride);
            var vertices = binding.Buffer.GetData<Vector4>(VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList);
            Assert.Equal(binding.Count, vertices.Length);
            return vertices;
        }

        static Color4 ColorOf(Vector4 vertex) => _VL_Stride_Rendering_.Stride.Models.Meshes.GeometryUtils._Operations_.UnpackColor(vertex.W);

        static Vector3 Xyz(Vector4 v) => new Vector3(v.X, v.Y, v.Z);

        /// <summary>Draws the renderer with a view and checks the effect was handed the transformation times that view.</summary>
        static void AssertDrawnWith(Host host, _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C renderer, Matrix transformation)
        {
            var view = NewView(Matrix.Translation(0, 0, -10), Matrix.Scaling(0.1f));
            var draws = renderer.DrawCount;
            ((IGraphicsRendererBase)renderer).Draw(HostDrawContext(host, view));
            Assert.Equal(draws + 1, renderer.DrawCount);
            Assert.Equal(transformation * view.ViewProjection, renderer.LastEffectInstance.Parameters.Get(TransformationKeys.WorldViewProjection));
        }

        [Fact]
        public void ArrowRendererBuildsAShaftAndAHeadAtToInItsColor()
        {
            using var host = new Host();
            var transformation = Matrix.Translation(5, 0, 0);
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.ArrowRenderer_P.Create(host.Context);
            node.Update(transformation, Vector3.Zero, new Vector3(0, 2, 0), new Color4(1, 0.5f, 0, 1), 1f, true, out var renderer);

            Assert.Equal(global::Stride.Graphics.PrimitiveType.LineList, renderer.DrawTopology);
            var vertices = Vertices(host, renderer);
            Assert.Equal(10, vertices.Length);
            Assert.Equal(Vector3.Zero, Xyz(vertices[0]));
            Assert.Equal(new Vector3(0, 2, 0), Xyz(vertices[1]));
            // Each line of the head leaves the tip and leans back towards From by a tenth of the length.
            for (int i = 2; i < 10; i += 2)
            {
                Assert.Equal(new Vector3(0, 2, 0), Xyz(vertices[i]));
                Assert.Equal(1.8f, vertices[i + 1].Y, 4);
            }
            Assert.All(vertices, v => Assert.Equal(new Color4(1, 0.5f, 0, 1).ToRgba(), ColorOf(v).ToRgba()));
            AssertDrawnWith(host, renderer, transformation);

            // Disabled, a draw does not reach the effect.
            node.Update(transformation, Vector3.Zero, new Vector3(0, 2, 0), new Color4(1, 0.5f, 0, 1), 1f, false, out renderer);
            var draws = renderer.DrawCount;
            ((IGraphicsRendererBase)renderer).Draw(HostDrawContext(host, new RenderView()));
            Assert.Equal(draws, renderer.DrawCount);
        }

        [Fact]
        public void AxisRendererDrawsRedGreenBlueAxesAsLongAsTheRadius()
        {
            using var host = new Host();
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.AxisRenderer_P.Create(host.Context);
            node.Update(Matrix.Identity, 3, true, out var renderer);
            var vertices = Vertices(host, renderer);
            Assert.Equal(6, vertices.Length);
            Assert.Equal(new Vector3(3, 0, 0), Xyz(vertices[1]));
            Assert.Equal(new Vector3(0, 3, 0), Xyz(vertices[3]));
            Assert.Equal(new Vector3(0, 0, 3), Xyz(vertices[5]));
            Assert.Equal(new Color4(1, 0, 0, 1), ColorOf(vertices[0]));
            Assert.Equal(new Color4(0, 0, 1, 1), ColorOf(vertices[5]));
            AssertDrawnWith(host, renderer, Matrix.Identity);

            // A radius below one is taken as one.
            var other = _VL_Stride_Rendering_.Stride.Models.Meshes.AxisRenderer_Rl7n8bbU7VcNlMrO3hNPfM.Create(host.Context);
            other.Update(Matrix.Identity, 0, out var otherRenderer);
            Assert.Equal(new Vector3(1, 0, 0), Xyz(Vertices(host, otherRenderer)[1]));
        }

        [Fact]
        public void BoxFrameRendererDrawsTheTwelveEdgesOfTheUnitBox()
        {
            using var host = new Host();
            var transformation = Matrix.Scaling(2);
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.BoxFrameRenderer_P.Create(host.Context);
            node.Update(transformation, new Color4(0, 1, 0, 1), true, out var renderer);
            var vertices = Vertices(host, renderer);
            Assert.Equal(24, vertices.Length);
            for (int i = 0; i < 24; i += 2)
            {
                // Each edge is one unit long, along one axis, between two corners of the box.
                Assert.Equal(1f, (Xyz(vertices[i + 1]) - Xyz(vertices[i])).Length(), 5);
                Assert.Equal(0.5f, System.Math.Abs(vertices[i].X));
            }
            AssertDrawnWith(host, renderer, transformation);
        }

        [Fact]
        public void RayRendererDrawsALineAlongTheRayAsLongAsGiven()
        {
            using var host = new Host();
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.RayRenderer_P.Create(host.Context);
            node.Update(Matrix.Identity, 4f, new Color4(1, 1, 0, 1), new Ray(new Vector3(1, 1, 1), new Vector3(0, 0, -2)), true, out var renderer);
            var vertices = Vertices(host, renderer);
            Assert.Equal(new Vector3(1, 1, 1), Xyz(vertices[0]));
            Assert.Equal(new Vector3(1, 1, -3), Xyz(vertices[1]));
            AssertDrawnWith(host, renderer, Matrix.Identity);
        }

        [Fact]
        public void AxisAndGridRendererLeavesTheCenterLinesOfTheGridToTheAxis()
        {
            using var host = new Host();
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.AxisAndGridRenderer_RRQcBWAYpcdOUpU0QSEDtQ.Create(host.Context);
            node.Update(Matrix.Identity, true, true, new Color4(0.2f, 0.2f, 0.2f, 1), 2, out var renderer);
            var vertices = Vertices(host, renderer);
            // Radius 2: lines at -2, -1, 1, 2 in both directions (4 vertices each) and the 6 of the axis.
            Assert.Equal(4 * 4 + 6, vertices.Length);
            AssertDrawnWith(host, renderer, Matrix.Identity);

            node.Update(Matrix.Identity, false, true, new Color4(0.2f, 0.2f, 0.2f, 1), 2, out renderer);
            Assert.Equal(5 * 4, Vertices(host, renderer).Length);
        }
}
}
