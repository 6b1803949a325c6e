// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using System.Collections.Generic;
using Stride.Core.Mathematics;

namespace Stride.Rendering
{
    /// <summary>Meshes with the materials they refer to by index, and the bounds of all of them.</summary>
    public class Model
    {
        public List<Mesh> Meshes { get; } = new List<Mesh>();

        public List<MaterialInstance> Materials { get; } = new List<MaterialInstance>();

        public BoundingBox BoundingBox { get; set; }

        public BoundingSphere BoundingSphere { get; set; }

        public void Add(Mesh mesh) => Meshes.Add(mesh);

        public void Add(MaterialInstance material) => Materials.Add(material);

        /// <summary>A new model with the same meshes and materials and the same bounds.</summary>
        public Model Instantiate()
        {
            var model = new Model { BoundingBox = BoundingBox, BoundingSphere = BoundingSphere };
            model.Meshes.AddRange(Meshes);
            model.Materials.AddRange(Materials);
            return model;
        }
    }
}
