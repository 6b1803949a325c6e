// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ShowCategoryAttribute : System.Attribute
    {
        public ShowCategoryAttribute(bool show = true) { Show = show; }
        public bool Show { get; }
    }
}
