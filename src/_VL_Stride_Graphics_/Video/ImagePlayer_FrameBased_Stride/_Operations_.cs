using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Video.ImagePlayer_FrameBased_Stride
{
    /// <summary>Helpers of the frame based image player.</summary>
    public static class _Operations_
    {
        /// <summary>
        /// The frames to keep loaded around the displayed one: the frame itself, then alternately the
        /// next frames (by Step Ascending) and the previous ones (by Step Descending), wrapped into the
        /// loop range [Loop From, Loop To], until Preload Count frames (or all frames of the range) are
        /// listed.
        /// </summary>
        public static void PreloadIds(int Frame_In, int Preload_Count_In, int Frame_Step_Descending_In, int Loop_From_In, int Loop_To_In, int Frame_Step_Ascending_In, out IEnumerable<int> Output_Out)
        {
            var ids = new List<int>();
            int from = System.Math.Min(Loop_From_In, Loop_To_In);
            int to = System.Math.Max(Loop_From_In, Loop_To_In);
            int range = to - from + 1;
            int count = System.Math.Min(System.Math.Max(Preload_Count_In, 1), range);
            int Wrap(int frame) => from + ((frame - from) % range + range) % range;
            ids.Add(Wrap(Frame_In));
            int ascending = System.Math.Max(Frame_Step_Ascending_In, 1);
            int descending = System.Math.Max(Frame_Step_Descending_In, 1);
            for (int k = 1; ids.Count < count && k <= range; k++)
            {
                var next = Wrap(Frame_In + k * ascending);
                if (!ids.Contains(next))
                    ids.Add(next);
                var previous = Wrap(Frame_In - k * descending);
                if (ids.Count < count && !ids.Contains(previous))
                    ids.Add(previous);
            }
            Output_Out = ids;
        }
    }
}
