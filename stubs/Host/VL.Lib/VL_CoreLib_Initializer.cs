// Stand-in for the host's runtime (VL.Lib): the initializer of the host's core library assembly. The host's
// libraries are not rebuilt here, so it has nothing to configure.
namespace VL.Lib
{
    public sealed class VL_CoreLib_Initializer : VL.Core.CompilerServices.AssemblyInitializer<VL_CoreLib_Initializer>
    {
    }
}
