using System.Collections.Generic;
using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// Splits what a compositor draws into views: while enabled, each view draws its renderer with its
    /// render view into its viewport; the render info learns the size drawn into.
    /// </summary>
    public class ViewportSettings : IGraphicsRendererBase
    {
        public ViewportRenderInfo RenderInfo { get; set; }
        public List<ViewportView> Views { get; } = new();
        public bool Enabled { get; set; } = true;

        public void Draw(RenderDrawContext context)
        {
            if (!Enabled)
                return;
            if (RenderInfo != null && context.CommandList?.RenderTarget != null)
                RenderInfo.RenderTarget = context.CommandList.RenderTarget;
            foreach (var view in Views)
                view?.Draw(context);
        }
    }
}
