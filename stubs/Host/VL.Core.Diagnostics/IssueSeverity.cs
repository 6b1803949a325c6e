// Stand-in for the host's runtime (VL.Core.Diagnostics): written from the library's callers.
namespace VL.Core.Diagnostics
{
    /// <summary>How serious an issue is (named by the library's using directives only).</summary>
    public enum IssueSeverity
    {
    }
}
