/*
 * Registers what this runtime assembly needs at initialization. CollectDependencies adds the
 * initializers of seven other assemblies and one path entry, then lets the base class collect its
 * own entries. Configure only forwards to the base.
 */
#pragma warning disable 1591

namespace _VL_Stride_Runtime_ {
    public sealed class MZmd92n0x8tLLBfKYOnxOxInitializer : VL.Core.CompilerServices.PatchedAssemblyInitializer<MZmd92n0x8tLLBfKYOnxOxInitializer> 
    {
    
        public override sealed void CollectDependencies(VL.Core.CompilerServices.DependencyCollector collector)
        {
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<VL.Stride.Core.Initialization>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<_VL_Skia_.M1XXME8bUtmNxzMxVHhNawInitializer>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<_VL_EditingFramework_.Tbxvcw7pDmdQapVBYd69LtInitializer>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<VL.Lib.VL_CoreLib_Initializer>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<VL.Lib.VL_Core_Initializer>.Default);
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<_VL_Core_Commands_.G4Gcbn6yAijMKthKD0SPfmInitializer>.Default);
            // Registers a path entry named after the VL.Stride.Runtime package, alongside the
            // assembly dependencies above.
            collector.AddPath("", "VL.Stride.Runtime");
            // The base collection runs only after every entry above has been added to the
            // collector.
            base.CollectDependencies(collector);    
        }
        /// <summary>
        /// Adds no host setup of its own.
        /// </summary>
        public override sealed void Configure(VL.Core.AppHost appHost)
        {
            base.Configure(appHost);
        }
    }
}
#pragma warning restore 1591
