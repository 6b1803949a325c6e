/*
 * Turns a video source into a texture each frame, either from frames the source pushes or by
 * grabbing one on each update. Pushed frames arrive on the observer and are handed to Update
 * through a lock. Frames are uploaded through VideoFrameTexture into a texture this object owns,
 * and the fallback is returned while there is none.
 */
using System;
using Stride.Graphics;
using VL.Core;
using VL.Lib.Basics.Video;

namespace VL.Stride.Video
{
    /// <summary>
    /// Shows the frames of a video source as a texture: pushed frames (Prefer Push, when the source
    /// pushes) or the latest frame grabbed each update. Until a frame came, the fallback is shown.
    /// </summary>
    public sealed class VideoSourceToTexture : IDisposable
    {
        private readonly NodeContext nodeContext;
        /// <summary>
        /// Guards pending, which the observer writes and Update reads, possibly from different
        /// threads.
        /// </summary>
        private readonly object gate = new object();
        private IVideoSource source;
        private bool pushed;
        private IDisposable subscription;
        /// <summary>
        /// Holds only the newest pushed frame; frames pushed between two updates overwrite each
        /// other.
        /// </summary>
        private VideoFrame pending;
        private Texture texture;

        public VideoSourceToTexture(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
        }

        public Texture Update(IVideoSource source, Texture fallback, bool resize, bool preferPush, bool preferGpu)
        {
            // Push mode needs both the wish and a source that offers a Frames stream; otherwise
            // frames are grabbed.
            var push = preferPush && source?.Frames != null;
            // A new source or a switch between push and grab drops the old subscription and any
            // frame it left pending.
            if (!ReferenceEquals(source, this.source) || push != pushed)
            {
                subscription?.Dispose();
                subscription = null;
                lock (gate)
                    pending = null;
                this.source = source;
                pushed = push;
                if (push)
                    subscription = source.Frames.Subscribe(new FrameObserver(this));
            }

            VideoFrame frame;
            if (source is null)
                frame = null;
            else if (push)
                lock (gate)
                {
                    // Taking the frame and clearing it together means each pushed frame is
                    // uploaded at most once.
                    frame = pending;
                    pending = null;
                }
            else
                frame = source.GrabVideoFrame();

            if (frame != null)
                texture = VideoFrameTexture.Upload(Resources.GetGraphicsContext(nodeContext), texture, frame);
            else if (source is null)
            {
                // Only a missing source frees the texture. A source with no new frame keeps
                // showing the last one.
                texture?.Dispose();
                texture = null;
            }
            return texture ?? fallback;
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            texture?.Dispose();
            texture = null;
        }

        private sealed class FrameObserver : IObserver<VideoFrame>
        {
            private readonly VideoSourceToTexture owner;

            public FrameObserver(VideoSourceToTexture owner) { this.owner = owner; }

            public void OnNext(VideoFrame value)
            {
                // Replaces, never queues: only the latest frame before the next Update is shown.
                lock (owner.gate)
                    owner.pending = value;
            }

            public void OnError(Exception error) { }

            public void OnCompleted() { }
        }
    }
}
