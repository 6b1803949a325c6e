/*
 * Exercises VL.Stride rendering, mesh, camera and texture nodes by driving their node classes
 * directly or through the node factory, then drawing their output renderers or reading their
 * outputs. Each test makes its own Host and disposes it at the end through using, so nodes,
 * devices and GPU resources live no longer than one test. Recorder renderers (ViewRecorder,
 * OrderRecorder, DrawAction) stand in as input renderers and capture the render view, draw order
 * or render target a node hands down while it draws. Meshes and textures are built on the host's
 * device (NewMesh, NewPixelTexture, NewTarget), and their buffers are read back through the host's
 * command list so GPU contents can be compared with plain arrays. Most nodes only act once Update
 * has set their inputs, and several only once their renderer is drawn, so every test keeps that
 * order: Update, then Draw, then often another Update to read results.
 */
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.AppServices;
using VL.Core;
using VL.Stride.Rendering;

namespace Program.Tests
{
    /// <summary>
    /// The only state shared between tests is the static readonly quad data, the pixel table and
    /// the Pos4 declaration, none of which a test changes, so the tests do not depend on each
    /// other's order.
    /// </summary>
    public class RenderingTests
    {
        /// <summary>A draw context as a frame's renderers get it: a render view and a command list of a device.</summary>
        static RenderDrawContext NewDrawContext(RenderView view = null)
        {
            // The device comes from an adapter with no outputs and is not the host's device, so
            // this context only suits nodes that read the render view; tests that read GPU data
            // back use HostDrawContext instead.
            var device = new GraphicsDevice(new GraphicsAdapter("test", "0", 0, new GraphicsOutput[0]));
            // A null view becomes a fresh empty RenderView, so RenderContext.RenderView is never
            // null for the node being drawn.
            return new RenderDrawContext(new RenderContext { RenderView = view ?? new RenderView() }, new GraphicsContext(device));
        }

        /// <summary>
        /// ViewProjection is filled in here as view * projection, with the view applied first, and
        /// tests compare node results against this field.
        /// </summary>
        static RenderView NewView(Matrix view, Matrix projection)
            => new RenderView { View = view, Projection = projection, ViewProjection = view * projection };

        /// <summary>Records the render view current at each draw.</summary>
        sealed class ViewRecorder : IGraphicsRendererBase
        {
            /// <summary>
            /// One entry per Draw, in draw order, so Assert.Single on it checks that the input was
            /// drawn exactly once.
            /// </summary>
            public readonly List<RenderView> Views = new List<RenderView>();
            /// <summary>
            /// The view object itself is stored rather than its matrices, so tests can use
            /// Assert.Same to check which view was current.
            /// </summary>
            public void Draw(RenderDrawContext context) => Views.Add(context.RenderContext.RenderView);
        }

        /// <summary>
        /// The sub-context is named after the node; the returned node's pins are then reached by
        /// position through Write and Read, so those indices follow the node's own pin order.
        /// </summary>
        static IVLNode Create(Host host, string name, string category)
            => CompilationHelper.CreateNodeById(host.Context.CreateSubContext("test", name), name, category);

        /// <summary>
        /// WritePin takes the value by ref, hence the local copy through the parameter; index is a
        /// position in node.Inputs.
        /// </summary>
        static void Write<T>(IVLNode node, int index, T value) => CompilationHelper.WritePin(node.Inputs[index], ref value);

        /// <summary>
        /// Reads output pin index as type T; the cast inside ReadPin decides what T may be.
        /// </summary>
        static T Read<T>(IVLNode node, int index)
        {
            CompilationHelper.ReadPin(node.Outputs[index], out T value);
            return value;
        }

        /// <summary>
        /// The node's input renderer must see the given view during its draw and the frame's view
        /// must be back once the draw returns.
        /// </summary>
        [Fact]
        public void WithRenderViewDrawsItsInputWithTheViewGivenAndRestoresThePreviousOne()
        {
            using var host = new Host();
            // Pin 0 of WithRenderView takes the renderer to draw, pin 1 the view to draw it with.
            var node = Create(host, "WithRenderView", "Stride.Rendering.Advanced");
            var recorder = new ViewRecorder();
            var view = NewView(Matrix.Translation(0, 0, -5), Matrix.Scaling(2));
            Write<IGraphicsRendererBase>(node, 0, recorder);
            Write(node, 1, view);
            // Update applies the written pins; the output read below would not yet carry them
            // without it.
            node.Update();

            // A distinct view object stands for the frame's current view, so the check after the
            // draw can tell whether it was restored.
            var frameView = new RenderView();
            var context = NewDrawContext(frameView);
            ((IGraphicsRendererBase)Read<WithRenderView>(node, 0)).Draw(context);

            // Assert.Same rather than Equal: the recorder must have seen the very view object
            // written to pin 1.
            Assert.Same(view, Assert.Single(recorder.Views));
            // After Draw returns, the context holds the frame's view again, so renderers drawn
            // after this node are unaffected.
            Assert.Same(frameView, context.RenderContext.RenderView);
        }

        [Fact]
        public void ConstantColorShaderCarriesItsColorAndTheWorldViewProjectionOfTheViewItIsDrawnWith()
        {
            using var host = new Host();
            // Pin 0 takes the color, pin 1 the world matrix.
            var node = Create(host, "ConstantColorShader", "Stride.Rendering.DrawShaders");
            var world = Matrix.Translation(1, 2, 3);
            Write(node, 0, new Color4(1, 0, 0, 1));
            Write(node, 1, world);
            node.Update();

            // A view moving everything 5 units along negative z and a projection halving all
            // coordinates.
            var view = NewView(Matrix.Translation(0, 0, -5), Matrix.Scaling(0.5f));
            var effect = Read<IEffect>(node, 0);
            // The effect's parameters are only filled when SetParameters gets a view and a draw
            // context; the instance returned holds them.
            var instance = effect.SetParameters(view, NewDrawContext(view));

            Assert.Equal(new Color4(1, 0, 0, 1), instance.Parameters.Get(DrawEffect.ColorKey));
            // World-view-projection is world times the view's ViewProjection, in that order.
            Assert.Equal(world * view.ViewProjection, instance.Parameters.Get(TransformationKeys.WorldViewProjection));
            // Worked through: the origin moves by the world to (1, 2, 3), by the view to (1, 2,
            // -2), and the 0.5 scale makes (0.5, 1, -1); w stays 1, so TransformCoordinate's
            // divide changes nothing.
            var origin = Vector3.TransformCoordinate(Vector3.Zero, instance.Parameters.Get(TransformationKeys.WorldViewProjection));
            Assert.Equal(new Vector3(0.5f, 1f, -1f), origin);
        }

        [Fact]
        public void WithinCommonSpacePixelTopLeftMapsTheCornersOfTheRenderTargetOntoClipSpace()
        {
            using var host = new Host();
            // Pin 0 takes the renderer to draw, pin 1 the common space to draw it in.
            var node = Create(host, "WithinCommonSpace", "Stride.Rendering.Advanced");
            var recorder = new ViewRecorder();
            Write<IGraphicsRendererBase>(node, 0, recorder);
            Write(node, 1, CommonSpace.PixelTopLeft);
            node.Update();

            // The view size of 200 by 100 pixels is what the pixel space is derived from, so the
            // mapping below depends on it.
            var context = NewDrawContext(new RenderView { ViewSize = new Vector2(200, 100) });
            Read<WithinCommonSpace>(node, 0).Draw(context);

            // The node hands its input a view of its own, whose ViewProjection carries the pixel
            // mapping.
            var projection = Assert.Single(recorder.Views).ViewProjection;
            // Pixel (0, 0), the top left corner, lands on clip (-1, 1).
            Assert.Equal(new Vector3(-1, 1, 0), Vector3.TransformCoordinate(Vector3.Zero, projection));
            // Pixel (200, 100), the bottom right corner, lands on clip (1, -1): x is scaled by
            // 2/200 and y by -2/100, so y points down in pixels.
            Assert.Equal(new Vector3(1, -1, 0), Vector3.TransformCoordinate(new Vector3(200, 100, 0), projection));
        }
    
        /// <summary>Records the order of draws it takes part in.</summary>
        sealed class OrderRecorder : IGraphicsRendererBase
        {
            /// <summary>
            /// The log is shared by all recorders of a test, which is what lets it show the order
            /// across them.
            /// </summary>
            readonly List<string> log; readonly string name;
            public OrderRecorder(List<string> log, string name) { this.log = log; this.name = name; }
            /// <summary>
            /// Adds this recorder's name once per draw.
            /// </summary>
            public void Draw(RenderDrawContext context) => log.Add(name);
        }

        /// <summary>
        /// Uses Group_P with its enabled flag and Group_JjpUJ7D6yd9L6tZwkMXdAR without one, on the
        /// same spread of renderers.
        /// </summary>
        [Fact]
        public void GroupDrawsItsRenderersInOrderAndNothingWhenDisabled()
        {
            using var host = new Host();
            var log = new List<string>();
            var builder = new VL.Lib.Collections.SpreadBuilder<IGraphicsRendererBase>();
            builder.Add(new OrderRecorder(log, "a"));
            // A null entry between a and b: the expected log below holds only a and b, so the
            // group passes over the null without drawing anything for it.
            builder.Add(null);
            builder.Add(new OrderRecorder(log, "b"));
            var group = _VL_Stride_Rendering_.Stride.Rendering.Group_P.Create(host.Context);
            // Update hands back the node to use for the next call, so group is reassigned before
            // its second Update.
            group = group.Update(builder.ToSpread(), true, out var renderer);
            renderer.Draw(NewDrawContext());
            Assert.Equal(new[] { "a", "b" }, log);

            // Enabled is false now; the renderer handed out draws nothing, so the log keeps its
            // two entries.
            group.Update(builder.ToSpread(), false, out renderer);
            renderer.Draw(NewDrawContext());
            Assert.Equal(2, log.Count);

            // The other copy of the node draws the same way.
            var other = _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR.Create(host.Context);
            // Group_JjpUJ7D6yd9L6tZwkMXdAR.Update takes no enabled flag.
            other.Update(builder.ToSpread(), out var otherRenderer);
            otherRenderer.Draw(NewDrawContext());
            // The log keeps growing across the whole test, so a, b from the first draw come before
            // this draw's a, b.
            Assert.Equal(new[] { "a", "b", "a", "b" }, log);
        }

        [Fact]
        public void RenderWithDrawsItsInputWithTheViewProjectionOfTheViewAndProjectionGiven()
        {
            using var host = new Host();
            var recorder = new ViewRecorder();
            var view = Matrix.Translation(0, 0, -4);
            // Field of view 1 radian, aspect 1.5, near 0.1 and far 50.
            var projection = Matrix.PerspectiveFovRH(1f, 1.5f, 0.1f, 50f);
            var node = _VL_Stride_Rendering_.Stride.Rendering.WithViewProjection.Create(host.Context);
            // The near and far values passed here are the ones the drawn view must carry.
            node.Update(recorder, view, projection, 0.1f, 50f, out var renderer);
            renderer.Draw(NewDrawContext());

            var drawnWith = Assert.Single(recorder.Views);
            // The drawn view's ViewProjection is the product of the two matrices given, view
            // first.
            Assert.Equal(view * projection, drawnWith.ViewProjection);
            // Near and far are carried onto the view as given, not read back from the projection
            // matrix.
            Assert.Equal(0.1f, drawnWith.NearClipPlane);
            Assert.Equal(50f, drawnWith.FarClipPlane);

            // The copy of the node in the other file draws alike.
            var fast = _VL_Stride_Rendering_.Stride.Rendering.WithViewProjection_P.Create(host.Context);
            // The same recorder is reused, so this draw's view is Views[1], after the first
            // node's.
            fast.Update(recorder, view, projection, 0.1f, 50f, out var fastRenderer);
            fastRenderer.Draw(NewDrawContext());
            Assert.Equal(view * projection, recorder.Views[1].ViewProjection);
        }

        /// <summary>
        /// Draws is counted by the draw function below; Disposed is not set by any code in this
        /// test.
        /// </summary>
        sealed class Counter { public int Draws; public bool Disposed; }

        [Fact]
        public void CustomRendererMakesItsStateOnceAndHandsItToEachDraw()
        {
            using var host = new Host();
            // Counts calls of the creation function, to prove the state is made once.
            var created = 0;
            var node = _VL_Stride_Rendering_.Stride.Rendering.CustomRenderer<Counter>.Create(host.Context);
            // The draw function gets the current state and returns the state for the next draw,
            // here the same object with Draws raised by one.
            node.Update(() => { created++; return new Counter(); }, (state, context) => { state.Draws++; return state; }, out var renderer);
            var context = NewDrawContext();
            renderer.Draw(context);
            // Two draws with the same context; the state must survive between them.
            renderer.Draw(context);
            var instance = node.Instance;
            // One creation for two draws: the state is made on first use and kept.
            Assert.Equal(1, created);
            // instance.State is the object both draws worked on, so its count is 2.
            Assert.Equal(2, instance.State.Draws);

            // After Dispose_, the instance no longer holds the state.
            node.Dispose_();
            Assert.Null(instance.State);
        }

        [Fact]
        public void ClearRendererClearsFirstWithTheValuesSetThenDrawsItsInput()
        {
            using var host = new Host();
            var log = new List<string>();
            // ClearRenderer_P.Create gives a node whose clear values are set through chained
            // setters after Update.
            var node = _VL_Stride_Rendering_.Stride.Rendering.ClearRenderer_P.Create(host.Context);
            node.Update(new OrderRecorder(log, "input"), out var output);
            // Each setter returns an object the next setter is called on; the values set here
            // after Update still show in the output read below.
            node.SetColor(new Color4(0.2f, 0.4f, 0.6f, 1)).SetDepth(0.5f).SetEnabled(false);

            // The output is a group whose first renderer is the clear, and the input comes after
            // it.
            var group = Assert.IsType<GraphicsRendererGroup>(output);
            var clear = Assert.IsType<global::Stride.Rendering.Compositing.ClearRenderer>(group.Renderers[0]);
            Assert.Equal(new Color4(0.2f, 0.4f, 0.6f, 1), clear.Color);
            Assert.Equal(0.5f, clear.Depth);
            // Enabled false reaches the ClearRenderer itself.
            Assert.False(clear.Enabled);
            // A node from CreateDefault takes a depth the same way.
            var defaultNode = _VL_Stride_Rendering_.Stride.Rendering.ClearRenderer_P.CreateDefault().SetDepth(0.25f);
            // Reads the ClearRenderer from output 0 of the inner node __p_Osqk4sRkJLHMoYjX8ehIJY
            // of the default node.
            VL.AppServices.CompilationHelper.ReadPin<global::Stride.Rendering.Compositing.ClearRenderer>(defaultNode.__p_Osqk4sRkJLHMoYjX8ehIJY.Outputs[0], out var defaultClear);
            Assert.Equal(0.25f, defaultClear.Depth);
            // The clear is disabled, yet the group still draws the input, once.
            output.Draw(NewDrawContext());
            Assert.Equal(new[] { "input" }, log);
        }

        /// <summary>A draw context of the host's own device, as the frame's renderers get it.</summary>
        static RenderDrawContext HostDrawContext(Host host, RenderView view)
            => new RenderDrawContext(new RenderContext { RenderView = view }, VL.Stride.Resources.GetGraphicsContext(host.Context));

        /// <summary>The vertices in the vertex buffer of the renderer's mesh, read back from the device.</summary>
        static Vector4[] Vertices(Host host, _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C renderer)
        {
            // The first and only vertex buffer binding of the renderer's mesh.
            var binding = renderer.Mesh.Draw.VertexBuffers[0];
            // 16 bytes per vertex: one Vector4, with xyz the position and w the packed color that
            // ColorOf unpacks.
            Assert.Equal(16, binding.Stride);
            // GetData reads the buffer back through the host's command list, so the buffer must
            // belong to the host's device.
            var vertices = binding.Buffer.GetData<Vector4>(VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList);
            // The buffer read back holds exactly as many vertices as the binding declares.
            Assert.Equal(binding.Count, vertices.Length);
            return vertices;
        }

        /// <summary>
        /// Unpacks the color the renderer packed into a vertex's w.
        /// </summary>
        static Color4 ColorOf(Vector4 vertex) => _VL_Stride_Rendering_.Stride.Models.Meshes.GeometryUtils._Operations_.UnpackColor(vertex.W);

        static Vector3 Xyz(Vector4 v) => new Vector3(v.X, v.Y, v.Z);

        /// <summary>Draws the renderer with a view and checks the effect was handed the transformation times that view.</summary>
        static void AssertDrawnWith(Host host, _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C renderer, Matrix transformation)
        {
            // Moves the scene 10 units along negative z and scales it by 0.1, so a wrong matrix
            // order would give a different product.
            var view = NewView(Matrix.Translation(0, 0, -10), Matrix.Scaling(0.1f));
            // The count before the draw, so the check below sees exactly one more draw reach the
            // effect.
            var draws = renderer.DrawCount;
            ((IGraphicsRendererBase)renderer).Draw(HostDrawContext(host, view));
            Assert.Equal(draws + 1, renderer.DrawCount);
            // The effect instance of the last draw carries the renderer's transformation times the
            // view's ViewProjection.
            Assert.Equal(transformation * view.ViewProjection, renderer.LastEffectInstance.Parameters.Get(TransformationKeys.WorldViewProjection));
        }

        [Fact]
        public void ArrowRendererBuildsAShaftAndAHeadAtToInItsColor()
        {
            using var host = new Host();
            // Moves the arrow 5 along x; the vertices stay untransformed and only the effect gets
            // this matrix.
            var transformation = Matrix.Translation(5, 0, 0);
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.ArrowRenderer_P.Create(host.Context);
            // From is the origin and To is (0, 2, 0), so the arrow is 2 units long along y.
            node.Update(transformation, Vector3.Zero, new Vector3(0, 2, 0), new Color4(1, 0.5f, 0, 1), 1f, true, out var renderer);

            // Line list: every two vertices form one separate line.
            Assert.Equal(global::Stride.Graphics.PrimitiveType.LineList, renderer.DrawTopology);
            var vertices = Vertices(host, renderer);
            // 10 vertices make 5 lines: the shaft and four head lines.
            Assert.Equal(10, vertices.Length);
            // Vertices 0 and 1 form the shaft, from From to To, untransformed.
            Assert.Equal(Vector3.Zero, Xyz(vertices[0]));
            Assert.Equal(new Vector3(0, 2, 0), Xyz(vertices[1]));
            // Each line of the head leaves the tip and leans back towards From by a tenth of the length.
            for (int i = 2; i < 10; i += 2)
            {
                Assert.Equal(new Vector3(0, 2, 0), Xyz(vertices[i]));
                // Worked through: length 2, a tenth is 0.2, so the head lines end at y = 2 - 0.2 =
                // 1.8, checked to 4 decimals.
                Assert.Equal(1.8f, vertices[i + 1].Y, 4);
            }
            // Colors are compared as packed RGBA values, since the color passes through the
            // vertex's w and only that precision survives.
            Assert.All(vertices, v => Assert.Equal(new Color4(1, 0.5f, 0, 1).ToRgba(), ColorOf(v).ToRgba()));
            AssertDrawnWith(host, renderer, transformation);
            // A renderer from CreateDefault given the same inputs builds the same 10 vertices.
            _VL_Stride_Rendering_.Stride.Models.Meshes.ArrowRenderer_P.CreateDefault().Update(transformation, Vector3.Zero, new Vector3(0, 2, 0), new Color4(1, 0.5f, 0, 1), 1f, true, out var defaultRenderer);
            Assert.Equal(10, Vertices(host, defaultRenderer).Length);

            // Disabled, a draw does not reach the effect.
            node.Update(transformation, Vector3.Zero, new Vector3(0, 2, 0), new Color4(1, 0.5f, 0, 1), 1f, false, out renderer);
            var draws = renderer.DrawCount;
            ((IGraphicsRendererBase)renderer).Draw(HostDrawContext(host, new RenderView()));
            // The draw count is unchanged: the disabled renderer drew nothing.
            Assert.Equal(draws, renderer.DrawCount);
        }

        [Fact]
        public void AxisRendererDrawsRedGreenBlueAxesAsLongAsTheRadius()
        {
            using var host = new Host();
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.AxisRenderer_P.Create(host.Context);
            // Identity transformation and radius 3.
            node.Update(Matrix.Identity, 3, true, out var renderer);
            var vertices = Vertices(host, renderer);
            // 6 vertices make three lines, one per axis.
            Assert.Equal(6, vertices.Length);
            // Odd vertices are the axis ends, 3 units along x, y and z in turn.
            Assert.Equal(new Vector3(3, 0, 0), Xyz(vertices[1]));
            Assert.Equal(new Vector3(0, 3, 0), Xyz(vertices[3]));
            Assert.Equal(new Vector3(0, 0, 3), Xyz(vertices[5]));
            // The first line, along x, is red; the last, along z, is blue.
            Assert.Equal(new Color4(1, 0, 0, 1), ColorOf(vertices[0]));
            Assert.Equal(new Color4(0, 0, 1, 1), ColorOf(vertices[5]));
            AssertDrawnWith(host, renderer, Matrix.Identity);
            // A renderer from CreateDefault given the same inputs places the x axis end the same
            // way.
            _VL_Stride_Rendering_.Stride.Models.Meshes.AxisRenderer_P.CreateDefault().Update(Matrix.Identity, 3, true, out renderer);
            Assert.Equal(new Vector3(3, 0, 0), Xyz(Vertices(host, renderer)[1]));

            // A radius below one is taken as one.
            var other = _VL_Stride_Rendering_.Stride.Models.Meshes.AxisRenderer_Rl7n8bbU7VcNlMrO3hNPfM.Create(host.Context);
            // AxisRenderer_Rl7n8bbU7VcNlMrO3hNPfM.Update takes no enabled flag; radius 0 here
            // gives axes of length 1.
            other.Update(Matrix.Identity, 0, out var otherRenderer);
            Assert.Equal(new Vector3(1, 0, 0), Xyz(Vertices(host, otherRenderer)[1]));
            // A renderer from its CreateDefault clamps the radius the same way.
            _VL_Stride_Rendering_.Stride.Models.Meshes.AxisRenderer_Rl7n8bbU7VcNlMrO3hNPfM.CreateDefault().Update(Matrix.Identity, 0, out otherRenderer);
            Assert.Equal(new Vector3(1, 0, 0), Xyz(Vertices(host, otherRenderer)[1]));
        }

        [Fact]
        public void BoxFrameRendererDrawsTheTwelveEdgesOfTheUnitBox()
        {
            using var host = new Host();
            // The scale of 2 goes only to the effect; the vertices stay those of the unit box.
            var transformation = Matrix.Scaling(2);
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.BoxFrameRenderer_P.Create(host.Context);
            node.Update(transformation, new Color4(0, 1, 0, 1), true, out var renderer);
            var vertices = Vertices(host, renderer);
            // 24 vertices make 12 lines, one per edge.
            Assert.Equal(24, vertices.Length);
            for (int i = 0; i < 24; i += 2)
            {
                // Each edge is one unit long, along one axis, between two corners of the box.
                Assert.Equal(1f, (Xyz(vertices[i + 1]) - Xyz(vertices[i])).Length(), 5);
                // Every edge starts at x = ±0.5, so the box spans -0.5 to 0.5, centered on the
                // origin.
                Assert.Equal(0.5f, System.Math.Abs(vertices[i].X));
            }
            AssertDrawnWith(host, renderer, transformation);
            // A renderer from CreateDefault builds the same 24 vertices.
            _VL_Stride_Rendering_.Stride.Models.Meshes.BoxFrameRenderer_P.CreateDefault().Update(transformation, new Color4(0, 1, 0, 1), true, out renderer);
            Assert.Equal(24, Vertices(host, renderer).Length);
        }

        [Fact]
        public void RayRendererDrawsALineAlongTheRayAsLongAsGiven()
        {
            using var host = new Host();
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.RayRenderer_P.Create(host.Context);
            // Length 4, and a ray from (1, 1, 1) whose direction (0, 0, -2) is 2 long.
            node.Update(Matrix.Identity, 4f, new Color4(1, 1, 0, 1), new Ray(new Vector3(1, 1, 1), new Vector3(0, 0, -2)), true, out var renderer);
            var vertices = Vertices(host, renderer);
            Assert.Equal(new Vector3(1, 1, 1), Xyz(vertices[0]));
            // Worked through: the end is (1, 1, 1) + 4 * (0, 0, -1) = (1, 1, -3), so the direction
            // is taken as a unit vector; the raw direction would give (1, 1, -7).
            Assert.Equal(new Vector3(1, 1, -3), Xyz(vertices[1]));
            AssertDrawnWith(host, renderer, Matrix.Identity);
            _VL_Stride_Rendering_.Stride.Models.Meshes.RayRenderer_P.CreateDefault().Update(Matrix.Identity, 4f, new Color4(1, 1, 0, 1), new Ray(new Vector3(1, 1, 1), new Vector3(0, 0, -2)), true, out renderer);
            Assert.Equal(new Vector3(1, 1, -3), Xyz(Vertices(host, renderer)[1]));
        }

        [Fact]
        public void AxisAndGridRendererLeavesTheCenterLinesOfTheGridToTheAxis()
        {
            using var host = new Host();
            // AxisAndGridRenderer_RRQcBWAYpcdOUpU0QSEDtQ with the first flag on draws the axis
            // with the grid.
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.AxisAndGridRenderer_RRQcBWAYpcdOUpU0QSEDtQ.Create(host.Context);
            // Radius 2 sets how far the grid lines reach.
            node.Update(Matrix.Identity, true, true, new Color4(0.2f, 0.2f, 0.2f, 1), 2, out var renderer);
            var vertices = Vertices(host, renderer);
            // Radius 2: lines at -2, -1, 1, 2 in both directions (4 vertices each) and the 6 of the axis.
            Assert.Equal(4 * 4 + 6, vertices.Length);
            AssertDrawnWith(host, renderer, Matrix.Identity);

            // With the first flag off there is no axis, so the grid keeps its center lines.
            node.Update(Matrix.Identity, false, true, new Color4(0.2f, 0.2f, 0.2f, 1), 2, out renderer);
            // Worked through: lines at -2, -1, 0, 1 and 2 make 5 per direction, times 2 directions
            // and 2 vertices, 20 in all.
            Assert.Equal(5 * 4, Vertices(host, renderer).Length);
            _VL_Stride_Rendering_.Stride.Models.Meshes.AxisAndGridRenderer_RRQcBWAYpcdOUpU0QSEDtQ.CreateDefault().Update(Matrix.Identity, true, true, new Color4(0.2f, 0.2f, 0.2f, 1), 2, out renderer);
            Assert.Equal(4 * 4 + 6, Vertices(host, renderer).Length);
        }

        /// <summary>A mesh of the host's device whose vertex buffer holds positions and normals (Pos3Norm3) and whose index buffer holds the indices.</summary>
        static Mesh NewMesh(Host host, Vector3[] positions, Vector3[] normals, int[] indices)
        {
            // Device and command list of the host, so the buffers made here can be read back by
            // the nodes under test.
            var device = VL.Stride.Resources.GetDevice(host.Context);
            var commandList = VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;
            // Position then normal, three floats each, 24 bytes per vertex.
            var declaration = new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32_Float), new VertexElement("NORMAL", PixelFormat.R32G32B32_Float));
            var data = new Vector3[positions.Length * 2];
            // Interleaves the data: position i at 2i and its normal at 2i + 1, matching the
            // declaration's order.
            for (int i = 0; i < positions.Length; i++) { data[2 * i] = positions[i]; data[2 * i + 1] = normals[i]; }
            // Makes a buffer of size bytes with the given flags and fills it with items through a
            // MemoryDataProvider, using the host's command list.
            global::Stride.Graphics.Buffer NewBuffer<T>(T[] items, int size, BufferFlags flags) where T : struct
            {
                var provider = new VL.Stride.Graphics.MemoryDataProvider();
                provider.SetMemoryData<T>(items);
                return VL.Stride.Graphics.BufferExtensions.SetDataFromProvider(global::Stride.Graphics.Buffer.New(device, new BufferDescription(size, flags, GraphicsResourceUsage.Default), flags, PixelFormat.None), commandList, provider);
            }
            // 12 bytes per Vector3 and two Vector3 per vertex, so 24 bytes per vertex.
            var vertexBuffer = NewBuffer(data, data.Length * 12, BufferFlags.VertexBuffer);
            // 4 bytes per int index.
            var indexBuffer = NewBuffer(indices, indices.Length * 4, BufferFlags.IndexBuffer);
            // The mesh draws all indices as a triangle list; the index binding is marked 32 bit,
            // and the bounds come from the positions.
            return new Mesh
            {
                Draw = new MeshDraw
                {
                    PrimitiveType = global::Stride.Graphics.PrimitiveType.TriangleList,
                    DrawCount = indices.Length,
                    VertexBuffers = new[] { new VertexBufferBinding(vertexBuffer, declaration, positions.Length) },
                    IndexBuffer = new IndexBufferBinding(indexBuffer, true, indices.Length),
                },
                BoundingBox = BoundingBox.FromPoints(positions),
            };
        }

        /// <summary>
        /// A unit quad in the z = 0 plane with corners at the origin and (1, 1, 0).
        /// </summary>
        static readonly Vector3[] QuadPositions = { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 1, 0) };
        /// <summary>
        /// Every corner faces +z.
        /// </summary>
        static readonly Vector3[] QuadNormals = { Vector3.UnitZ, Vector3.UnitZ, Vector3.UnitZ, Vector3.UnitZ };
        /// <summary>
        /// Two triangles, 0-1-2 and 0-2-3, both counterclockwise seen from +z.
        /// </summary>
        static readonly int[] QuadIndices = { 0, 1, 2, 0, 2, 3 };

        [Fact]
        public void MeshSplitHandsOutThePositionsNormalsAndIndicesOfTheMesh()
        {
            using var host = new Host();
            var mesh = NewMesh(host, QuadPositions, QuadNormals, QuadIndices);
            // MeshSplit_Pos3_P hands out positions, indices and topology.
            var pos3 = _VL_Stride_Rendering_.Stride.Models.Meshes.MeshSplit_Pos3_P.Create(host.Context);
            pos3.Update(mesh, false, out var positions, out var indices, out var topology);
            Assert.Equal(QuadPositions, positions);
            // Indices come back as uint although they were stored from int.
            Assert.Equal(new uint[] { 0, 1, 2, 0, 2, 3 }, indices);
            Assert.Equal(global::Stride.Graphics.PrimitiveType.TriangleList, topology);

            // MeshSplit_Pos3Norm3_JWKeh6jFHM3OLMw1Qcqf5y also hands out normals; it runs with its
            // flag set to true.
            var pos3Norm3 = _VL_Stride_Rendering_.Stride.Models.Meshes.MeshSplit_Pos3Norm3_JWKeh6jFHM3OLMw1Qcqf5y.Create(host.Context);
            pos3Norm3.Update(mesh, true, out var positions2, out var normals, out var indices2, out _);
            Assert.Equal(QuadPositions, positions2);
            Assert.Equal(QuadNormals, normals);
            // Both triangles of the quad, six indices.
            Assert.Equal(6, indices2.Count);
        }

        [Fact]
        public void GenerateNormalsPointToTheSideTheTrianglesTurnCounterclockwiseFrom_WeighedByTheTrianglesArea()
        {
            using var host = new Host();
            var builder = new VL.Lib.Collections.SpreadBuilder<Vector3>();
            builder.AddRange(QuadPositions);
            var indices = new VL.Lib.Collections.SpreadBuilder<int>();
            indices.AddRange(QuadIndices);
            var node = _VL_Stride_Rendering_.Stride.Utils.GenerateNormals_P.Create(host.Context);
            // Positions and indices go in; one normal per position comes out.
            node.Update(builder.ToSpread(), indices.ToSpread(), false, out var normals);
            // Four normals for four positions, though six indices name them.
            Assert.Equal(4, normals.Count);
            Assert.All(normals, n => Assert.Equal(Vector3.UnitZ, n));

            // The same corners in the other order face the other way.
            var reversed = new VL.Lib.Collections.SpreadBuilder<int>();
            // Each triangle is wound the other way: 0-2-1 and 0-3-2.
            reversed.AddRange(new[] { 0, 2, 1, 0, 3, 2 });
            node.Update(builder.ToSpread(), reversed.ToSpread(), false, out normals);
            Assert.All(normals, n => Assert.Equal(-Vector3.UnitZ, n));

            // The triangles of a corner weigh by their area: a corner shared by a triangle facing +z and a
            // larger one facing +x leans towards +x.
            var corner = SpreadOf(Vector3.Zero, new Vector3(1, 0, 0), new Vector3(0, 1, 0), new Vector3(0, 0, -2), new Vector3(0, 2, 0));
            // Worked through: the cross products are (0, 0, 1) and (0, 0, -2) × (0, 2, 0) = (4, 0,
            // 0), each twice its triangle's area, and their sum (4, 0, 1) leans to +x.
            node.Update(corner, SpreadOf(0, 1, 2, 0, 3, 4), false, out normals);
            // Corner 1 lies only in the +z triangle, so its normal is just that face's.
            Assert.Equal(Vector3.UnitZ, normals[1]);
            // Corner 3 lies only in the +x triangle.
            Assert.Equal(Vector3.UnitX, normals[3]);
            Assert.True(normals[0].X > normals[0].Z && normals[0].Z > 0);
            // The summed normal is normalized back to length 1.
            Assert.Equal(1f, normals[0].Length(), 5);

            // A single triangle has normals too, in both copies of the node.
            var triangle = SpreadOf(Vector3.Zero, new Vector3(1, 0, 0), new Vector3(0, 1, 0));
            node.Update(triangle, SpreadOf(0, 1, 2), false, out normals);
            Assert.All(normals, n => Assert.Equal(Vector3.UnitZ, n));
            // GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2 gives the same normals for one triangle.
            _VL_Stride_Rendering_.Stride.Utils.GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2.Create(host.Context).Update(triangle, SpreadOf(0, 1, 2), false, out normals);
            Assert.All(normals, n => Assert.Equal(Vector3.UnitZ, n));
        }

        [Fact]
        public void ObjWriterWritesTheVerticesAndFacesOfTheMesh()
        {
            using var host = new Host();
            // A name made unique with a new Guid, so parallel runs do not share a file.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rendering-test-" + System.Guid.NewGuid() + ".obj");
            try
            {
                var mesh = NewMesh(host, QuadPositions, QuadNormals, QuadIndices);
                var node = _VL_Stride_Rendering_.Stride.Models.Meshes.ObjWriter_P.Create(host.Context);
                // Nothing is written before Write is set, by either copy of the node.
                node.Update(new VL.Lib.IO.Path(file), mesh, Matrix.Translation(0, 0, 1), true, false, null, false);
                _VL_Stride_Rendering_.Stride.Models.Meshes.ObjWriter_FjTZsY4LViQQHvGRIlNt68.Create(host.Context).Update(new VL.Lib.IO.Path(file), mesh, Matrix.Translation(0, 0, 1), true, false, null, false);
                // Checked after both nodes have run with the trigger off.
                Assert.False(System.IO.File.Exists(file));
                // With the trigger on, the file is written during this Update and can be read back
                // at once.
                node.Update(new VL.Lib.IO.Path(file), mesh, Matrix.Translation(0, 0, 1), true, false, null, true);
                var lines = System.IO.File.ReadAllLines(file);
                var vertices = lines.Where(l => l.StartsWith("v ")).ToArray();
                // The translation (0, 0, 1) is applied to the positions, z = 0 becomes 1, and
                // whole numbers are written without decimals.
                Assert.Equal(new[] { "v 0 0 1", "v 1 0 1", "v 1 1 1", "v 0 1 1" }, vertices);
                // A translation leaves the four +z normals as they are.
                Assert.Equal(4, lines.Count(l => l == "vn 0 0 1"));
                // OBJ indices start at 1 and each face names vertex//normal, so quad index 0 is
                // written as 1//1.
                Assert.Equal(new[] { "f 1//1 2//2 3//3", "f 1//1 3//3 4//4" }, lines.Where(l => l.StartsWith("f ")).ToArray());
            }
            finally
            {
                // In finally, so the file goes even if an assertion fails; File.Delete does not
                // throw when no file was written.
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void MeshDescriptionNamesTheLayoutOfTheMesh()
        {
            using var host = new Host();
            var mesh = NewMesh(host, QuadPositions, QuadNormals, QuadIndices);
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.MeshDescription_P.Create(host.Context);
            // Outputs the layout names, the topology and whether indices are 32 bit.
            node.Update(mesh, false, out var description, out var topology, out var is32Bit);
            // One layout name, built from the position and normal elements of NewMesh's
            // declaration.
            Assert.Equal(new[] { "Pos3Norm3" }, description);
            Assert.Equal(global::Stride.Graphics.PrimitiveType.TriangleList, topology);
            // True because NewMesh binds its index buffer as 32 bit.
            Assert.True(is32Bit);

            // VL.Stride.Models.Meshes.MeshDescription used directly, with no host context and no
            // flag argument.
            var other = new VL.Stride.Models.Meshes.MeshDescription();
            other.Update(mesh, out var description2, out _, out _);
            Assert.Equal(description, description2);

            // A mesh with nothing to draw yet describes nothing.
            other.Update(new Mesh(), out description2, out var topology2, out var is32Bit2);
            Assert.Empty(description2);
            // Topology and the 32 bit flag fall back to their defaults.
            Assert.Equal((default(global::Stride.Graphics.PrimitiveType), false), (topology2, is32Bit2));
        }

        [Fact]
        public void MeshesModelHoldsTheMeshesWithTheirMaterialsAndTheBoundsOfAll()
        {
            using var host = new Host();
            var a = NewMesh(host, QuadPositions, QuadNormals, QuadIndices);
            // Mesh b is the quad moved 2 along x, spanning x from 2 to 3.
            var b = NewMesh(host, System.Array.ConvertAll(QuadPositions, p => p + new Vector3(2, 0, 0)), QuadNormals, QuadIndices);
            var red = new Material();
            var green = new Material();
            var node = _VL_Stride_Rendering_.Stride.Models.MeshesModel_KOnZfTNahQJLdCySJm4w2D.Create(host.Context);
            // Materials are set before Update, and their order fixes the indices used below.
            node.SetMaterials(new[] { red, green });
            // Mesh 0 takes material 1 (green) and mesh 1 takes material 0 (red).
            node.SetMeshMaterialIndices(new[] { 1, 0 });
            node.Update(new[] { a, b }, out var model);

            Assert.Equal(2, model.Meshes.Count);
            // The model's meshes share the Draw objects of the inputs, so no buffers are copied.
            Assert.Same(a.Draw, model.Meshes[0].Draw);
            Assert.Same(b.Draw, model.Meshes[1].Draw);
            // Worked through: a reaches (1, 1, 0) and b reaches (3, 1, 0), so the bounds of both
            // end at (3, 1, 0).
            Assert.Equal(new Vector3(3, 1, 0), model.BoundingBox.Maximum);
            // Each mesh's MaterialIndex points at the material given for it.
            Assert.Same(green, model.Materials[model.Meshes[0].MaterialIndex].Material);
            Assert.Same(red, model.Materials[model.Meshes[1].MaterialIndex].Material);

            // The other copy of the node builds the same.
            var copy = _VL_Stride_Rendering_.Stride.Models.MeshesModel_P.Create(host.Context);
            // MeshesModel_P.Update takes a flag as well, false here.
            copy.Update(new[] { a, b }, false, out var model2);
            Assert.Equal(2, model2.Meshes.Count);
            Assert.Same(b.Draw, model2.Meshes[1].Draw);
        }

        [Fact]
        public void WithMaterialsAndCloneGiveANewModelOfTheSameMeshes()
        {
            using var host = new Host();
            // One mesh and no materials in the input model.
            var input = new Model();
            input.Add(NewMesh(host, QuadPositions, QuadNormals, QuadIndices));
            var clone = _VL_Stride_Rendering_.Stride.Models.Clone_P.Create(host.Context);
            clone.Update(input, out var cloned);
            // A new model object, holding the same mesh objects.
            Assert.NotSame(input, cloned);
            Assert.Same(input.Meshes[0], cloned.Meshes[0]);

            var blue = new Material();
            var withMaterials = _VL_Stride_Rendering_.Stride.Models.WithMaterials_P.Create(host.Context);
            // The materials go onto the copy the last update made, not onto the input.
            withMaterials.Update(input, out var output);
            // Setting materials after Update still changes the output model made by that Update.
            withMaterials.SetMaterials(new[] { blue });
            Assert.NotSame(input, output);
            // The input model keeps no materials.
            Assert.Empty(input.Materials);
            Assert.Same(blue, Assert.Single(output.Materials).Material);
        }

        [Fact]
        public void DynamicMeshWritesTheVerticesGivenIntoItsMesh()
        {
            using var host = new Host();
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_P.Create(host.Context);
            var vertices = new VL.Lib.Collections.SpreadBuilder<Vector3>();
            vertices.AddRange(QuadPositions);
            // Positions only, 12 bytes per vertex.
            var declaration = new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32_Float));
            // The type arguments name the vertex spread type and
            // __AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t as they stand; the last argument
            // is the clear flag, off here.
            node.Update<VL.Lib.Collections.Spread<Vector3>, _VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices.ToSpread(), true, declaration, global::Stride.Graphics.PrimitiveType.LineStrip, default, false);
            // The mesh is read through GetMesh after Update, not handed out by Update.
            node.GetMesh(out var mesh);
            // No indices, so the mesh draws all 4 vertices, in the order given.
            Assert.Equal(4, mesh.Draw.DrawCount);
            Assert.Equal(global::Stride.Graphics.PrimitiveType.LineStrip, mesh.Draw.PrimitiveType);
            var commandList = VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;
            // The vertex buffer read back holds the positions exactly as written.
            Assert.Equal(QuadPositions, mesh.Draw.VertexBuffers[0].Buffer.GetData<Vector3>(commandList));
            // The bounds are computed from the positions: the quad spans 0 to 1 in x and y, at z =
            // 0.
            Assert.Equal(new BoundingBox(Vector3.Zero, new Vector3(1, 1, 0)), mesh.BoundingBox);

            // Clear leaves the mesh without vertices.
            node.Update<VL.Lib.Collections.Spread<Vector3>, _VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices.ToSpread(), true, declaration, global::Stride.Graphics.PrimitiveType.LineStrip, default, true);
            node.GetMesh(out mesh);
            Assert.Equal(0, mesh.Draw.DrawCount);
        }

        [Fact]
        public void CameraLogicStartsAtTheInitialOrbitAndTurnsWhileTheLeftButtonDrags()
        {
            using var host = new Host();
            var input = new global::Stride.Input.InputSourceStandIn(new Vector2(800, 600));
            var node = _VL_Stride_Cameras_.Stride.Cameras.CameraLogic_P.Create(host.Context);
            // Interest (1, 0, 0) at distance 5, with the input source and reset off.
            node.Update(new Vector3(1, 0, 0), 0f, 0f, 5f, 0.2f, 4f / 3f, 0.1f, 50f, input, false, out var state);
            Assert.Equal(new Vector3(1, 0, 0), state.Interest);
            Assert.Equal(5f, Vector3.Distance(state.Position, state.Interest), 4);
            // The yaw of the initial orbit, to compare after the drag and the reset.
            var yaw = state.Yaw;

            // Left button down with the mouse at (0.5, 0.5), then a new frame with the mouse moved
            // to (0.6, 0.5): a drag to the right across two frames.
            input.NextFrame();
            input.Mouse.MoveTo(new Vector2(0.5f, 0.5f));
            input.Mouse.SetButton(global::Stride.Input.MouseButton.Left, true);
            input.NextFrame();
            input.Mouse.MoveTo(new Vector2(0.6f, 0.5f));
            node.Update(new Vector3(1, 0, 0), 0f, 0f, 5f, 0.2f, 4f / 3f, 0.1f, 50f, input, false, out state);
            // The drag turned the camera around its interest.
            Assert.NotEqual(yaw, state.Yaw);
            // Turning keeps the distance to the interest at 5.
            Assert.Equal(5f, Vector3.Distance(state.Position, state.Interest), 4);

            // Reset brings it back to the initial orbit.
            node.Update(new Vector3(1, 0, 0), 0f, 0f, 5f, 0.2f, 4f / 3f, 0.1f, 50f, null, true, out state);
            // Reset gives back the yaw of the initial orbit.
            Assert.Equal(yaw, state.Yaw);
        }

        [Fact]
        public void OrbitCameraRendererDrawsItsInputWithTheCameraItHandsOut()
        {
            using var host = new Host();
            var recorder = new ViewRecorder();
            var node = _VL_Stride_Rendering_.Stride.Rendering.OrbitCameraRenderer_P.Create(host.Context);
            // Interest at the origin and distance 4; all outputs but the renderer are skipped on
            // this call.
            node.Update(recorder, Vector3.Zero, 0f, 0f, 4f, 0.25f, 0.1f, 100f, false, true, out var output, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            var context = HostDrawContext(host, new RenderView());
            // Binds a 400 by 200 render target with its viewport on the host's command list before
            // drawing.
            context.CommandList.SetRenderTargetAndViewport(null, NewTarget(host, 400, 200));
            output.Draw(context);
            // A second Update after the draw reads the view, projection, position, interest and
            // distance the node now hands out.
            node.Update(recorder, Vector3.Zero, 0f, 0f, 4f, 0.25f, 0.1f, 100f, false, true, out output, out var viewProjection, out var view, out var projection, out _, out var position, out var interest, out _, out var distance, out _);

            var drawnWith = Assert.Single(recorder.Views);
            // The input was drawn with exactly the view and projection the node hands out.
            Assert.Equal(view, drawnWith.View);
            Assert.Equal(projection, drawnWith.Projection);
            Assert.Equal(view * projection, drawnWith.ViewProjection);
            Assert.Equal(Vector3.Zero, interest);
            // The camera stays 4 units from the interest.
            Assert.Equal(4f, Vector3.Distance(position, interest), 4);
            // The interest is in front of the camera: in view space it lies on the negative z axis.
            var interestInView = Vector3.TransformCoordinate(interest, view);
            // Right-handed view space looks along negative z, so an interest 4 units ahead sits at
            // z = -4, centered in x.
            Assert.Equal(-4f, interestInView.Z, 4);
            Assert.Equal(0f, interestInView.X, 4);
        }

        [Fact]
        public void FlatCameraRendererLooksAtTheInterestWithTheHeightGiven()
        {
            using var host = new Host();
            var recorder = new ViewRecorder();
            var context = HostDrawContext(host, new RenderView());
            // A 200 by 100 target: twice as wide as high.
            context.CommandList.SetRenderTargetAndViewport(null, NewTarget(host, 200, 100));

            var node = _VL_Stride_Rendering_.Stride.Rendering.FlatCameraRenderer_P.Create(host.Context);
            // Interest (3, 1) and height 4; the remaining outputs are skipped.
            node.Update(recorder, new Vector2(3, 1), 4f, 0.1f, 0.02f, 200f, false, true, out var output, out _, out _, out _, out _, out _);
            output.Draw(context);

            var viewProjection = Assert.Single(recorder.Views).ViewProjection;
            // The interest is in the middle of the target; half the height (2) above it is its top edge.
            Assert.Equal(Vector2.Zero, Xy(Vector3.TransformCoordinate(new Vector3(3, 1, 0), viewProjection)));
            // (3, 3) is 2 above the interest, half the height 4, and lands on clip y = 1.
            Assert.Equal(1f, Vector3.TransformCoordinate(new Vector3(3, 3, 0), viewProjection).Y, 4);
            // The target is twice as wide as high, so the width shown is twice the height.
            Assert.Equal(1f, Vector3.TransformCoordinate(new Vector3(7, 1, 0), viewProjection).X, 4);
        }

        /// <summary>
        /// A single 2D R8G8B8A8_UNorm texture, one mip level, usable as a render target and a
        /// shader resource, on the host's device.
        /// </summary>
        static Texture NewTarget(Host host, int width, int height)
            => Texture.New(VL.Stride.Resources.GetDevice(host.Context), new TextureDescription { Dimension = TextureDimension.Texture2D, Width = width, Height = height, Depth = 1, ArraySize = 1, MipLevels = 1, Format = PixelFormat.R8G8B8A8_UNorm, Flags = TextureFlags.RenderTarget | TextureFlags.ShaderResource, Usage = GraphicsResourceUsage.Default }, new TextureViewDescription { Format = PixelFormat.R8G8B8A8_UNorm });

        /// <summary>
        /// Rounds to 4 decimals so tiny float errors still compare equal to exact values such as
        /// Vector2.Zero.
        /// </summary>
        static Vector2 Xy(Vector3 v) => new Vector2((float)System.Math.Round(v.X, 4), (float)System.Math.Round(v.Y, 4));

        /// <summary>
        /// 16 bytes for the 2 by 2 textures, four per pixel, as the R8G8B8A8 format lays them out.
        /// </summary>
        static readonly byte[] Pixels2x2 = { 255, 0, 0, 255, 0, 255, 0, 255, 0, 0, 255, 255, 255, 255, 255, 128 };

        /// <summary>A 2x2 texture of the host's device holding Pixels2x2 (red, green, blue, half transparent white).</summary>
        static Texture NewPixelTexture(Host host)
        {
            // A render target texture also serves as plain pixel data here.
            var texture = NewTarget(host, 2, 2);
            // Writes the bytes through the host's command list.
            texture.SetData(VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList, Pixels2x2);
            return texture;
        }

        /// <summary>
        /// Reads all pixels back as bytes, four per pixel.
        /// </summary>
        static byte[] PixelsOf(Host host, Texture texture)
            => texture.GetData<byte>(VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList);

        [Fact]
        public void ImageToTextureMakesATextureOfTheImagesPixels()
        {
            using var host = new Host();
            // Wraps the same byte table as a 2 by 2 R8G8B8A8 image.
            var image = new VL.Lib.Basics.Imaging.ArrayImage<byte>(Pixels2x2, new VL.Lib.Basics.Imaging.ImageInfo(2, 2, VL.Lib.Basics.Imaging.PixelFormat.R8G8B8A8));
            var node = _VL_Stride_Rendering_.Stride.Textures.ImageToTexture_P.Create(host.Context);
            // The first Update makes a texture and reports a change.
            node.Update(image, false, out var texture, out var changed);
            Assert.True(changed);
            Assert.Equal(PixelFormat.R8G8B8A8_UNorm, texture.Format);
            Assert.Equal(Pixels2x2, PixelsOf(host, texture));

            // The same image again: no change reported and the same texture object kept.
            node.Update(image, false, out var again, out changed);
            Assert.False(changed);
            Assert.Same(texture, again);

            // The copy of the node of the other version does the same.
            var other = _VL_Stride_Rendering_.Stride.Textures.ImageToTexture.Create(host.Context);
            other.Update(image, false, out var otherTexture, out changed);
            Assert.True(changed);
            Assert.Equal(Pixels2x2, PixelsOf(host, otherTexture));
        }

        [Fact]
        public void TextureWriterWritesAnImageFileOfTheTexturesPixels()
        {
            using var host = new Host();
            var texture = NewPixelTexture(host);
            // A name with no extension, so the node's handling of extensions shows.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rendering-test-" + System.Guid.NewGuid());
            try
            {
                var node = _VL_Stride_Rendering_.Stride.Textures.TextureWriter_P.Create(host.Context);
                // The last argument triggers the write during this Update.
                node.Update(texture, new VL.Lib.IO.Path(file), VL.Stride.Graphics.TextureWriterFileType.Png, true);
                // Without an extension the file type's is added.
                Assert.Equal(Pixels2x2, DecodePng(System.IO.File.ReadAllBytes(file + ".png")));

                var other = _VL_Stride_Rendering_.Stride.Textures.TextureWriter.Create(host.Context);
                // TextureWriter takes an ImageFileType; the path already ends in .png and is used
                // as given.
                other.Update(texture, new VL.Lib.IO.Path(file + ".b.png"), ImageFileType.Png, true);
                Assert.Equal(Pixels2x2, DecodePng(System.IO.File.ReadAllBytes(file + ".b.png")));
            }
            finally
            {
                // Both files go in finally, whether or not the asserts passed.
                System.IO.File.Delete(file + ".png");
                System.IO.File.Delete(file + ".b.png");
            }
        }

        static byte[] DecodePng(byte[] data)
        {
            // Decodes into whatever color type the PNG holds.
            using var bitmap = SkiaSharp.SKBitmap.Decode(data);
            // RGBA8888 unpremultiplied, so the bytes line up with the table and pixels with alpha
            // below 255 keep their color bytes unscaled.
            using var rgba = new SkiaSharp.SKBitmap(new SkiaSharp.SKImageInfo(bitmap.Width, bitmap.Height, SkiaSharp.SKColorType.Rgba8888, SkiaSharp.SKAlphaType.Unpremul));
            // Drawing into the RGBA bitmap converts the decoded pixels into that layout; the
            // canvas is disposed before the bytes are read.
            using (var canvas = new SkiaSharp.SKCanvas(rgba))
                canvas.DrawBitmap(bitmap, 0, 0);
            return rgba.Bytes;
        }

        [Fact]
        public void TextureEncoderAndDecoderRoundTripThePixels()
        {
            using var host = new Host();
            var texture = NewPixelTexture(host);
            var encoder = _VL_Stride_Rendering_.Stride.Textures.TextureEncoder_P.Create(host.Context);
            // PNG, with the encode flag on.
            encoder.Update(texture, ImageFileType.Png, true, out var encoded);
            // The encoded bytes decode back to the table.
            Assert.Equal(Pixels2x2, DecodePng(encoded));

            // TextureEncoder.Create gives a node that encodes the same pixels.
            var other = _VL_Stride_Rendering_.Stride.Textures.TextureEncoder.Create(host.Context);
            other.Update(texture, ImageFileType.Png, true, out var encoded2);
            Assert.Equal(Pixels2x2, DecodePng(encoded2));

            // Without a texture or without Encode nothing is encoded, on the first Update too.
            _VL_Stride_Rendering_.Stride.Textures.TextureEncoder_P.Create(host.Context).Update(null, ImageFileType.Png, true, out var none);
            Assert.Empty(none);
            // A texture with the encode flag off gives an empty result too.
            _VL_Stride_Rendering_.Stride.Textures.TextureEncoder_P.Create(host.Context).Update(texture, ImageFileType.Png, false, out none);
            Assert.Empty(none);
            _VL_Stride_Rendering_.Stride.Textures.TextureEncoder.Create(host.Context).Update(null, ImageFileType.Png, true, out none);
            Assert.Empty(none);
            _VL_Stride_Rendering_.Stride.Textures.TextureEncoder.Create(host.Context).Update(texture, ImageFileType.Png, false, out none);
            Assert.Empty(none);

            // TextureDecoder_R7jpbgwgsR9OajttTZiANS turns the encoded bytes back into a texture on
            // the host's device.
            var decoder = _VL_Stride_Rendering_.Stride.Textures.TextureDecoder_R7jpbgwgsR9OajttTZiANS.Create(host.Context);
            decoder.Update(encoded, true, out var decoded);
            Assert.Equal(2, decoded.Width);
            // The round trip keeps every byte, alpha included.
            Assert.Equal(Pixels2x2, PixelsOf(host, decoded));
        }

        [Fact]
        public void ReadBackTextureHandsOnThePixelsAfterTheFramesOfDelay()
        {
            using var host = new Host();
            var texture = NewPixelTexture(host);
            // Each R8G8B8A8 pixel is read back as one uint.
            var node = _VL_Stride_Rendering_.Stride.Textures.ReadBackTexture_P<uint>.Create(host.Context);
            // A delay of 1; nothing is available before any draw.
            node.Update(texture, 1, false, out var result, out var available, out _, out _, out var renderer);
            Assert.False(available);
            var context = HostDrawContext(host, new RenderView());
            // The renderer handed out performs the copy when drawn; the result shows on a later
            // Update.
            renderer.Draw(context);
            node.Update(texture, 1, false, out result, out available, out _, out _, out renderer);
            // One draw is not enough with this delay.
            Assert.False(available);
            renderer.Draw(context);
            node.Update(texture, 1, false, out result, out available, out _, out _, out renderer);
            // After the second draw the data has arrived.
            Assert.True(available);
            // Four pixels, one uint each.
            Assert.Equal(4, result.Length);
            // The second pixel equals bytes 4 to 7 of the table read as one uint.
            Assert.Equal(System.BitConverter.ToUInt32(Pixels2x2, 4), result[1]);

            // Readback Time is in milliseconds: no longer than the draw that made the copy, in
            // both copies of the node.
            var large = NewTarget(host, 1024, 1024);
            node.Update(large, 1, false, out _, out _, out _, out _, out renderer);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            renderer.Draw(context);
            // The time of the whole draw that made the copy, in milliseconds.
            var drawTime = (float)watch.Elapsed.TotalMilliseconds;
            node.Update(large, 1, false, out _, out _, out _, out var readbackTime, out _);
            // The reported time lies between 0 and the draw's own time.
            Assert.InRange(readbackTime, 0f, drawTime);
            // ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT is timed the same way with its own draw.
            var other = _VL_Stride_Rendering_.Stride.Textures.ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<uint>.Create(host.Context);
            other.Update(large, 1, false, out _, out _, out _, out _, out renderer);
            watch.Restart();
            renderer.Draw(context);
            drawTime = (float)watch.Elapsed.TotalMilliseconds;
            other.Update(large, 1, false, out _, out _, out _, out readbackTime, out _);
            Assert.InRange(readbackTime, 0f, drawTime);
        }

        [Fact]
        public void ReadBackBufferHandsOnTheDataOfTheBufferWhenItIsScheduled()
        {
            using var host = new Host();
            // A vertex buffer holding three floats on the host's device.
            var buffer = global::Stride.Graphics.Buffer.Vertex.New(VL.Stride.Resources.GetDevice(host.Context), new[] { 1f, 2f, 3f });
            var node = _VL_Stride_Rendering_.Stride.Buffers.ReadBackBuffer_P<float>.Create(host.Context);
            // With no delay and Auto Draw on, the scheduler draws the readback in the same update.
            node.Update(buffer, 0, true, out var result, out var available, out var blocking, out _, out _);
            // The result is checked after a second Update with the same inputs.
            node.Update(buffer, 0, true, out result, out available, out blocking, out _, out _);
            Assert.True(available);
            // With no delay the readback reports itself as blocking.
            Assert.True(blocking);
            // The floats come back in order.
            Assert.Equal(new[] { 1f, 2f, 3f }, result);

            // Readback Time is in milliseconds: no longer than the draw that made the copy.
            var large = global::Stride.Graphics.Buffer.Vertex.New(VL.Stride.Resources.GetDevice(host.Context), new float[1 << 20]);
            // Auto Draw is off here, so the test draws the renderer itself and can time it.
            node.Update(large, 0, false, out _, out _, out _, out _, out var renderer);
            var context = HostDrawContext(host, new RenderView());
            var watch = System.Diagnostics.Stopwatch.StartNew();
            renderer.Draw(context);
            var drawTime = (float)watch.Elapsed.TotalMilliseconds;
            node.Update(large, 0, false, out _, out _, out _, out var readbackTime, out _);
            // The reported time lies between 0 and the draw's own time.
            Assert.InRange(readbackTime, 0f, drawTime);
        }

        [Fact]
        public void CopyTextureCopiesThePixelsWhenItsRendererIsDrawn()
        {
            using var host = new Host();
            var texture = NewPixelTexture(host);
            var node = _VL_Stride_Rendering_.Stride.Textures.CopyTexture_UGdw4Tvemx5QK60AS7AHcT.Create(host.Context);
            // The copy texture exists after Update: a new object, with the input's width.
            node.Update(texture, false, PixelFormat.None, TextureFlags.None, false, false, false, out var renderer, out var copy);
            Assert.NotSame(texture, copy);
            Assert.Equal(texture.Width, copy.Width);
            ((IGraphicsRendererBase)renderer).Draw(HostDrawContext(host, new RenderView()));
            // The copy holds the same bytes as the input.
            Assert.Equal(Pixels2x2, PixelsOf(host, copy));
        }

        [Fact]
        public void TextureToImageKeepsThePixelsOfTheTexture()
        {
            using var host = new Host();
            var texture = NewPixelTexture(host);
            var node = _VL_Stride_Rendering_.Stride.Textures.TextureToImage_V5rkdEbku2xLhp2yiawFb9.Create(host.Context);
            VL.Lib.Basics.Imaging.IImage image = null;
            var available = false;
            // Up to 4 updates, stopping at the first that reports the image as available, since
            // the pixels need frames to come back.
            for (int frame = 0; frame < 4 && !available; frame++)
                node.Update(texture, 0, Int2.Zero, PixelFormat.None, out image, out _, out _, out available);
            Assert.True(available);
            Assert.Equal(2, image.Info.Width);
            // The texture's R8G8B8A8_UNorm is handed out as the image's R8G8B8A8.
            Assert.Equal(VL.Lib.Basics.Imaging.PixelFormat.R8G8B8A8, image.Info.Format);
            // GetData is disposable and is released at the end of the test.
            using var data = image.GetData();
            Assert.Equal(Pixels2x2, data.Bytes.ToArray());
        }

        /// <summary>
        /// Builds a spread holding items in order.
        /// </summary>
        static VL.Lib.Collections.Spread<T> SpreadOf<T>(params T[] items)
        {
            var builder = new VL.Lib.Collections.SpreadBuilder<T>();
            builder.AddRange(items);
            return builder.ToSpread();
        }

        /// <summary>
        /// Four floats per vertex, 16 bytes.
        /// </summary>
        static readonly VertexDeclaration Pos4 = new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32A32_Float));

        [Fact]
        public void DynamicMeshOldDrawsTheVerticesGivenByTheIndicesGiven()
        {
            using var host = new Host();
            var vertices = SpreadOf(new Vector4(0, 0, 0, 1), new Vector4(1, 0, 0, 1), new Vector4(0, 1, 0, 1));
            var commandList = VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;

            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Old_P<Vector4>.Create(host.Context);
            // Three vertices drawn through the indices 2, 1, 0.
            node.Update<_VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices, true, Pos4, global::Stride.Graphics.PrimitiveType.TriangleList, SpreadOf(2, 1, 0));
            node.GetMesh(out var mesh);
            Assert.Equal(global::Stride.Graphics.PrimitiveType.TriangleList, mesh.Draw.PrimitiveType);
            // The draw count equals the number of indices.
            Assert.Equal(3, mesh.Draw.DrawCount);
            // Only the first elements are compared, so the buffers may be longer than the data
            // given.
            Assert.Equal(vertices, mesh.Draw.VertexBuffers[0].Buffer.GetData<Vector4>(commandList).Take(3));
            Assert.Equal(new[] { 2, 1, 0 }, mesh.Draw.IndexBuffer.Buffer.GetData<int>(commandList).Take(3));

            // DynamicMesh_Old_EfBs2FfdYY1PZv5Zq9pckw is checked alongside DynamicMesh_Old_P.
            var other = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Old_EfBs2FfdYY1PZv5Zq9pckw<Vector4>.Create(host.Context);
            // Without a vertex declaration yet there is no mesh, in either copy of the node.
            other.Update<_VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices, true, null, global::Stride.Graphics.PrimitiveType.TriangleList, SpreadOf(2, 1, 0));
            other.GetMesh(out var noMesh);
            // No declaration, no mesh.
            Assert.Null(noMesh);
            var undeclared = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Old_P<Vector4>.Create(host.Context);
            undeclared.Update<_VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices, true, null, global::Stride.Graphics.PrimitiveType.TriangleList, SpreadOf(2, 1, 0));
            undeclared.GetMesh(out noMesh);
            Assert.Null(noMesh);
            // Once given Pos4, the same node makes its mesh.
            other.Update<_VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices, true, Pos4, global::Stride.Graphics.PrimitiveType.TriangleList, SpreadOf(2, 1, 0));
            other.GetMesh(out var otherMesh);
            Assert.Equal(vertices, otherMesh.Draw.VertexBuffers[0].Buffer.GetData<Vector4>(commandList).Take(3));
            Assert.Equal(3, otherMesh.Draw.DrawCount);
        }

        /// <summary>
        /// Supplies the empty spread as the default vertex data for DynamicMesh_Indexed_P, passed
        /// as a type argument to Create.
        /// </summary>
        public struct Vector4Data : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<Vector4>>
        {
            public static void CreateDefault(out VL.Lib.Collections.Spread<Vector4> Output_Out) => Output_Out = VL.Lib.Collections.Spread<Vector4>.Empty;
        }

        [Fact]
        public void DynamicMeshIndexedDrawsTheVerticesGivenByTheIndicesGiven()
        {
            using var host = new Host();
            var vertices = SpreadOf(new Vector4(0, 0, 0, 1), new Vector4(1, 0, 0, 1), new Vector4(0, 1, 0, 1));
            // The bounds are given, not computed; the mesh must carry them unchanged.
            var box = new BoundingBox(Vector3.Zero, new Vector3(1, 1, 0));
            var commandList = VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;

            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Indexed_P<VL.Lib.Collections.Spread<Vector4>>.Create<Vector4Data>(host.Context);
            // Four indices 2, 1, 0, 2 as a line strip, which closes the triangle's outline.
            node.Update<_VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices, Pos4, global::Stride.Graphics.PrimitiveType.LineStrip, SpreadOf(2, 1, 0, 2), box);
            node.GetMesh(out var mesh);
            Assert.Equal(global::Stride.Graphics.PrimitiveType.LineStrip, mesh.Draw.PrimitiveType);
            // Draw count 4, one per index.
            Assert.Equal(4, mesh.Draw.DrawCount);
            Assert.Equal(vertices, mesh.Draw.VertexBuffers[0].Buffer.GetData<Vector4>(commandList).Take(3));
            Assert.Equal(new[] { 2, 1, 0, 2 }, mesh.Draw.IndexBuffer.Buffer.GetData<int>(commandList).Take(4));
            // The mesh carries the bounds given.
            Assert.Equal(box, mesh.BoundingBox);

            // Fewer indices make a new mesh that draws only those.
            node.Update<_VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(vertices, Pos4, global::Stride.Graphics.PrimitiveType.LineStrip, SpreadOf(0, 1), box);
            node.GetMesh(out mesh);
            Assert.Equal(2, mesh.Draw.DrawCount);
        }

        [Fact]
        public void DynamicBufferMeshDrawsTheBuffersGiven()
        {
            using var host = new Host();
            var device = VL.Stride.Resources.GetDevice(host.Context);
            // Two Vector4 vertices, 32 bytes.
            var vertexBuffer = global::Stride.Graphics.Buffer.Vertex.New(device, new[] { new Vector4(1, 2, 3, 1), new Vector4(4, 5, 6, 1) });
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicBufferMesh_P.Create(host.Context);
            // No index buffer is given.
            node.Update(vertexBuffer, Pos4, global::Stride.Graphics.PrimitiveType.LineList, null, false, null);
            node.GetMesh(out var mesh);
            // The given buffer is used as it is, not copied.
            Assert.Same(vertexBuffer, mesh.Draw.VertexBuffers[0].Buffer);
            // Worked through: 32 bytes at 16 per Pos4 vertex make 2 vertices.
            Assert.Equal(2, mesh.Draw.VertexBuffers[0].Count);
            // Without indices the draw count is the vertex count.
            Assert.Equal(2, mesh.Draw.DrawCount);
            Assert.Equal(global::Stride.Graphics.PrimitiveType.LineList, mesh.Draw.PrimitiveType);
        }

        [Fact]
        public void PointMeshAndNullMeshDrawWhatTheyAreAskedFor()
        {
            using var host = new Host();
            var point = _VL_Stride_Rendering_.Stride.Models.Meshes.PointMesh_P.Create(host.Context);
            // PointMesh_P takes no inputs.
            point.Update(out var pointMesh);
            var commandList = VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;
            // One vertex at the origin with w 1.
            Assert.Equal(new[] { new Vector4(0, 0, 0, 1) }, pointMesh.Draw.VertexBuffers[0].Buffer.GetData<Vector4>(commandList));
            Assert.Equal(1, pointMesh.Draw.VertexBuffers[0].Count);
            // A point list that draws that one point.
            Assert.Equal((global::Stride.Graphics.PrimitiveType.PointList, 1), (pointMesh.Draw.PrimitiveType, pointMesh.Draw.DrawCount));

            var nothing = _VL_Stride_Rendering_.Stride.Models.Meshes.NullMesh_P.Create(host.Context);
            // Draw count 7 with no vertex data; the default argument leaves the bounding box at
            // its default.
            nothing.Update(7, global::Stride.Graphics.PrimitiveType.PointList, default, "Extension", null, out var nullMesh);
            Assert.Equal(7, nullMesh.Draw.DrawCount);
            Assert.Equal(global::Stride.Graphics.PrimitiveType.PointList, nullMesh.Draw.PrimitiveType);
            // A bounding box left at its default is taken as the unit box.
            Assert.Equal(new BoundingBox(new Vector3(-0.5f), new Vector3(0.5f)), nullMesh.BoundingBox);
            // The mesh carries the four parameters of the material extension (its name, its shader and their switches).
            Assert.Equal(4, nullMesh.Parameters.LayoutCounter);
        }

        [Fact]
        public void MeshModelPutsTheMeshIntoAModelWithTheMaterialSet()
        {
            using var host = new Host();
            var mesh = NewMesh(host, QuadPositions, QuadNormals, QuadIndices);
            var material = new Material();
            var node = _VL_Stride_Rendering_.Stride.Models.MeshModel_P.Create(host.Context);
            // The material is set before Update.
            node.SetMaterial(material);
            node.Update(mesh, false, out var model);
            // The model's only mesh shares the given mesh's Draw.
            Assert.Same(mesh.Draw, Assert.Single(model.Meshes).Draw);
            Assert.Same(material, Assert.Single(model.Materials).Material);

            // The same mesh gives the same model; Force Update makes a new one.
            node.Update(mesh, false, out var same);
            Assert.Same(model, same);
            // Force Update on makes a new model even for the same mesh.
            node.Update(mesh, true, out var forced);
            Assert.NotSame(model, forced);
        }

        [Fact]
        public void CameraFrustumRendererDrawsTheEdgesOfTheFrustumOfTheViewProjection()
        {
            using var host = new Host();
            // A camera at z = 5 looking at the origin, field of view 1, aspect 1.5, near 1 and far
            // 10.
            var cameraViewProjection = Matrix.LookAtRH(new Vector3(0, 0, 5), Vector3.Zero, Vector3.UnitY) * Matrix.PerspectiveFovRH(1f, 1.5f, 1f, 10f);
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.CameraFrustumRenderer_P.Create(host.Context);
            node.Update(cameraViewProjection, new Color4(1, 1, 0, 1), true, out var renderer);
            // The frustum is a box frame placed by the effect's World matrix, derived from the
            // camera's view projection.
            var world = ((DrawEffect)renderer.Effect).World;
            // Every corner of the box frame, placed by the renderer's transformation, is a corner
            // of the frustum: seen through the camera it lands on a corner of clip space.
            foreach (var vertex in Vertices(host, renderer))
            {
                // Each vertex goes through World, then through the camera, into clip space.
                var clip = Vector3.TransformCoordinate(Vector3.TransformCoordinate(Xyz(vertex), world), cameraViewProjection);
                Assert.Equal(1f, System.Math.Abs(clip.X), 3);
                Assert.Equal(1f, System.Math.Abs(clip.Y), 3);
                // Clip z is 0 on the near plane and 1 on the far plane, so every corner lies on
                // one of them.
                Assert.True(System.Math.Abs(clip.Z) < 1e-3 || System.Math.Abs(clip.Z - 1) < 1e-3);
            }
            // The effect is drawn with World as its transformation.
            AssertDrawnWith(host, renderer, world);

            var other = _VL_Stride_Rendering_.Stride.Models.Meshes.CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt.Create(host.Context);
            // CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt.Update takes no enabled flag and
            // derives the same World.
            other.Update(cameraViewProjection, new Color4(1, 1, 0, 1), out var otherRenderer);
            Assert.Equal(world, ((DrawEffect)otherRenderer.Effect).World);
        }

        [Fact]
        public void WithRenderTargetAndViewPortDrawsItsInputIntoTheTargetsGivenAndSetsBackThePrevious()
        {
            using var host = new Host();
            var node = Create(host, "WithRenderTargetAndViewPort", "Stride.Rendering");
            // An 8 by 4 target to draw into.
            var target = NewTarget(host, 8, 4);
            Texture drawnInto = null;
            // The input records which render target is bound while it draws.
            Write<IGraphicsRendererBase>(node, 0, new DrawAction(c => drawnInto = c.CommandList.RenderTarget));
            Write(node, 1, target);
            var context = HostDrawContext(host, new RenderView());
            Read<WithRenderTargetAndViewPort>(node, 0).Draw(context);
            // During the input's draw the given target was bound.
            Assert.Same(target, drawnInto);
            // Afterwards the context's previous target, none, is bound again.
            Assert.Null(context.CommandList.RenderTarget);
        }

        /// <summary>
        /// Runs the given action as its draw, so a test can look at the context mid-draw.
        /// </summary>
        sealed class DrawAction : IGraphicsRendererBase
        {
            readonly System.Action<RenderDrawContext> action;
            public DrawAction(System.Action<RenderDrawContext> action) { this.action = action; }
            public void Draw(RenderDrawContext context) => action(context);
        }

        [Fact]
        public void TextureQueueKeepsCopiesOfTheLastTexturesNewestFirst()
        {
            using var host = new Host();
            var commandList = VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;
            var node = _VL_Stride_Rendering_.Stride.Textures.TextureQueue_P.Create(host.Context);
            var input = NewPixelTexture(host);
            VL.Lib.Collections.Spread<Texture> queue = null;
            // Three frames; each writes its number into the first byte so the copies can be told
            // apart.
            for (byte frame = 1; frame <= 3; frame++)
            {
                var pixels = (byte[])Pixels2x2.Clone();
                pixels[0] = frame;
                input.SetData(commandList, pixels);
                // A queue of 2; each Update hands out the queue and a scheduler.
                node.Update(input, 2, false, true, true, out queue, out var scheduler);
                Assert.NotNull(scheduler);
            }
            // Two frames are kept: the last one first, each a copy holding the pixels of its frame.
            Assert.Equal(2, queue.Count);
            // Each entry is a copy of its own, never the input texture.
            Assert.All(queue, t => Assert.NotSame(input, t));
            // The newest frame, 3, comes first and frame 2 second; frame 1 is gone.
            Assert.Equal(3, PixelsOf(host, queue[0])[0]);
            Assert.Equal(2, PixelsOf(host, queue[1])[0]);
            // Past the first byte, the copy holds the table unchanged.
            Assert.Equal(Pixels2x2[1..], PixelsOf(host, queue[0])[1..]);
        }

        [Fact]
        public void QuadRendererDrawsAPlaneInItsColorOrWithItsTexture()
        {
            using var host = new Host();
            // Scale by 3, then move 1 along x.
            var transformation = Matrix.Scaling(3) * Matrix.Translation(1, 0, 0);
            var node = _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_THN6uQm7kG3OaRum91XHwL.Create(host.Context);
            // No texture, so the quad is drawn in its plain color.
            node.Update(transformation, null, new Color4(0, 0, 1, 1), default, default, default, VL.Lib.Mathematics.SizeMode.FitIn, VL.Lib.Mathematics.RectangleAnchor.Center, out var renderer);
            var effect = Assert.IsType<DrawEffect>(renderer.Effect);
            // Without a texture the effect uses ConstantColorShader.
            Assert.Equal("ConstantColorShader", effect.ShaderName);
            Assert.Equal(new Color4(0, 0, 1, 1), effect.Parameters.Get(DrawEffect.ColorKey));
            Assert.NotNull(renderer.Mesh);
            AssertDrawnWith(host, renderer, transformation);
            // A renderer from CreateDefault given the same inputs has a mesh as well.
            _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_THN6uQm7kG3OaRum91XHwL.CreateDefault().Update(transformation, null, new Color4(0, 0, 1, 1), default, default, default, VL.Lib.Mathematics.SizeMode.FitIn, VL.Lib.Mathematics.RectangleAnchor.Center, out var defaultRenderer);
            Assert.NotNull(defaultRenderer.Mesh);

            // With a texture it draws the texture, tinted by the color.
            var texture = NewPixelTexture(host);
            // A texture with white at half alpha as the tint.
            node.Update(transformation, texture, new Color4(1, 1, 1, 0.5f), default, default, default, VL.Lib.Mathematics.SizeMode.FitIn, VL.Lib.Mathematics.RectangleAnchor.Center, out renderer);
            effect = Assert.IsType<DrawEffect>(renderer.Effect);
            // With a texture the effect uses ConstantColorTexturedShader.
            Assert.Equal("ConstantColorTexturedShader", effect.ShaderName);
            // The texture is set on the effect as the same object.
            Assert.Same(texture, effect.Parameters.Get(DrawEffect.TextureKey));
            Assert.Equal(new Color4(1, 1, 1, 0.5f), effect.Parameters.Get(DrawEffect.ColorKey));
        }

        [Fact]
        public void QuadRendererShaderTakesAColorGivenAsValueAndCarriesOtherColorInputsAsTheyAre()
        {
            using var host = new Host();
            var node = Create(host, "QuadRendererShader (Advanced)", "Stride.Rendering.DrawShaders");
            // The effect is read once; the writes below change its parameters in place.
            var effect = (DrawEffect)Read<IEffect>(node, 0);
            // A color written as object is taken as the color value.
            Write<object>(node, 0, new Color4(0.5f));
            Assert.Equal(new Color4(0.5f), effect.Parameters.Get(DrawEffect.ColorKey));
            var graph = new object();
            // An object that is not a color goes to the color input key.
            Write(node, 0, graph);
            Assert.Same(graph, effect.Parameters.Get(DrawEffect.ColorInputKey));
            // The color value set before is kept when a non-color is written.
            Assert.Equal(new Color4(0.5f), effect.Parameters.Get(DrawEffect.ColorKey));
        }
}
}
