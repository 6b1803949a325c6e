// Stand-in for the host's own library (_PublicAPI_.VL.Session): written from the library's callers.
namespace _PublicAPI_.VL.Session
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lang;

    /// <summary>A warning shown while Update is given true; disposing it hides it.</summary>
    public sealed class Warning : IDisposable
    {
        private readonly NodeContext context;
        private readonly string message;

        private Warning(NodeContext context, string message)
        {
            this.context = context;
            this.message = message;
        }

        public static Warning Create(NodeContext Node_Context, string Message_In, string Path_In, string Key_In, string Session_In, int Limit_In) => new Warning(Node_Context, Message_In);

        public static Warning CreateDefault() => new Warning(null, "");

        public Warning Update(bool Show_In)
        {
            ShownMessages.Set(this, context, message, MessageSeverity.Warning, Show_In);
            return this;
        }

        public void Dispose() => ShownMessages.Set(this, context, message, MessageSeverity.Warning, false);
    }
}
