// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
using Stride.Graphics;

namespace Stride.Rendering.Materials
{
    /// <summary>The features of a material, one to a slot; an empty slot is null.</summary>
    public class MaterialAttributes
    {
        public IMaterialTessellationFeature Tessellation { get; set; }

        public IMaterialDisplacementFeature Displacement { get; set; }

        public IMaterialSurfaceFeature Surface { get; set; }

        public IMaterialMicroSurfaceFeature MicroSurface { get; set; }

        public IMaterialDiffuseFeature Diffuse { get; set; }

        public IMaterialDiffuseModelFeature DiffuseModel { get; set; }

        public IMaterialSpecularFeature Specular { get; set; }

        public IMaterialSpecularModelFeature SpecularModel { get; set; }

        public IMaterialEmissiveFeature Emissive { get; set; }

        public IMaterialSubsurfaceScatteringFeature SubsurfaceScattering { get; set; }

        public IMaterialOcclusionFeature Occlusion { get; set; }

        public IMaterialTransparencyFeature Transparency { get; set; }

        public CullMode CullMode { get; set; } = CullMode.Back;
    }
}
