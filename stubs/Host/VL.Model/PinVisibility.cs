// Stand-in for the host's runtime (VL.Model): written from the library's callers.
namespace VL.Model
{
    public enum PinVisibility
    {
        Default,
        False,
        Hidden,
        Normal,
        OnlyInEditor,
        OnlyInInspector,
        OnlyInPatch,
        OnlyInSpread,
        OnlyInSpreadMode,
        OnlyInspector,
        Optional,
        OptionalOutput,
        Show,
        Shown,
        True,
        Visible
    }
}
