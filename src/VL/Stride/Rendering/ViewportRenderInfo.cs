using Stride.Core.Mathematics;
using Stride.Graphics;

namespace VL.Stride.Rendering
{
    /// <summary>What a viewport grid is drawn into, told by whoever draws it: the render target and its size.</summary>
    public class ViewportRenderInfo
    {
        public Texture RenderTarget { get; set; }

        /// <summary>The size drawn into: the render target's when there is one.</summary>
        public Vector2 RenderSize
        {
            get => RenderTarget != null ? new Vector2(RenderTarget.ViewWidth, RenderTarget.ViewHeight) : size;
            set => size = value;
        }

        private Vector2 size;
    }
}
