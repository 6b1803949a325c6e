// Stand-in for the host's runtime (VL.Core): written from the library's callers.
namespace VL.Core
{
    /// <summary>What happens to a single instance when its app stops (only the default is used by the library).</summary>
    public enum SingleInstanceBehaviorOnStop
    {
    }
}
