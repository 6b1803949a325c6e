using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_.Stride.Utils
{
    public static class _Operations_
    {
        /// <summary>
        /// The triangle-list indices of a grid of Count.X by Count.Y vertices laid out row after
        /// row: two triangles per cell, (i, i+1, i+X) and (i+1, i+X+1, i+X). With Replace If More
        /// Than Zero set, what the builder holds already is replaced, else the indices are added.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void CreateGridIndices([VL.Core.Import.PinAttribute(Name = "Count")] Int2 Count_In, [VL.Core.Import.PinAttribute(Name = "Builder To Fill")] SpreadBuilder<int> Builder_To_Fill_In, [VL.Core.Import.PinAttribute(Name = "Replace If More Than Zero")] bool Replace_If_More_Than_Zero_In, [VL.Core.Import.PinAttribute(Name = "Output")] out SpreadBuilder<int> Output_Out)
        {
            var builder = Builder_To_Fill_In ?? new SpreadBuilder<int>();
            if (Replace_If_More_Than_Zero_In && builder.Count > 0)
                builder.Clear();
            var columns = Count_In.X;
            for (int y = 0; y + 1 < Count_In.Y; y++)
                for (int x = 0; x + 1 < columns; x++)
                {
                    var i = y * columns + x;
                    builder.Add(i);
                    builder.Add(i + 1);
                    builder.Add(i + columns);
                    builder.Add(i + 1);
                    builder.Add(i + columns + 1);
                    builder.Add(i + columns);
                }
            Output_Out = builder;
        }
    }
}
