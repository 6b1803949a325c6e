// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Stride.Graphics;

namespace Stride.Rendering.Images
{
    /// <summary>
    /// Copies the texture set as input 0 back into memory each time it is drawn. A copy becomes the
    /// result once FrameDelayCount further draws have happened, as results of the GPU would; until
    /// the first one is, no result is available.
    /// </summary>
    public class ImageReadback<T> : IImageEffect, IGraphicsRendererBase where T : unmanaged
    {
        private readonly Queue<T[]> pending = new Queue<T[]>();
        private Texture input;

        public int FrameDelayCount { get; set; }

        public T[] Result { get; private set; } = Array.Empty<T>();

        public bool IsResultAvailable { get; private set; }

        /// <summary>Whether the last draw had to wait for its copy (there was no frame of delay).</summary>
        public bool IsSlow { get; private set; }

        /// <summary>How long the copy of the last draw took.</summary>
        public TimeSpan ElapsedTime { get; private set; }

        public void SetInput(int slot, Texture texture)
        {
            if (slot != 0)
                throw new ArgumentOutOfRangeException(nameof(slot), "The readback has one input.");
            input = texture;
        }

        /// <summary>A readback draws into no texture: the output is not used.</summary>
        public void SetOutput(Texture view)
        {
        }

        public void Draw(RenderDrawContext context)
        {
            if (input is null)
                return;
            var watch = Stopwatch.StartNew();
            pending.Enqueue(input.GetData<T>(context.CommandList));
            ElapsedTime = watch.Elapsed;
            IsSlow = FrameDelayCount <= 0;
            while (pending.Count > Math.Max(0, FrameDelayCount))
            {
                Result = pending.Dequeue();
                IsResultAvailable = true;
            }
        }
    }
}
