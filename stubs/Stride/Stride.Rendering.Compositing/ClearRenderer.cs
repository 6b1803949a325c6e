// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers.
using System;
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;
using Stride.Graphics;

namespace Stride.Rendering.Compositing
{
    /// <summary>Clears the targets that the command list draws into (those the flags name) to the values set, in memory.</summary>
    public class ClearRenderer : ISceneRenderer
    {
        public ClearRendererFlags ClearFlags { get; set; } = ClearRendererFlags.ColorAndDepth;

        public Color4 Color { get; set; } = new Color4(0, 0, 0, 1);

        public float Depth { get; set; } = 1f;

        public byte Stencil { get; set; }

        public bool Enabled { get; set; } = true;

        /// <summary>
        /// This stub clears only the one bound render target, writing packed bytes straight into
        /// texture memory, and throws NotSupportedException for any format the switches below don't
        /// handle; Stride clears every bound render target through the command list instead.
        /// </summary>
        public void Draw(RenderDrawContext context)
        {
            var commandList = context.CommandList;
            if (!Enabled || commandList is null)
                return;
            if (ClearFlags != ClearRendererFlags.DepthOnly && commandList.RenderTarget is Texture target)
                Fill(target, ColorPixel(target.ViewFormat, Color));
            if (ClearFlags != ClearRendererFlags.ColorOnly && commandList.DepthStencilBuffer is Texture depth)
                Fill(depth, DepthPixel(depth.ViewFormat, Depth, Stencil));
        }

        private static void Fill(Texture texture, byte[] pixel)
        {
            var data = texture.Subresource(texture.ArraySlice, texture.MipLevel);
            for (int i = 0; i + pixel.Length <= data.Length; i += pixel.Length)
                pixel.CopyTo(data, i);
        }

        private static byte[] ColorPixel(PixelFormat format, Color4 c)
        {
            static byte U8(float f) => (byte)Math.Clamp(MathF.Round(f * 255f), 0f, 255f);
            return format switch
            {
                PixelFormat.R8G8B8A8_UNorm or PixelFormat.R8G8B8A8_UNorm_SRgb => new[] { U8(c.R), U8(c.G), U8(c.B), U8(c.A) },
                PixelFormat.B8G8R8A8_UNorm or PixelFormat.B8G8R8A8_UNorm_SRgb => new[] { U8(c.B), U8(c.G), U8(c.R), U8(c.A) },
                PixelFormat.R16G16B16A16_Float => MemoryMarshal.AsBytes(new[] { (System.Half)c.R, (System.Half)c.G, (System.Half)c.B, (System.Half)c.A }.AsSpan()).ToArray(),
                PixelFormat.R32G32B32A32_Float => MemoryMarshal.AsBytes(new[] { c.R, c.G, c.B, c.A }.AsSpan()).ToArray(),
                _ => throw new NotSupportedException($"A {format} target can't be cleared to a color here."),
            };
        }

        private static byte[] DepthPixel(PixelFormat format, float depth, byte stencil) => format switch
        {
            // 24 bits of depth, then the stencil in the high byte.
            PixelFormat.D24_UNorm_S8_UInt => BitConverter.GetBytes((uint)MathF.Round(Math.Clamp(depth, 0f, 1f) * 0xFFFFFF) | (uint)stencil << 24),
            _ => throw new NotSupportedException($"A {format} target can't be cleared to a depth here."),
        };
    }
}
