// Stand-in for the host's own library (_VL_Collections_.Collections.Spread): written from the library's callers.
namespace _VL_Collections_.Collections.Spread
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Collections;
    using Alignment = global::VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment;

    /// <summary>Count values spread evenly over the width around the center, shifted by the phase (in cells).</summary>
    public sealed class LinearSpread_P
    {
        public static LinearSpread_P Create(NodeContext Node_Context) => new LinearSpread_P();

        public LinearSpread_P Update(float Center_In, float Width_In, Alignment Alignment_In, float Phase_In, int Count_In, out Spread<float> Output_Out)
        {
            var count = Math.Max(0, Count_In);
            var values = new float[count];
            var start = Center_In - Width_In / 2;
            for (int i = 0; i < count; i++)
            {
                var cell = Alignment_In switch
                {
                    Alignment.LeftJustified => i,
                    Alignment.RightJustified => i + 1f,
                    Alignment.Block => count > 1 ? i * count / (count - 1f) : 0.5f * count,
                    _ => i + 0.5f,
                };
                values[i] = start + Width_In * (cell + Phase_In) / count;
            }
            _Operations_.FromSequence(values, out Output_Out);
            return this;
        }
    }
}
