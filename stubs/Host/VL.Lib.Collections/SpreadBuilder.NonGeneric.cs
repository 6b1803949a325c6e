// Stand-in for the host's runtime (VL.Lib.Collections): written from the library's callers.
namespace VL.Lib.Collections
{
    /// <summary>The non-generic name of spread builders (the library's using aliases name it).</summary>
    public static class SpreadBuilder
    {
    }
}
