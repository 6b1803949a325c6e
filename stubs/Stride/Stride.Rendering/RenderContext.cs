// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using System;

namespace Stride.Rendering
{
    /// <summary>The state shared by the renderers of a frame: the render view they draw with.</summary>
    public class RenderContext
    {
        public RenderView RenderView { get; set; }

        /// <summary>Makes the view current until the returned value is disposed, then restores the previous one.</summary>
        public RenderViewRestore PushRenderViewAndRestore(RenderView renderView)
        {
            var restore = new RenderViewRestore(this, RenderView);
            RenderView = renderView;
            return restore;
        }

        public struct RenderViewRestore : IDisposable
        {
            private readonly RenderContext context;
            private readonly RenderView previous;

            public RenderViewRestore(RenderContext context, RenderView previous)
            {
                this.context = context;
                this.previous = previous;
            }

            public void Dispose()
            {
                if (context != null)
                    context.RenderView = previous;
            }
        }
    }
}
