// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class PinAttribute : System.Attribute
    {
        public PinAttribute() { }
        public PinAttribute(string name, VL.Model.PinVisibility visibility = VL.Model.PinVisibility.Visible, bool isState = false, VL.Model.PinGroupKind pinGroupKind = VL.Model.PinGroupKind.None, int pinGroupDefaultCount = 0, bool noTransport = false)
        {
            Name = name; Visibility = visibility; IsState = isState; PinGroupKind = pinGroupKind; PinGroupDefaultCount = pinGroupDefaultCount;
        }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsTypeFilterEnabled { get; set; }
        public VL.Model.PinVisibility Visibility { get; set; }
        /// <summary>The same as Visibility, when set by this name.</summary>
        public VL.Model.PinVisibility InitialVisibility { get => Visibility; set => Visibility = value; }
        public bool IsState { get; set; }
        public VL.Model.PinGroupKind PinGroupKind { get; set; }
        public int PinGroupDefaultCount { get; set; }
        /// <summary>Whether the pin's value is owned (and disposed) by the node.</summary>
        public bool Managed { get; set; }
        public bool RawVisibility { get; set; }
        public bool IsNodeDefault { get; set; }
        public VL.Model.PinGroupKind Group { get => PinGroupKind; set => PinGroupKind = value; }
        public int InitialGroupCapacity { get => PinGroupDefaultCount; set => PinGroupDefaultCount = value; }
        public bool IsFillPin { get; set; }
        public string DefaultValue { get; set; }
        public bool IsIOTerminal { get; set; }
        /// <summary>Whether the pin shows as an IO box.</summary>
        public bool IsIOBox { get; set; }
        /// <summary>The same as PinGroupKind, when set by this name.</summary>
        public VL.Model.PinGroupKind Kind { get => PinGroupKind; set => PinGroupKind = value; }
        public int Order { get; set; }
        public bool IsTypeDefining { get; set; }
    }
}
