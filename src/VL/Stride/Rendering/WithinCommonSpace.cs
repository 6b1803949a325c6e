using Stride.Core.Mathematics;
using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// Draws its input with a render view that maps the common space onto the render target,
    /// whatever camera is current. The size is that of the render target, else the view size of
    /// the current render view.
    /// </summary>
    public class WithinCommonSpace : IGraphicsRendererBase
    {
        private readonly RenderView renderView = new RenderView();

        public IGraphicsRendererBase Input { get; set; }

        public CommonSpace CommonSpace { get; set; }

        public void Draw(RenderDrawContext context)
        {
            if (Input is null)
                return;
            var size = ViewSize(context);
            renderView.View = Matrix.Identity;
            renderView.Projection = GetProjection(CommonSpace, size.X, size.Y);
            renderView.ViewProjection = renderView.Projection;
            renderView.NearClipPlane = 0f;
            renderView.FarClipPlane = 1f;
            renderView.ViewSize = size;
            using (context.RenderContext.PushRenderViewAndRestore(renderView))
                Input.Draw(context);
        }

        /// <summary>The projection that maps the space onto clip space (-1..1, y up) for a target of the given size.</summary>
        public static Matrix GetProjection(CommonSpace space, float width, float height)
        {
            if (width <= 0 || height <= 0)
                return Matrix.Identity;
            switch (space)
            {
                case CommonSpace.PixelTopLeft:
                    // x: 0..width -> -1..1, y: 0..height -> 1..-1
                    return Matrix.Scaling(2f / width, -2f / height, 1f) * Matrix.Translation(-1f, 1f, 0f);
                default:
                    // x: -aspect..aspect -> -1..1, y unchanged
                    return Matrix.Scaling(height / width, 1f, 1f);
            }
        }

        private static Vector2 ViewSize(RenderDrawContext context)
        {
            var target = context.CommandList?.RenderTarget;
            if (target != null)
                return new Vector2(target.ViewWidth, target.ViewHeight);
            return context.RenderContext.RenderView?.ViewSize ?? Vector2.Zero;
        }
    }
}
