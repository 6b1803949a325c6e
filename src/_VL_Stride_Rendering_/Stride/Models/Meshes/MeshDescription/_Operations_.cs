using System.Globalization;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes.MeshDescription
{
    /// <summary>
    /// The short names of vertex layouts that MeshDescription builds and the MeshSplit nodes are
    /// named by: each element is its simplified semantic followed by its count of components, as
    /// in Pos3Norm3Tex2.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>The short name of a semantic: Pos, Norm, Tex, Tan, BiTan, Col, else the word with a capital first letter; an index at the end is dropped.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void Simplify([VL.Core.Import.PinAttribute(Name = "Input")] string Input_In, [VL.Core.Import.PinAttribute(Name = "Output")] out string Output_Out)
        {
            var semantic = (Input_In ?? "").TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '_').ToUpperInvariant();
            switch (semantic)
            {
                case "POSITION": case "SV_POSITION": Output_Out = "Pos"; return;
                case "NORMAL": Output_Out = "Norm"; return;
                case "TEXCOORD": Output_Out = "Tex"; return;
                case "TANGENT": Output_Out = "Tan"; return;
                case "BITANGENT": case "BINORMAL": Output_Out = "BiTan"; return;
                case "COLOR": Output_Out = "Col"; return;
            }
            Output_Out = semantic.Length == 0 ? "" : semantic.Substring(0, 1) + semantic.Substring(1).ToLowerInvariant();
        }

        /// <summary>The count of components of a format given by its name (R32G32B32_Float gives 3), as text.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void SlotCount([VL.Core.Import.PinAttribute(Name = "Input")] string Input_In, [VL.Core.Import.PinAttribute(Name = "Output")] out string Output_Out)
        {
            var format = Input_In ?? "";
            var underscore = format.IndexOf('_');
            var channels = underscore < 0 ? format : format.Substring(0, underscore);
            var count = 0;
            foreach (var c in channels)
                if (c == 'R' || c == 'G' || c == 'B' || c == 'A')
                    count++;
            Output_Out = count.ToString(CultureInfo.InvariantCulture);
        }
    }
}
