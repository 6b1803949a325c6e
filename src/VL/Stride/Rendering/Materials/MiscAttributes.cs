using Stride.Graphics;
using Stride.Rendering.Materials;

namespace VL.Stride.Rendering.Materials
{
    /// <summary>
    /// The remaining part of a material's attributes (occlusion, transparency, cull mode), as the MiscAttributes
    /// node gives it to the Material node.
    /// </summary>
    public sealed class MiscAttributes
    {
        public MiscAttributes(IMaterialOcclusionFeature occlusion, IMaterialTransparencyFeature transparency, CullMode cullMode)
        {
            Occlusion = occlusion;
            Transparency = transparency;
            CullMode = cullMode;
        }

        public IMaterialOcclusionFeature Occlusion { get; }

        public IMaterialTransparencyFeature Transparency { get; }

        public CullMode CullMode { get; }

        /// <summary>Writes these features into their slots of the attributes.</summary>
        public void CopyTo(MaterialAttributes attributes)
        {
            attributes.Occlusion = Occlusion;
            attributes.Transparency = Transparency;
            attributes.CullMode = CullMode;
        }
    }
}
