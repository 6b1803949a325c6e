// Stand-in for the host's own library (_VL_Reactive_.Reactive.Channel): written from the library's callers.
namespace _VL_Reactive_.Reactive.Channel
{
    using global::VL.Lib.Reactive;

    public static class _Operations_
    {
        public static Channel<T> CreateDefault<T>() => new Channel<T>();

        /// <summary>Writes the value into the channel when Apply is true.</summary>
        public static void SetValue<TChannel, T>(TChannel Input_In, T Value_In, string Author_In, bool Apply_In, out TChannel Output_Out) where TChannel : IChannel<T>
        {
            if (Apply_In && Input_In != null)
                Input_In.Value = Value_In;
            Output_Out = Input_In;
        }

        /// <summary>Writes the value into the channel.</summary>
        public static void SetValue<T>(IChannel<T> Input_In, T Value_In, out IChannel<T> Output_Out)
            => SetValue<IChannel<T>, T>(Input_In, Value_In, null, true, out Output_Out);

        public static void Value<T>(IChannel<T> Input_In, out IChannel<T> Output_Out, out T Value_Out)
        {
            Output_Out = Input_In;
            Value_Out = Input_In != null ? Input_In.Value : default;
        }
    }
}
