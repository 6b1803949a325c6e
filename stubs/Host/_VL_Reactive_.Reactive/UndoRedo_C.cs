// Stand-in for the host's own library (_VL_Reactive_.Reactive): written from the library's callers.
namespace _VL_Reactive_.Reactive
{
    using global::System;
    using global::System.Collections.Generic;
    using global::VL.Core;
    using global::VL.Lib.Reactive;

    /// <summary>Writes values into channels as steps that remember the value they replaced.</summary>
    public sealed class UndoRedo_C
    {
        private readonly List<(IChannel Channel, object Before, object After)> steps = new();

        public static UndoRedo_C Create(NodeContext Node_Context) => new UndoRedo_C();

        public static UndoRedo_C CreateDefault() => new UndoRedo_C();

        /// <summary>
        /// Writes the value into the channel as a step. Writes to the same channel within the delay (milliseconds) of the last
        /// one extend that step instead of making a new one.
        /// </summary>
        public void PushValue(double Delay_In, IChannel Channel_In, object Value_In, string Author_In)
        {
            if (Channel_In == null)
                return;
            var now = Environment.TickCount64;
            var before = Channel_In.Object;
            Channel_In.Object = Value_In;
            if (steps.Count > 0 && ReferenceEquals(steps[^1].Channel, Channel_In) && now - lastPush <= Delay_In)
                steps[^1] = (Channel_In, steps[^1].Before, Value_In);
            else
                steps.Add((Channel_In, before, Value_In));
            undone.Clear();
            lastPush = now;
        }

        /// <summary>Takes back the last step done: its channel gets the value it had before.</summary>
        public UndoRedo_C Undo()
        {
            if (steps.Count > 0)
            {
                var step = steps[^1];
                steps.RemoveAt(steps.Count - 1);
                step.Channel.Object = step.Before;
                undone.Add(step);
            }
            return this;
        }

        /// <summary>Does the last step taken back again.</summary>
        public UndoRedo_C Redo()
        {
            if (undone.Count > 0)
            {
                var step = undone[^1];
                undone.RemoveAt(undone.Count - 1);
                step.Channel.Object = step.After;
                steps.Add(step);
            }
            return this;
        }

        private readonly List<(IChannel Channel, object Before, object After)> undone = new();

        private long lastPush;
    }
}
