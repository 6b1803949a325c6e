/*
 * Update passes the incoming spread of renderers to the GraphicsRendererGroup held in
 * SpectralGroup, emits that group as Output and returns the node through __WITH__. __WITH__ writes
 * the field in place when the context is mutable. In an immutable context it returns this when the
 * group is equal to the stored one, and otherwise a copy holding the new group.
 */
using System.Collections.Generic;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_.Stride.Rendering;

public sealed partial class Group_JjpUJ7D6yd9L6tZwkMXdAR
{
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "DEb7a1U61r1PpBFCTF2vVb", Name = "Update")]
    [VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
    [return: VL.Core.CompilerServices.Pin("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
    public Group_JjpUJ7D6yd9L6tZwkMXdAR Update(
        Spread<global::Stride.Rendering.IGraphicsRendererBase> Input_In,
        [VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out VL.Stride.Rendering.GraphicsRendererGroup Output_Out)
    {
        var group = SpectralGroup;
        group.Update(Input_In);
        Output_Out = group;

        return __WITH__(group);
    }

    protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
    {
        // Takes the group stored under its key in values, or keeps the current field when the key
        // is absent, and applies it through __WITH__.
        return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_FIDtXxREiwUQEXDFPQxSXC", ref SpectralGroup));
    }

    internal Group_JjpUJ7D6yd9L6tZwkMXdAR __WITH__(VL.Stride.Rendering.GraphicsRendererGroup group)
    {
        if (!__GetContext__().IsImmutable)
        {
            SpectralGroup = group;
            return this;
        }
        if (EqualityComparer<VL.Stride.Rendering.GraphicsRendererGroup>.Default.Equals(group, SpectralGroup))
            return this;
        return new Group_JjpUJ7D6yd9L6tZwkMXdAR(this) { SpectralGroup = group };
    }
}
