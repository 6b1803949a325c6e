using Stride.Graphics;
using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// Draws its input into the given render target and depth-stencil buffer; the targets set
    /// before are set again afterwards. Without a render target nothing is drawn.
    /// </summary>
    public class WithRenderTargetAndViewPort : IGraphicsRendererBase
    {
        public IGraphicsRendererBase Input { get; set; }

        public Texture RenderTarget { get; set; }

        public Texture DepthBuffer { get; set; }

        public void Draw(RenderDrawContext context)
        {
            if (Input is null || RenderTarget is null)
                return;
            var commandList = context.CommandList;
            var previousTarget = commandList.RenderTarget;
            var previousDepth = commandList.DepthStencilBuffer;
            commandList.SetRenderTargetAndViewport(DepthBuffer, RenderTarget);
            try
            {
                Input.Draw(context);
            }
            finally
            {
                commandList.SetRenderTargetAndViewport(previousDepth, previousTarget);
            }
        }
    }
}
