using Stride.Core.Mathematics;

namespace VL.Stride.Rendering
{
    /// <summary>Helpers on the geometry of meshes.</summary>
    public static class ModelHelpers
    {
        /// <summary>
        /// Writes into normals the normal of each vertex: the sum of the normals of the triangles
        /// (index triples) it is a corner of, each weighted by the triangle's area, normalized. A
        /// triangle whose corners turn counterclockwise as seen from a side faces that side; with
        /// flipNormals set every normal points the other way. Vertices of no triangle keep what
        /// normals held; triples with an index out of range are skipped.
        /// </summary>
        public static void CalculateVertexNormals(Vector3[] positions, int[] indices, Vector3[] normals, bool flipNormals)
        {
            if (positions is null || indices is null || normals is null)
                return;
            var sums = new Vector3[positions.Length];
            var touched = new bool[positions.Length];
            for (int t = 0; t + 2 < indices.Length; t += 3)
            {
                int a = indices[t], b = indices[t + 1], c = indices[t + 2];
                if ((uint)a >= positions.Length || (uint)b >= positions.Length || (uint)c >= positions.Length)
                    continue;
                var faceNormal = Vector3.Cross(positions[b] - positions[a], positions[c] - positions[a]);
                sums[a] += faceNormal; sums[b] += faceNormal; sums[c] += faceNormal;
                touched[a] = touched[b] = touched[c] = true;
            }
            var count = System.Math.Min(positions.Length, normals.Length);
            for (int i = 0; i < count; i++)
            {
                if (!touched[i])
                    continue;
                var n = sums[i];
                if (n.LengthSquared() > 0)
                    n.Normalize();
                normals[i] = flipNormals ? -n : n;
            }
        }
    }
}
