// Stand-in for the host's own library (_PublicAPI_.VL.Session): written from the library's callers.
namespace _PublicAPI_.VL.Session
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lang;

    /// <summary>A message of the severity, shown from its creation until it is disposed.</summary>
    public sealed class Warn_P : IDisposable
    {
        private readonly NodeContext context;
        private readonly string message;
        private readonly MessageSeverity severity;

        private Warn_P(NodeContext context, string message, MessageSeverity severity)
        {
            this.context = context;
            this.message = message;
            this.severity = severity;
            if (context != null)
                ShownMessages.Set(this, context, message, severity, true);
        }

        public static Warn_P Create(NodeContext Node_Context, string Message_In, string Path_In, string Key_In, MessageSeverity Severity_In, int Limit_In) => new Warn_P(Node_Context, Message_In, Severity_In);

        public static Warn_P CreateDefault() => new Warn_P(null, "", MessageSeverity.Warning);

        /// <summary>Shows the message while Enabled, hides it while not.</summary>
        public Warn_P Update(bool Enabled_In)
        {
            if (context != null)
                ShownMessages.Set(this, context, message, severity, Enabled_In);
            return this;
        }

        public void Dispose() => ShownMessages.Set(this, context, message, severity, false);
    }
}
