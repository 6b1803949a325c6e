// Stand-in for the host's runtime (VL.Core.Import): written from the library's callers.
namespace VL.Core.Import
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class SmellAttribute : System.Attribute
    {
        public SmellAttribute() { }
        public SmellAttribute(VL.Core.SymbolSmell smell) { Smell = smell; }
        public VL.Core.SymbolSmell Smell { get; set; }
    }
}
