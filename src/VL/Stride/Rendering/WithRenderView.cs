using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>Draws its input with the given render view current; the previous view is restored afterwards.</summary>
    public class WithRenderView : IGraphicsRendererBase
    {
        public IGraphicsRendererBase Input { get; set; }

        public RenderView RenderView { get; set; }

        public void Draw(RenderDrawContext context)
        {
            if (Input is null)
                return;
            if (RenderView is null)
            {
                Input.Draw(context);
                return;
            }
            using (context.RenderContext.PushRenderViewAndRestore(RenderView))
                Input.Draw(context);
        }
    }
}
