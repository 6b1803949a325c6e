// Stand-in for the host's runtime (_VL_CoreLib_): the initializer of the host's core library. The host's
// libraries are not rebuilt here, so it has nothing to configure.
namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : VL.Core.CompilerServices.AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
    }
}
