using System;
using System.Collections.Generic;
using System.Diagnostics;
using Stride.Graphics;
using Stride.Rendering;
using Buffer = Stride.Graphics.Buffer;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// Copies its input buffer back into memory each time it is drawn. A copy becomes the result
    /// once FrameDelayCount further draws have happened, as results of the GPU would; until the
    /// first one is, no result is available.
    /// </summary>
    public class BufferReadback<T> : IGraphicsRendererBase where T : unmanaged
    {
        private readonly Queue<T[]> pending = new Queue<T[]>();

        public Buffer Input { get; set; }

        public int FrameDelayCount { get; set; }

        public T[] Result { get; private set; } = Array.Empty<T>();

        public bool IsResultAvailable { get; private set; }

        /// <summary>Whether the last draw had to wait for its copy (there was no frame of delay).</summary>
        public bool IsSlow { get; private set; }

        /// <summary>How long the copy of the last draw took.</summary>
        public TimeSpan ElapsedTime { get; private set; }

        public void Draw(RenderDrawContext context)
        {
            if (Input is null)
                return;
            var watch = Stopwatch.StartNew();
            pending.Enqueue(Input.GetData<T>(context.CommandList));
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
