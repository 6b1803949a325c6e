// Stand-in for the host's runtime (VL.Lib.Basics.Video): written from the library's callers.
using System;

namespace VL.Lib.Basics.Video
{
    /// <summary>A stream of video frames that one side pushes and the other takes.</summary>
    public sealed class VideoStream
    {
        public VideoStream(IObservable<VideoFrame> frames)
        {
            Frames = frames ?? throw new ArgumentNullException(nameof(frames));
        }

        public IObservable<VideoFrame> Frames { get; }
    }
}
