// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>How a mesh's surface is shaded: what it was made from. Compiles no shader.</summary>
    public class Material
    {
        /// <summary>What the material was made from (null for one made otherwise).</summary>
        public Materials.MaterialDescriptor Descriptor { get; set; }
    }
}
