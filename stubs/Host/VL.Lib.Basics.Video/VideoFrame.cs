// Stand-in for the host's runtime (VL.Lib.Basics.Video): written from the library's callers.
using System;

namespace VL.Lib.Basics.Video
{
    /// <summary>One picture of a video: rows of 8-bit RGBA pixels, top row first, and its metadata.</summary>
    public sealed class VideoFrame
    {
        public VideoFrame(int width, int height, ReadOnlyMemory<byte> pixels, string metadata = null)
        {
            if (width <= 0 || height <= 0)
                throw new ArgumentOutOfRangeException(nameof(width), "A frame needs a positive size.");
            if (pixels.Length != width * height * 4)
                throw new ArgumentException($"A {width}x{height} frame needs {width * height * 4} bytes of RGBA pixels.", nameof(pixels));
            Width = width;
            Height = height;
            Pixels = pixels;
            Metadata = metadata;
        }

        public int Width { get; }

        public int Height { get; }

        public ReadOnlyMemory<byte> Pixels { get; }

        public string Metadata { get; }
    }
}
