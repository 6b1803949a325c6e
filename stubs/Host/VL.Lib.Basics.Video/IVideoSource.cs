// Stand-in for the host's runtime (VL.Lib.Basics.Video): written from the library's callers.
using System;

namespace VL.Lib.Basics.Video
{
    /// <summary>A source of video frames: it pushes them as they come, or hands out the latest when asked.</summary>
    public interface IVideoSource
    {
        /// <summary>The frames as they come; null when the source can't push.</summary>
        IObservable<VideoFrame> Frames { get; }

        /// <summary>The latest frame, or null when there is none (yet).</summary>
        VideoFrame GrabVideoFrame();
    }
}
