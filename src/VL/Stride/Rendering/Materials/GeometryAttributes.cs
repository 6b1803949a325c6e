using Stride.Rendering.Materials;

namespace VL.Stride.Rendering.Materials
{
    /// <summary>
    /// The geometry part of a material's attributes, as the GeometryAttributes node gives it to the Material node.
    /// </summary>
    public sealed class GeometryAttributes
    {
        public GeometryAttributes(IMaterialTessellationFeature tessellation, IMaterialDisplacementFeature displacement,
            IMaterialSurfaceFeature surface, IMaterialMicroSurfaceFeature microSurface)
        {
            Tessellation = tessellation;
            Displacement = displacement;
            Surface = surface;
            MicroSurface = microSurface;
        }

        public IMaterialTessellationFeature Tessellation { get; }

        public IMaterialDisplacementFeature Displacement { get; }

        public IMaterialSurfaceFeature Surface { get; }

        public IMaterialMicroSurfaceFeature MicroSurface { get; }

        /// <summary>Writes these features into their slots of the attributes.</summary>
        public void CopyTo(MaterialAttributes attributes)
        {
            attributes.Tessellation = Tessellation;
            attributes.Displacement = Displacement;
            attributes.Surface = Surface;
            attributes.MicroSurface = MicroSurface;
        }
    }
}
