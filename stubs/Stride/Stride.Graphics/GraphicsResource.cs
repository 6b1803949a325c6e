// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>A resource made on a device; it can be disposed once.</summary>
    public abstract class GraphicsResource : IDisposable
    {
        protected GraphicsResource(GraphicsDevice device)
        {
            GraphicsDevice = device;
        }

        public GraphicsDevice GraphicsDevice { get; }

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            OnDispose();
        }

        protected virtual void OnDispose() { }
    }
}
