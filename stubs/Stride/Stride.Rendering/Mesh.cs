// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering
{
    /// <summary>A piece of geometry: its draw (buffers and topology), bounds, material slot and parameters.</summary>
    public class Mesh
    {
        public Mesh()
        {
        }

        /// <summary>A new mesh that shares the draw of the given one and copies its other values.</summary>
        public Mesh(Mesh mesh)
        {
            Draw = mesh.Draw;
            BoundingBox = mesh.BoundingBox;
            BoundingSphere = mesh.BoundingSphere;
            MaterialIndex = mesh.MaterialIndex;
            Name = mesh.Name;
            Parameters = new ParameterCollection(mesh.Parameters);
        }

        public MeshDraw Draw { get; set; }

        public BoundingBox BoundingBox { get; set; }

        public BoundingSphere BoundingSphere { get; set; }

        public int MaterialIndex { get; set; }

        public string Name { get; set; }

        public ParameterCollection Parameters { get; set; } = new ParameterCollection();
    }
}
