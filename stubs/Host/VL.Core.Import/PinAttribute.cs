// Stand-in for the host's runtime (VL.Core.Import): written from the library's callers.
namespace VL.Core.Import
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class PinAttribute : System.Attribute
    {
        public string Name { get; set; }
        public VL.Model.PinVisibility Visibility { get; set; }
        public bool IsState { get; set; }
        public VL.Model.PinGroupKind PinGroupKind { get; set; }
        public int PinGroupDefaultCount { get; set; }
    }
}
