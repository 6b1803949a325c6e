/*
 * Holds six shading features of a material (diffuse, diffuse model, specular, specular model,
 * emissive and subsurface scattering) that are fixed once built. CopyTo writes each one into the
 * matching slot of a MaterialAttributes. The features are neither checked nor combined, so a null
 * passed in is stored and copied as given.
 */
using Stride.Rendering.Materials;

namespace VL.Stride.Rendering.Materials
{
    /// <summary>
    /// The shading part of a material's attributes, as the ShadingAttributes node gives it to the Material node.
    /// </summary>
    public sealed class ShadingAttributes
    {
        /// <summary>
        /// None of the arguments is checked, so any feature may be null and will be copied to the
        /// attributes as null.
        /// </summary>
        public ShadingAttributes(IMaterialDiffuseFeature diffuse, IMaterialDiffuseModelFeature diffuseModel,
            IMaterialSpecularFeature specular, IMaterialSpecularModelFeature specularModel,
            IMaterialEmissiveFeature emissive, IMaterialSubsurfaceScatteringFeature subsurfaceScattering)
        {
            Diffuse = diffuse;
            DiffuseModel = diffuseModel;
            Specular = specular;
            SpecularModel = specularModel;
            Emissive = emissive;
            SubsurfaceScattering = subsurfaceScattering;
        }

        /// <summary>
        /// Each property has only a getter, so every CopyTo call writes the same features that were
        /// passed to the constructor.
        /// </summary>
        public IMaterialDiffuseFeature Diffuse { get; }

        public IMaterialDiffuseModelFeature DiffuseModel { get; }

        public IMaterialSpecularFeature Specular { get; }

        public IMaterialSpecularModelFeature SpecularModel { get; }

        public IMaterialEmissiveFeature Emissive { get; }

        public IMaterialSubsurfaceScatteringFeature SubsurfaceScattering { get; }

        /// <summary>Writes these features into their slots of the attributes.</summary>
        public void CopyTo(MaterialAttributes attributes)
        {
            // Only these six slots are assigned here; occlusion, transparency and cull mode are
            // written by MiscAttributes.CopyTo on the same attributes.
            attributes.Diffuse = Diffuse;
            attributes.DiffuseModel = DiffuseModel;
            attributes.Specular = Specular;
            attributes.SpecularModel = SpecularModel;
            attributes.Emissive = Emissive;
            attributes.SubsurfaceScattering = SubsurfaceScattering;
        }
    }
}
