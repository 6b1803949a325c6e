// Stand-in for the host's runtime (VL.Lang): written from the library's callers.
namespace VL.Lang
{
    /// <summary>How serious a message shown to the user is.</summary>
    public enum MessageSeverity
    {
        Info,
        Warning,
        Error,
    }
}
