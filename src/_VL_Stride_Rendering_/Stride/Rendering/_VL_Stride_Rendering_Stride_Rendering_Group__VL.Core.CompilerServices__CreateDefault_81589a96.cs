/*
 * Creates the default instance by constructing an object with the default node context and a new
 * patched-object identity, then resetting its SpectralGroup field to null and returning that same
 * object.
 */
namespace _VL_Stride_Rendering_.Stride.Rendering;

public sealed partial class Group_JjpUJ7D6yd9L6tZwkMXdAR
{
    [VL.Core.CompilerServices.CreateDefault]
    [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
    [VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
    [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
    public static Group_JjpUJ7D6yd9L6tZwkMXdAR CreateDefault()
    {
        var group = new Group_JjpUJ7D6yd9L6tZwkMXdAR(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
        return group.__CreateDefault__();
    }

    [VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
    [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
    public Group_JjpUJ7D6yd9L6tZwkMXdAR __CreateDefault__()
    {
        // Returns this rather than a copy, so CreateDefault yields the very object it just built.
        SpectralGroup = null;
        return this;
    }
}
