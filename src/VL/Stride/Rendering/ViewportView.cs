/*
 * Draws one renderer, with its own render view made current for the call when one is set, sized to
 * its viewport.
 */
using Stride.Rendering;
using VL.Lib.Mathematics;

namespace VL.Stride.Rendering
{
    /// <summary>One view of a viewport grid: a renderer drawn with a render view into a viewport.</summary>
    public class ViewportView : IGraphicsRendererBase
    {
        public RenderView RenderView { get; set; }
        public ViewportF Viewport { get; set; }
        public IGraphicsRendererBase Renderer { get; set; }

        public void Draw(RenderDrawContext context)
        {
            if (Renderer == null)
                return;
            // With no render view, the renderer draws with whatever view is already current.
            if (RenderView == null)
            {
                Renderer.Draw(context);
                return;
            }
            var view = RenderView;
            // The view keeps this size after drawing; only the current view is restored when the
            // using block ends.
            view.ViewSize = new global::Stride.Core.Mathematics.Vector2(Viewport.Width, Viewport.Height);
            using (context.RenderContext.PushRenderViewAndRestore(view))
                Renderer.Draw(context);
        }
    }
}
