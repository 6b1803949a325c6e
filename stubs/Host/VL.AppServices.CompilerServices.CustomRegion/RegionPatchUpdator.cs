// Stand-in for the host's runtime (VL.AppServices.CompilerServices.CustomRegion): written from the library's callers.
namespace VL.AppServices.CompilerServices.CustomRegion
{
    using global::System;
    using global::System.Collections.Generic;
    using global::VL.Lib.Collections;

    /// <summary>Runs a region's body once: from its state, inputs and incoming links to its new state and outputs.</summary>
    public delegate void RegionPatchUpdator(object stateInput, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object stateOutput, out Spread<object> outputs);
}
