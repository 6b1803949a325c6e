// Stand-in for the host's runtime (VL.Model): written from the library's callers.
namespace VL.Model
{
    public enum PinGroupKind
    {
        None,
        Collection,
        General,
        Group,
        Normal,
        SingleNode
    }
}
