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
    }
}
