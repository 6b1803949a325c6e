// Stand-in for the host's own library (_VL_Animation_.Animation): written from the library's callers.
namespace _VL_Animation_.Animation
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Animation;

    /// <summary>
    /// Follows the goal smoothly: each frame the position closes the gap by the part that the frame's time (from the clock)
    /// is of the filter time, exponentially. Cyclic goals wrap (0..1 the shortest way round), Jump goes straight to the goal,
    /// Reset starts over at the goal.
    /// </summary>
    public sealed class Damper_P
    {
        private readonly IClock clock;
        private bool started;
        private double lastTime;
        private float position, velocity;

        private Damper_P(IClock clock)
        {
            this.clock = clock;
        }

        public static Damper_P Create(NodeContext Node_Context, IClock Clock_In) => new Damper_P(Clock_In);

        public static Damper_P CreateDefault() => new Damper_P(null);

        public Damper_P Update(float Goal_In, float Filter_Time_In, bool Cyclic_In, bool Jump_In, bool Reset_In,
            out float Position_Out, out float Velocity_Out, out float Acceleration_Out, out bool Animating_Out, out bool On_Arrival_Out)
        {
            var now = clock?.Time ?? 0;
            var dt = started ? (float)(now - lastTime) : 0f;
            lastTime = now;
            var wasAnimating = started && velocity != 0;
            var oldVelocity = velocity;
            if (!started || Reset_In || Jump_In || Filter_Time_In <= 0)
            {
                position = Goal_In;
                velocity = 0;
            }
            else
            {
                var gap = Goal_In - position;
                if (Cyclic_In)
                    gap -= MathF.Round(gap);
                var step = gap * (1 - MathF.Exp(-dt / Filter_Time_In));
                position += step;
                if (Cyclic_In)
                    position -= MathF.Floor(position);
                velocity = dt > 0 ? step / dt : 0;
                if (MathF.Abs(gap - step) < 1e-6f)
                {
                    position = Cyclic_In ? Goal_In - MathF.Floor(Goal_In) : Goal_In;
                    velocity = 0;
                }
            }
            started = true;
            Position_Out = position;
            Velocity_Out = velocity;
            Acceleration_Out = dt > 0 ? (velocity - oldVelocity) / dt : 0;
            Animating_Out = velocity != 0;
            On_Arrival_Out = wasAnimating && velocity == 0;
            return this;
        }
    }
}
