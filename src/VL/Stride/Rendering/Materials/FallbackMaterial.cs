using Stride.Rendering;

namespace VL.Stride.Rendering.Materials
{
    /// <summary>A material drawn in place of another one while that one cannot be used (e.g. not yet compiled).</summary>
    public sealed class FallbackMaterial : Material
    {
        public FallbackMaterial(Material standsFor)
        {
            StandsFor = standsFor;
        }

        /// <summary>The material this one stands in for.</summary>
        public Material StandsFor { get; }
    }
}
