/*
 * Lets a Skia layer draw straight onto a Stride texture on the CPU side: the texture's pixels are
 * read back into a byte array, wrapped in a Skia surface, drawn on and written back. As a
 * renderer, Update stores the layer and space that the next Draw uses on whatever render target is
 * bound then. SkiaTexture calls DrawLayer directly with a clear color.
 */
using System;
using System.Runtime.InteropServices;
using SkiaSharp;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.Core;
using VL.Skia;

namespace VL.Stride
{
    /// <summary>
    /// Draws a Skia layer into the render target that is set when it is drawn, with SkiaSharp, on the
    /// pixels the texture holds.
    /// </summary>
    public sealed class SkiaRenderer : IGraphicsRendererBase, IDisposable
    {
        private ILayer layer;
        private CommonSpace space;

        public SkiaRenderer(NodeContext nodeContext)
        {
            NodeContext = nodeContext;
        }

        public NodeContext NodeContext { get; }

        /// <summary>
        /// Only stores its inputs; nothing is drawn until Draw runs.
        /// </summary>
        public IGraphicsRendererBase Update(ILayer layer, CommonSpace space)
        {
            this.layer = layer;
            this.space = space;
            return this;
        }

        public void Draw(RenderDrawContext context)
        {
            // With no render target bound, nothing is drawn. No clear color is passed, so the
            // layer lands on top of what the target already holds.
            var target = context.CommandList.RenderTarget;
            if (target != null)
                DrawLayer(context.CommandList, target, layer, space, null);
        }

        /// <summary>
        /// Only drops the layer reference; the renderer owns no graphics resources.
        /// </summary>
        public void Dispose() => layer = null;

        /// <summary>Draws the layer on the texture's pixels, after clearing them to the color given (if any).</summary>
        public static void DrawLayer(CommandList commandList, Texture target, ILayer layer, CommonSpace space, Color4? clearColor)
        {
            var info = new SKImageInfo(target.Width, target.Height, ColorTypeOf(target.Format), SKAlphaType.Premul);
            // Reads the whole texture back to the CPU. This is why the target must already be set:
            // the clear and the layer are drawn over these bytes.
            var pixels = target.GetData<byte>(commandList);
            // Pinning keeps the array in place while Skia writes to its address; it is freed only
            // after the surface is disposed.
            var pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            try
            {
                // The texture's row pitch is passed as the stride, so padded rows are walked
                // correctly.
                using (var surface = SKSurface.Create(info, pin.AddrOfPinnedObject(), target.RowPitchOf(0)))
                {
                    var canvas = surface.Canvas;
                    if (clearColor is Color4 c)
                        canvas.Clear(new SKColorF(c.R, c.G, c.B, c.A));
                    if (layer != null)
                    {
                        var viewport = SKRect.Create(0, 0, target.Width, target.Height);
                        canvas.Save();
                        // In normalized space the origin moves to the center and one unit becomes
                        // half the height. For example, on an 800x600 target 1 unit is 300 pixels,
                        // so y runs -1..1 and x runs about -1.33..1.33.
                        if (space == CommonSpace.Normalized)
                        {
                            canvas.Translate(target.Width / 2f, target.Height / 2f);
                            canvas.Scale(target.Height / 2f);
                        }
                        layer.Render(new CallerInfo(canvas, viewport));
                        // Restoring drops the transform, so a later draw on this canvas starts
                        // untransformed.
                        canvas.Restore();
                    }
                    canvas.Flush();
                }
            }
            finally
            {
                pin.Free();
            }
            // The pixels go back to the texture only after the surface is gone and the pin is
            // freed, so every drawn pixel is included.
            target.SetData(commandList, pixels);
        }

        /// <summary>
        /// The sRGB and linear variants map to the same Skia type, because Skia writes the bytes as
        /// they are.
        /// </summary>
        private static SKColorType ColorTypeOf(PixelFormat format)
        {
            switch (format)
            {
                case PixelFormat.R8G8B8A8_UNorm:
                case PixelFormat.R8G8B8A8_UNorm_SRgb:
                    return SKColorType.Rgba8888;
                case PixelFormat.B8G8R8A8_UNorm:
                case PixelFormat.B8G8R8A8_UNorm_SRgb:
                    return SKColorType.Bgra8888;
                case PixelFormat.R16G16B16A16_Float:
                    return SKColorType.RgbaF16;
                case PixelFormat.R32G32B32A32_Float:
                    return SKColorType.RgbaF32;
                default:
                    throw new NotSupportedException($"Skia can't draw on a {format} texture.");
            }
        }
    }
}
