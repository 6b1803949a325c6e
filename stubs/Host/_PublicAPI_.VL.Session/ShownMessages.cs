// Stand-in for the host's own library (_PublicAPI_.VL.Session): written from the library's callers.
namespace _PublicAPI_.VL.Session
{
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Runtime.CompilerServices;
    using global::VL.Core;
    using global::VL.Lang;

    /// <summary>The messages the nodes of each app host show to the user right now, with the node that shows each.</summary>
    public static class ShownMessages
    {
        private static readonly ConditionalWeakTable<AppHost, List<(object Owner, NodeContext Context, string Message, MessageSeverity Severity)>> s_shown = new();

        /// <summary>Shows or hides the message of the owner.</summary>
        internal static void Set(object owner, NodeContext context, string message, MessageSeverity severity, bool show)
        {
            var list = s_shown.GetOrCreateValue((context ?? NodeContext.Default).AppHost);
            lock (list)
            {
                list.RemoveAll(m => ReferenceEquals(m.Owner, owner));
                if (show)
                    list.Add((owner, context, message, severity));
            }
        }
    }
}
