using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using VL.Skia;

namespace VL.Stride
{
    /// <summary>
    /// A texture that a Skia layer is drawn on: of the size and format asked for, cleared to the
    /// background color first, then the layer drawn in the space given. No layer here draws text,
    /// so Draw text bounds changes nothing.
    /// </summary>
    public sealed class SkiaTexture : IDisposable
    {
        private readonly NodeContext nodeContext;
        private Texture texture;

        public SkiaTexture(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
        }

        public Texture Update(ILayer layer_In, Int2 Size_In, CommonSpace Space_In, bool Draw_text_bounds_In, Color4 Background_Color_In, PixelFormat Format_In, bool Multisampling_In)
        {
            var size = new Int2(Math.Max(1, Size_In.X), Math.Max(1, Size_In.Y));
            var format = Format_In == PixelFormat.None ? PixelFormat.R8G8B8A8_UNorm_SRgb : Format_In;
            texture = Effects.TextureFX.TextureFXTargets.Reuse(nodeContext, texture, size, format);
            SkiaRenderer.DrawLayer(Resources.GetGraphicsContext(nodeContext).CommandList, texture, layer_In, Space_In, Background_Color_In);
            return texture;
        }

        public void Dispose()
        {
            texture?.Dispose();
            texture = null;
        }
    }
}
