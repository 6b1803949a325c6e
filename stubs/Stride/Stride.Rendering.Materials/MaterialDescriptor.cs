// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Rendering.Materials
{
    /// <summary>What a material is made from: its attributes and the layers blended over them.</summary>
    public class MaterialDescriptor
    {
        public MaterialAttributes Attributes { get; set; } = new MaterialAttributes();

        public List<MaterialBlendLayer> Layers { get; } = new List<MaterialBlendLayer>();
    }
}
