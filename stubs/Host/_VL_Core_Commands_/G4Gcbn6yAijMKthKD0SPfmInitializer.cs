// Stand-in for the host's runtime (_VL_Core_Commands_): the initializer of the host's commands library. The host's
// libraries are not rebuilt here, so it has nothing to configure.
namespace _VL_Core_Commands_
{
    public sealed class G4Gcbn6yAijMKthKD0SPfmInitializer : VL.Core.CompilerServices.AssemblyInitializer<G4Gcbn6yAijMKthKD0SPfmInitializer>
    {
    }
}
