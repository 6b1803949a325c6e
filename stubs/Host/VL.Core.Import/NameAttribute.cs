// Stand-in for the host's runtime (VL.Core.Import): written from the library's callers.
namespace VL.Core.Import
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class NameAttribute : System.Attribute
    {
        public NameAttribute() { }
        public NameAttribute(string name) { Name = name; }
        public string Name { get; set; }
    }
}
