using System;
using Stride.Graphics;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;

namespace VL.Stride.Video
{
    /// <summary>
    /// Takes the frames of a video stream: the texture provider hands out the latest frame as a texture.
    /// A new frame gives a new provider, so that whoever holds the old one takes the new texture.
    /// </summary>
    public sealed class VideoStreamToTexture : IDisposable
    {
        private readonly object gate = new object();
        private VideoStream videoStream;
        private IDisposable subscription;
        private VideoFrame latest;
        private FrameProvider provider;

        public VideoStream VideoStream
        {
            get => videoStream;
            set
            {
                if (ReferenceEquals(value, videoStream))
                    return;
                subscription?.Dispose();
                lock (gate)
                    latest = null;
                videoStream = value;
                subscription = value?.Frames.Subscribe(new FrameObserver(this));
            }
        }

        /// <summary>Hands out the latest frame as a texture; null until a frame came.</summary>
        public IResourceProvider<Texture> TextureProvider
        {
            get
            {
                VideoFrame frame;
                lock (gate)
                    frame = latest;
                if (frame is null)
                    return provider = null;
                if (provider is null || !ReferenceEquals(provider.Frame, frame))
                    provider = new FrameProvider(frame);
                return provider;
            }
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            videoStream = null;
            provider = null;
        }

        private sealed class FrameObserver : IObserver<VideoFrame>
        {
            private readonly VideoStreamToTexture owner;

            public FrameObserver(VideoStreamToTexture owner) { this.owner = owner; }

            public void OnNext(VideoFrame value)
            {
                lock (owner.gate)
                    owner.latest = value;
            }

            public void OnError(Exception error) { }

            public void OnCompleted() { }
        }

        // Each handle holds a texture with the frame's pixels; disposing the handle disposes it.
        private sealed class FrameProvider : IResourceProvider<Texture>
        {
            public FrameProvider(VideoFrame frame) { Frame = frame; }

            public VideoFrame Frame { get; }

            public IResourceHandle<Texture> GetHandle()
                => new TextureHandle(VideoFrameTexture.Upload(Resources.GetGraphicsContext(NodeContext.Default), null, Frame));
        }

        private sealed class TextureHandle : IResourceHandle<Texture>
        {
            public TextureHandle(Texture texture) { Resource = texture; }

            public Texture Resource { get; }

            public void Dispose() => Resource.Dispose();
        }
    }
}
