// Stand-in for the host's runtime (VL.Lib): the initializer of the host's core assembly. The host's
// libraries are not rebuilt here, so it has nothing to configure.
namespace VL.Lib
{
    public sealed class VL_Core_Initializer : VL.Core.CompilerServices.AssemblyInitializer<VL_Core_Initializer>
    {
    }
}
