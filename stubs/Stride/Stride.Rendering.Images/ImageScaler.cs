// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
using System;
using Stride.Graphics;

namespace Stride.Rendering.Images
{
    /// <summary>
    /// Draws its input texture into its output texture, scaled to the output's size: each output
    /// pixel takes the input pixel at the same relative place. Input and output must have the same
    /// pixel format. No shader runs; the pixels are copied in memory.
    /// </summary>
    public class ImageScaler : ImageEffect, IGraphicsRendererBase
    {
        /// <summary>The stand-in samples the nearest pixel whatever the pattern, and makes no mipmaps.</summary>
        public ImageScaler(SamplingPattern samplingPattern = SamplingPattern.Linear, bool generateMipmaps = false)
        {
        }

        protected override void DrawCore(RenderDrawContext context)
        {
            var input = GetInput(0);
            if (input is null)
                return;
            var output = Output;
            if (input.ViewFormat != output.ViewFormat && input.Format != output.Format)
                throw new InvalidOperationException("The scaler copies between textures of the same format only.");
            var commandList = context.CommandList;
            var source = input.GetData<byte>(commandList);
            var pixelSize = input.Format.SizeInBytes();
            int inWidth = input.ViewWidth, inHeight = input.ViewHeight, outWidth = output.ViewWidth, outHeight = output.ViewHeight;
            var target = new byte[outWidth * outHeight * pixelSize];
            for (int y = 0; y < outHeight; y++)
            {
                var sy = Math.Min(inHeight - 1, (int)((y + 0.5f) * inHeight / outHeight));
                for (int x = 0; x < outWidth; x++)
                {
                    var sx = Math.Min(inWidth - 1, (int)((x + 0.5f) * inWidth / outWidth));
                    System.Buffer.BlockCopy(source, (sy * inWidth + sx) * pixelSize, target, (y * outWidth + x) * pixelSize, pixelSize);
                }
            }
            output.SetData(commandList, target);
        }
    }
}
