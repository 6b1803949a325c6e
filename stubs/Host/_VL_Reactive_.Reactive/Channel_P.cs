// Stand-in for the host's own library (_VL_Reactive_.Reactive): written from the library's callers.
namespace _VL_Reactive_.Reactive
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Reactive;

    /// <summary>A node owning a channel that starts with the given value.</summary>
    public sealed class Channel_P<T> : IDisposable
    {
        internal readonly Channel<T> channel = new Channel<T>();

        public static Channel_P<T> Create<AdM>(NodeContext Node_Context, T Initial_Value_In) where AdM : struct
        {
            var node = new Channel_P<T>();
            node.channel.Value = Initial_Value_In;
            return node;
        }

        public static Channel_P<T> CreateDefault<AdM>() where AdM : struct => new Channel_P<T>();

        public Channel_P<T> Channel_(out IChannel<T> Channel_Out)
        {
            Channel_Out = channel;
            return this;
        }

        public Channel_P<T> Value(out T Value_Out)
        {
            Value_Out = channel.Value;
            return this;
        }

        public void Dispose() => channel.Dispose();
    }
}
