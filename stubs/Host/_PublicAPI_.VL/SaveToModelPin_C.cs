// Stand-in for the host's own library (_PublicAPI_.VL): written from the library's callers.
namespace _PublicAPI_.VL
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Reactive;

    /// <summary>Keeps the latest value of the channel as the value to store in the document under the pin name.</summary>
    public sealed class SaveToModelPin_C<T> : IDisposable
    {
        private readonly IDisposable subscription;

        private SaveToModelPin_C(IChannel<T> channel, string pinName)
        {
            PinName = pinName;
            if (channel != null)
            {
                SavedValue = channel.Value;
                subscription = channel.Subscribe(v => SavedValue = v);
            }
        }

        public string PinName { get; }

        /// <summary>The value the document would store.</summary>
        public T SavedValue { get; private set; }

        public static SaveToModelPin_C<T> Create<AdM>(IChannel<T> Channel_In, NodeContext Node_Context, bool Enabled_In, string Pin_Name_In) where AdM : struct
            => new SaveToModelPin_C<T>(Enabled_In ? Channel_In : null, Pin_Name_In);

        public static SaveToModelPin_C<T> CreateDefault() => new SaveToModelPin_C<T>(null, "");

        public void Dispose() => subscription?.Dispose();
    }
}
