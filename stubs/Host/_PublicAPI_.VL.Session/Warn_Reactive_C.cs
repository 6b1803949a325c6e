// Stand-in for the host's own library (_PublicAPI_.VL.Session): written from the library's callers.
namespace _PublicAPI_.VL.Session
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lang;

    /// <summary>A warning shown while the last value the observable pushed is true; disposing it hides it and stops listening.</summary>
    public sealed class Warn_Reactive_C : IDisposable
    {
        private readonly NodeContext context;
        private readonly string message;
        private readonly IDisposable subscription;

        private Warn_Reactive_C(IObservable<bool> show, NodeContext context, string message)
        {
            this.context = context;
            this.message = message;
            subscription = show?.Subscribe(s => ShownMessages.Set(this, context, message, MessageSeverity.Warning, s));
        }

        public static Warn_Reactive_C Create(IObservable<bool> Show_In, NodeContext Node_Context, string Message_In, string Path_In, string Key_In, string Session_In, int Limit_In)
            => new Warn_Reactive_C(Show_In, Node_Context, Message_In);

        public static Warn_Reactive_C CreateDefault() => new Warn_Reactive_C(null, null, "");

        public void Dispose()
        {
            subscription?.Dispose();
            ShownMessages.Set(this, context, message, MessageSeverity.Warning, false);
        }
    }
}
