// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    /// <summary>How tiles are laid out (named by the library's using directives only).</summary>
    public enum HorizontalTilingDistribution
    {
    }
}
