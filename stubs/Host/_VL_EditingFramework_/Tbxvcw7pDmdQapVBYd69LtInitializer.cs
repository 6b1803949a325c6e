// Stand-in for the host's runtime (_VL_EditingFramework_): the initializer of the host's editing framework. The host's
// libraries are not rebuilt here, so it has nothing to configure.
namespace _VL_EditingFramework_
{
    public sealed class Tbxvcw7pDmdQapVBYd69LtInitializer : VL.Core.CompilerServices.AssemblyInitializer<Tbxvcw7pDmdQapVBYd69LtInitializer>
    {
    }
}
