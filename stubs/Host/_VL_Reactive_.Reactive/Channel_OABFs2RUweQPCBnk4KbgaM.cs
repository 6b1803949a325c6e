// Stand-in for the host's own library (_VL_Reactive_.Reactive): written from the library's callers.
namespace _VL_Reactive_.Reactive
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Reactive;

    /// <summary>A node owning a channel that starts with the given value.</summary>
    public sealed class Channel_OABFs2RUweQPCBnk4KbgaM<T> : IDisposable
    {
        private readonly Channel<T> channel = new Channel<T>();

        public static Channel_OABFs2RUweQPCBnk4KbgaM<T> Create<AdM>(NodeContext Node_Context, T Initial_Value_In) where AdM : struct
        {
            var node = new Channel_OABFs2RUweQPCBnk4KbgaM<T>();
            node.channel.Value = Initial_Value_In;
            return node;
        }

        public static Channel_OABFs2RUweQPCBnk4KbgaM<T> CreateDefault<AdM>() where AdM : struct => new Channel_OABFs2RUweQPCBnk4KbgaM<T>();

        public Channel_OABFs2RUweQPCBnk4KbgaM<T> Channel(out Channel<T> Channel_Out)
        {
            Channel_Out = channel;
            return this;
        }

        public Channel_OABFs2RUweQPCBnk4KbgaM<T> Value(out T Value_Out)
        {
            Value_Out = channel.Value;
            return this;
        }

        public void Dispose() => channel.Dispose();
    }
}
