// Stand-in for the host's own library (_VL_Collections_.Collections.Spread): written from the library's callers.
namespace _VL_Collections_.Collections.Spread
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Collections;

    /// <summary>The whole numbers from the start, count of them.</summary>
    public sealed class I_Dedn0GP3agoLvHtKBtr1rt
    {
        public static I_Dedn0GP3agoLvHtKBtr1rt Create(NodeContext Node_Context) => new I_Dedn0GP3agoLvHtKBtr1rt();

        public I_Dedn0GP3agoLvHtKBtr1rt Update(int Start_In, int Count_In, out Spread<int> Output_Out)
        {
            var values = new int[Math.Max(0, Count_In)];
            for (int i = 0; i < values.Length; i++)
                values[i] = Start_In + i;
            _Operations_.FromSequence(values, out Output_Out);
            return this;
        }
    }
}
