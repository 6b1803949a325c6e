using Operations = _VL_Stride_Rendering_.Stride.Models.Meshes.MeshDescription._Operations_;

namespace VL.Stride.Models.Meshes
{
    /// <summary>The parts of a vertex layout's short name (Pos3Norm3Tex2), on text.</summary>
    public static class MeshDescriptionExtensions
    {
        /// <summary>The short name of a semantic (POSITION gives Pos).</summary>
        public static string Simplify(this string semantic)
        {
            Operations.Simplify(semantic, out var result);
            return result;
        }

        /// <summary>The count of components of a format given by its name (R32G32B32_Float gives 3).</summary>
        public static string SlotCount(this string format)
        {
            Operations.SlotCount(format, out var result);
            return result;
        }
    }
}
