// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>Records GPU work; here copies happen at once, in memory.</summary>
    public sealed class CommandList
    {
        public CommandList(GraphicsDevice device)
        {
            GraphicsDevice = device;
        }

        public GraphicsDevice GraphicsDevice { get; }

        /// <summary>The texture drawn into, as last set.</summary>
        public Texture RenderTarget { get; private set; }

        /// <summary>The depth-stencil texture drawn with, as last set.</summary>
        public Texture DepthStencilBuffer { get; private set; }

        /// <summary>Sets the targets that later draws go to; the viewport covers the render target.</summary>
        public void SetRenderTargetAndViewport(Texture depthStencilView, Texture renderTargetView)
        {
            DepthStencilBuffer = depthStencilView;
            RenderTarget = renderTargetView;
        }

        /// <summary>Copies all data of one texture (or buffer) into another of the same size and format.</summary>
        public void Copy(GraphicsResource source, GraphicsResource destination)
        {
            if (source is null)
                throw new ArgumentNullException(nameof(source));
            if (destination is null)
                throw new ArgumentNullException(nameof(destination));
            switch (source, destination)
            {
                case (Texture s, Texture d):
                    s.CopyAllTo(d);
                    break;
                case (Buffer s, Buffer d):
                    if (s.SizeInBytes != d.SizeInBytes)
                        throw new ArgumentException("The buffers differ in size.");
                    s.Bytes.CopyTo(d.Bytes);
                    break;
                default:
                    throw new ArgumentException("Source and destination must both be textures or both be buffers.");
            }
        }
    }
}
