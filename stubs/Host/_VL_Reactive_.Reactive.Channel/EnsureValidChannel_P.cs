// Stand-in for the host's own library (_VL_Reactive_.Reactive.Channel): written from the library's callers.
namespace _VL_Reactive_.Reactive.Channel
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Reactive;

    /// <summary>Hands on the input channel, or a channel of its own (holding the adaptive default) while the input is none.</summary>
    public sealed class EnsureValidChannel_P<T> : IDisposable
    {
        private Channel<T> own;

        public static EnsureValidChannel_P<T> Create(NodeContext Node_Context) => new EnsureValidChannel_P<T>();

        public static EnsureValidChannel_P<T> CreateDefault() => new EnsureValidChannel_P<T>();

        public EnsureValidChannel_P<T> Update<AdM>(IChannel<T> Input_In, out IChannel<T> Output_Out) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            if (Input_In is null && own is null)
            {
                AdM.CreateDefault(out var value);
                own = new Channel<T> { Value = value };
            }
            Output_Out = Input_In ?? own;
            return this;
        }

        public void Dispose() => own?.Dispose();
    }
}
