// Stand-in for the host's runtime (VL.AppServices.CompilerServices.CustomRegion): written from the library's callers.
namespace VL.AppServices.CompilerServices.CustomRegion
{
    using global::System;
    using global::System.Collections.Generic;
    using global::VL.Lib.Collections;

    /// <summary>Disposes the state of a region's body.</summary>
    public delegate void RegionPatchDisposer(object state, IReadOnlyList<object> inputs);
}
