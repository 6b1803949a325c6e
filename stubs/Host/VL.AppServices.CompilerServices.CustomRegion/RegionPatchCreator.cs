// Stand-in for the host's runtime (VL.AppServices.CompilerServices.CustomRegion): written from the library's callers.
namespace VL.AppServices.CompilerServices.CustomRegion
{
    using global::System;
    using global::System.Collections.Generic;
    using global::VL.Lib.Collections;

    /// <summary>Makes the state of a region's body from its first inputs, and its first outputs.</summary>
    public delegate void RegionPatchCreator(IReadOnlyList<object> initialInputs, out object state, out Spread<object> initialOutputs);
}
