// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class PinAttribute : System.Attribute
    {
        public PinAttribute() { }
        public PinAttribute(string name, VL.Model.PinVisibility visibility = VL.Model.PinVisibility.Visible, bool isState = false, VL.Model.PinGroupKind pinGroupKind = VL.Model.PinGroupKind.None, int pinGroupDefaultCount = 0)
        {
            Name = name; Visibility = visibility; IsState = isState; PinGroupKind = pinGroupKind; PinGroupDefaultCount = pinGroupDefaultCount;
        }
        public string Name { get; set; }
        public VL.Model.PinVisibility Visibility { get; set; }
        public bool IsState { get; set; }
        public VL.Model.PinGroupKind PinGroupKind { get; set; }
        public int PinGroupDefaultCount { get; set; }
    }
}
