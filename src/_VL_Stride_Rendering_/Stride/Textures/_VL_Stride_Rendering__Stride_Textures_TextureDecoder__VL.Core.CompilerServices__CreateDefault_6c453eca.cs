/*
 * Creates the default decoder by constructing an object with the default node context and a new
 * identity, then clearing its cache field and returning that same object.
 */
namespace _VL_Stride_Rendering_.Stride.Textures;

public sealed partial class TextureDecoder_R7jpbgwgsR9OajttTZiANS
{
    [VL.Core.CompilerServices.CreateDefault]
    [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
    [VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
    [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
    public static TextureDecoder_R7jpbgwgsR9OajttTZiANS CreateDefault()
    {
        var decoder = new TextureDecoder_R7jpbgwgsR9OajttTZiANS(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
        return decoder.__CreateDefault__();
    }

    [VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
    [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
    public TextureDecoder_R7jpbgwgsR9OajttTZiANS __CreateDefault__()
    {
        // A null cache makes the next Update build a fresh CacheManager seeded with a null
        // texture.
        __cache_C9K1kVcPe4WQQ4qjU9GuhB = null;
        return this;
    }
}
