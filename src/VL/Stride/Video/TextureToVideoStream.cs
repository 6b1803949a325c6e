using System;
using System.Reactive.Subjects;
using Stride.Graphics;
using Stride.Rendering;
using VL.Lib.Basics.Video;

namespace VL.Stride.Video
{
    /// <summary>
    /// Makes a video stream of a texture: each time it is drawn, the texture's pixels (8-bit RGBA or
    /// BGRA) go into the stream as a frame with the metadata given.
    /// </summary>
    public sealed class TextureToVideoStream : IGraphicsRendererBase, IDisposable
    {
        private readonly Subject<VideoFrame> frames = new Subject<VideoFrame>();

        public TextureToVideoStream()
        {
            VideoStream = new VideoStream(frames);
        }

        /// <summary>The texture whose pixels the next draw sends.</summary>
        public Texture Texture { get; set; }

        public string Metadata { get; set; }

        public VideoStream VideoStream { get; }

        public void Draw(RenderDrawContext context)
        {
            var texture = Texture;
            if (texture is null || texture.IsDisposed)
                return;
            frames.OnNext(VideoFrameTexture.Download(context.GraphicsContext, texture, Metadata));
        }

        public void Dispose()
        {
            frames.OnCompleted();
            frames.Dispose();
        }
    }
}
