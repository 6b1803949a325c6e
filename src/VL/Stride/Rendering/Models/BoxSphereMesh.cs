using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Graphics.GeometricPrimitives;

namespace VL.Stride.Rendering.Models
{
    /// <summary>A sphere made of a box whose faces are grids of tessellation x tessellation quads, each point pushed out onto the sphere.</summary>
    public static class BoxSphereMesh
    {
        public static GeometricMeshData<VertexPositionNormalTexture> New(float radius, int tessellation)
        {
            var data = GeometricPrimitive.Cube.New(Vector3.One, tessellation);
            for (var i = 0; i < data.Vertices.Length; i++)
            {
                var n = Vector3.Normalize(data.Vertices[i].Position);
                data.Vertices[i].Position = n * radius;
                data.Vertices[i].Normal = n;
            }
            data.Name = "BoxSphere";
            return data;
        }
    }
}
