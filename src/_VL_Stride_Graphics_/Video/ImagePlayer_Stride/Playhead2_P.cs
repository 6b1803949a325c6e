/*
 * Forwards a playhead's creation, seeking, stepping, clock changes and disposal to a held
 * Playhead2 node. It keeps the instance each inner call returns and returns itself, so calls can
 * be chained on one object. Create takes the clock that drives the inner node; SetClock swaps it
 * later.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Video.ImagePlayer_Stride
{
    /// <summary>The Playhead node of the other document version: it hands its calls on to Playhead2.</summary>
    public sealed class Playhead2_P : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Set only by Create and CreateDefault. SetTime, Step and SetClock need it set; Dispose
        /// skips a null one.
        /// </summary>
        private Playhead2 node;

        public Playhead2_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static Playhead2_P Create(VL.Core.NodeContext Node_Context, VL.Lib.Animation.IFrameClock Clock_In)
            => new Playhead2_P(Node_Context, NewIdentity()) { node = Playhead2.Create(Node_Context, Clock_In) };

        public static Playhead2_P CreateDefault()
            => new Playhead2_P(VL.Core.NodeContext.Default, NewIdentity()) { node = Playhead2.CreateDefault() };

        public Playhead2_P SetTime(float Seek_Time_In, bool Seek_In)
        {
            // Seek time and the seek flag go through unchanged; the inner node decides whether to
            // jump.
            node = node.SetTime(Seek_Time_In, Seek_In);
            return this;
        }

        public Playhead2_P Step(bool Play_In, bool Loop_In, float Loop_Start_In, float Loop_End_In, float Speed_In, double Adjust_Time_In, out float Position_Out)
        {
            // Position_Out comes straight from the inner node's step for these play, loop, speed
            // and adjust inputs.
            node = node.Step(Play_In, Loop_In, Loop_Start_In, Loop_End_In, Speed_In, Adjust_Time_In, out Position_Out);
            return this;
        }

        public Playhead2_P SetClock(VL.Lib.Animation.IFrameClock New_Clock_In)
        {
            node = node.SetClock(New_Clock_In);
            return this;
        }

        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
