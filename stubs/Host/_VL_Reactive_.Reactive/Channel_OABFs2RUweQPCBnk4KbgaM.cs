// Stand-in for the host's own library (_VL_Reactive_.Reactive): written from the library's callers.
namespace _VL_Reactive_.Reactive
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Reactive;

    /// <summary>The Channel node under its other name: it hands its work to a Channel_P of its own.</summary>
    public sealed class Channel_OABFs2RUweQPCBnk4KbgaM<T> : IDisposable
    {
        private readonly Channel_P<T> node;

        private Channel_OABFs2RUweQPCBnk4KbgaM(Channel_P<T> node) => this.node = node;

        public static Channel_OABFs2RUweQPCBnk4KbgaM<T> Create<AdM>(NodeContext Node_Context, T Initial_Value_In) where AdM : struct
            => new Channel_OABFs2RUweQPCBnk4KbgaM<T>(Channel_P<T>.Create<AdM>(Node_Context, Initial_Value_In));

        public static Channel_OABFs2RUweQPCBnk4KbgaM<T> CreateDefault<AdM>() where AdM : struct => new Channel_OABFs2RUweQPCBnk4KbgaM<T>(Channel_P<T>.CreateDefault<AdM>());

        public Channel_OABFs2RUweQPCBnk4KbgaM<T> Channel(out Channel<T> Channel_Out)
        {
            Channel_Out = node.channel;
            return this;
        }

        public void Dispose() => node.Dispose();
    }
}
