// Stand-in for the host's runtime (_VL_Skia_): the initializer of the host's Skia library. The host's
// libraries are not rebuilt here, so it has nothing to configure.
namespace _VL_Skia_
{
    public sealed class M1XXME8bUtmNxzMxVHhNawInitializer : VL.Core.CompilerServices.AssemblyInitializer<M1XXME8bUtmNxzMxVHhNawInitializer>
    {
    }
}
