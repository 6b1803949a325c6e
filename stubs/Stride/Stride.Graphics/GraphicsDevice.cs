// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>The device resources are made on: its adapter and the color space it renders in.</summary>
    public sealed class GraphicsDevice : IDisposable
    {
        public GraphicsDevice(GraphicsAdapter adapter, ColorSpace colorSpace = ColorSpace.Linear)
        {
            Adapter = adapter ?? throw new ArgumentNullException(nameof(adapter));
            ColorSpace = colorSpace;
        }

        public GraphicsAdapter Adapter { get; }

        public ColorSpace ColorSpace { get; set; }

        public bool IsDisposed { get; private set; }

        public void Dispose() => IsDisposed = true;
    }
}
