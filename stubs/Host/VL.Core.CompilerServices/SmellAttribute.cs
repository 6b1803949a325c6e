// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class SmellAttribute : System.Attribute
    {
        public SmellAttribute(VL.Core.SymbolSmell symbolSmell) { Smell = symbolSmell; }
        public SmellAttribute() { }
        public VL.Core.SymbolSmell Smell { get; private set; }
        public VL.Core.SymbolSmell Value { get => Smell; set => Smell = value; }
    }
}
