using System;
using System.Collections.Generic;
using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// Draws its renderers one after the other, in the order given. The list is replaced on each
    /// update; a disabled group draws nothing. Null entries are skipped.
    /// </summary>
    public class GraphicsRendererGroup : IGraphicsRendererBase, IDisposable
    {
        private IReadOnlyList<IGraphicsRendererBase> renderers = Array.Empty<IGraphicsRendererBase>();

        public IReadOnlyList<IGraphicsRendererBase> Renderers => renderers;

        public bool Enabled { get; set; } = true;

        public void Update(IReadOnlyList<IGraphicsRendererBase> input, bool enabled = true)
        {
            renderers = input ?? Array.Empty<IGraphicsRendererBase>();
            Enabled = enabled;
        }

        public void Draw(RenderDrawContext context)
        {
            if (!Enabled)
                return;
            foreach (var renderer in renderers)
                renderer?.Draw(context);
        }

        public void Dispose()
        {
            renderers = Array.Empty<IGraphicsRendererBase>();
        }
    }
}
