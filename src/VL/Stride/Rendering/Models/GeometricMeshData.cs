/*
 * Holds a generated mesh's vertices, triangle indices, handedness flag and optional name, all
 * settable after construction.
 */
namespace VL.Stride.Rendering.Models
{
    /// <summary>The vertices and triangle indices of a generated primitive.</summary>
    public sealed class GeometricMeshData<T> where T : struct
    {
        public GeometricMeshData(T[] vertices, int[] indices, bool isLeftHanded)
        {
            Vertices = vertices;
            Indices = indices;
            IsLeftHanded = isLeftHanded;
        }

        public T[] Vertices { get; set; }

        public int[] Indices { get; set; }

        /// <summary>
        /// Every generator in GeometricPrimitive and DiscMesh passes false here.
        /// </summary>
        public bool IsLeftHanded { get; set; }

        public string Name { get; set; }
    }
}
