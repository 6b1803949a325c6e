/*
 * Keeps a playhead position that Step advances by the clock's frame time difference scaled by
 * speed, plus a per-call adjustment. Step then clamps the result to the loop range when not
 * looping, or wraps it into the range when looping. Every setter follows one pattern: in an
 * immutable context it returns this when the value is unchanged, otherwise a copy made by the copy
 * constructor carrying the new value; in a mutable context it writes the field and returns this.
 * Create or CreateDefault sets Time to zero and assigns Clock, which Step reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace _VL_Stride_Graphics_.Video.ImagePlayer_Stride
{
    using CompilerServices = VL.Core.CompilerServices;

    [System.Serializable]
    [VL.AppServices.CompilerServices.Element(Name = "Playhead2", TracingId = 343778, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "Kxyn85uoNljQF5nAzWcnIh")]
    [CompilerServices.Name("Playhead2")]
    [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
    public sealed class Playhead2 : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Current playhead position, kept as a double so repeated small steps accumulate without
        /// float rounding; only the Position output is narrowed to float.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(TracingId = 343784, Name = "Time", DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "NpXMTUZ3wvQP04T1qwxehR")]
        public double Time;

        /// <summary>
        /// Frame clock whose TimeDifference drives Step while playing; the copy constructor shares
        /// the same reference.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(TracingId = 344030, Name = "__slot_NLPdpcXzbscNnuKS5Hpi0u", DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "NLPdpcXzbscNnuKS5Hpi0u")]
        public VL.Lib.Animation.IFrameClock Clock;

        /// <summary>
        /// Static, so one value is shared by every instance; Step compares the loop length against
        /// it to detect an empty loop.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(TracingId = 343990, Name = "__slot_HIgQjdwKgEBPre8qjxcEFl", DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "HIgQjdwKgEBPre8qjxcEFl")]
        public static float EmptyLoopLength;

        [CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(Name = "Create", DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "DPLmJyOSfnMMR4Db3nZO6A")]
        [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
        [return: CompilerServices.Pin(Name = "Output")]
        public static Playhead2 Create([CompilerServices.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)] VL.Core.NodeContext Node_Context, VL.Lib.Animation.IFrameClock Clock_In) 
        {
            // The instance is built with the node context and a fresh identity first, then
            // __Create__ fills Time and Clock.
            var instance = new Playhead2(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context, Clock_In);
        }

        [CompilerServices.CreateDefault]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
        [return: CompilerServices.Pin(Name = "Output")]
        public static Playhead2 CreateDefault() 
        {
            // Uses the default node context and a default frame clock, for use when no clock is
            // supplied.
            var instance = new Playhead2(VL.Core.NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "B0GU4ctIBqMO7MOZR1GZtk", Name = "SetTime")]
        [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
        [return: CompilerServices.Pin(Name = "Output")]
        public Playhead2 SetTime(float Seek_Time_In, bool Seek_In) 
        {
            var _context = __GetContext__();
            var currentTime = Time;
            double seekTime = Seek_Time_In;
            // With Seek_In false the current time is kept, so in an immutable context the equality
            // check below returns this unchanged.
            var newTime = Seek_In ? seekTime : currentTime;
            var instance = (this);
            // Immutable path: copy only when the value differs, so callers can detect "no change"
            // by reference.
            if (_context.IsImmutable)
            {
                var __result = newTime == Time ? this 
                    : new Playhead2(this);
                if (__result != this)
                {
                    __result.Time = newTime;
                }
                instance = __result;
            }
            else
            {
                Time = newTime;
            }
            return instance;
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "PBwdNCu0ngwLQ2bbaIs25V", Name = "Step")]
        [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
        [return: CompilerServices.Pin(Name = "Output")]
        public Playhead2 Step(bool Play_In, bool Loop_In, float Loop_Start_In, float Loop_End_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] float Speed_In, double Adjust_Time_In, [CompilerServices.Pin(Name = "Position")] out float Position_Out) 
        {
            var _context = __GetContext__();
            var currentTime = Time;
            var currentClock = Clock;
            double speed = Speed_In;
            var advancedTime = currentTime;
            // When not playing, time is not advanced, but Adjust_Time_In is still added below on
            // every call.
            if (Play_In)
            {
                _CoreLibBasics_.Animation.IFrameClock._Operations_.TimeDifference(currentClock, out double timeDifference);
                var scaledDifference = speed * timeDifference;
                // Example: time 1, speed 2, frame difference 0.5 gives 1 + 2 * 0.5 = 2.
                advancedTime = currentTime + scaledDifference;
            }
            // Continuing the example, an adjustment of 0.25 gives 2.25.
            var adjustedTime = advancedTime + Adjust_Time_In;
            var notLooping = !Loop_In;
            double clampStart = Loop_Start_In;
            double clampEnd = Loop_End_In;
            var clampedTime = adjustedTime;
            // Clamping happens only without looping; with looping clampedTime stays equal to
            // adjustedTime and goes to the wrap instead.
            if (notLooping)
            {
                // Example: 2.25 clamped to the range 0 to 2 gives 2, so the playhead stops at the
                // loop end.
                _CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp<double, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(adjustedTime, clampStart, clampEnd, out clampedTime);
            }
            double wrapStart = Loop_Start_In;
            double wrapEnd = Loop_End_In;
            double loopStart = Loop_Start_In;
            var newTime = clampedTime;
            if (Loop_In)
            {
                var emptyLength = EmptyLoopLength;
                // Example: with looping on and the range 0 to 2, 2.25 wraps to 0.25.
                _CoreLibBasics_.Math.Ranges.Generic._Operations_.Wrap<double, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(clampedTime, wrapStart, wrapEnd, out double wrappedTime);
                // Loop length is the distance between start and end, measured in float.
                _CoreLibBasics_.Math.Generic._Operations_.Distance<float, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(Loop_Start_In, Loop_End_In, out float loopLength);
                _CoreLibBasics_.Primitive.Float32._Operations_.OperatorEquals(loopLength, emptyLength, out bool isEmptyLoop);
                // Chooses between the wrapped time and the loop start depending on whether the
                // loop length equals EmptyLoopLength.
                _CoreLibBasics_.Control._Operations_.Switch_Boolean<double>(isEmptyLoop, wrappedTime, loopStart, out newTime);
            }
            // The double is narrowed to float for the output; the stored Time keeps full
            // precision.
            var position = System.Convert.ToSingle(newTime);
            Position_Out = position;
            var instance = (this);
            if (_context.IsImmutable)
            {
                var __result = newTime == Time ? this 
                    : new Playhead2(this);
                if (__result != this)
                {
                    __result.Time = newTime;
                }
                instance = __result;
            }
            else
            {
                Time = newTime;
            }
            return instance;
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "GyybkUhe0eYMiRt4nu53Hl", Name = "SetClock")]
        [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
        [return: CompilerServices.Pin(Name = "Output")]
        public Playhead2 SetClock(VL.Lib.Animation.IFrameClock New_Clock_In) 
        {
            var _context = __GetContext__();
            var instance = (this);
            if (_context.IsImmutable)
            {
                // Uses the default equality comparer for the clock type; an equal clock returns
                // this without copying.
                var __result = EqualityComparer<VL.Lib.Animation.IFrameClock>.Default.Equals(New_Clock_In, Clock) ? this 
                    : new Playhead2(this);
                if (__result != this)
                {
                    __result.Clock = New_Clock_In;
                }
                instance = __result;
            }
            else
            {
                Clock = New_Clock_In;
            }
            return instance;
        }

        [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
        [return: CompilerServices.Pin(Name = "Output")]
        public Playhead2 __Create__([CompilerServices.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)] VL.Core.NodeContext Node_Context, VL.Lib.Animation.IFrameClock Clock_In) 
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, instead
            // of overflowing during construction.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var instance = (this);
            // Creation always resets the position to zero, regardless of the clock passed in.
            Time = 0D;
            Clock = Clock_In;
            return instance;
        }

        [CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
        [return: CompilerServices.Pin(Name = "Output")]
        public Playhead2 __CreateDefault__() 
        {
            var _context = VL.Core.NodeContext.Default;
            var instance = (this);
            Time = 0D;
            Clock = _CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
            return instance;
        }

        public void Dispose() 
        {
            // Only fetches the context; the instance holds no other state to release here.
            __GetContext__();
        }

        void System.IDisposable.Dispose()
        {
            // Makes this object's service registry current for the duration of Dispose when none
            // is current; the using declaration restores it on return.
            using var _serviceRegistration = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }
        public Playhead2() 
		{
        }

        public Playhead2(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by every immutable setter to produce the changed copy; Time and Clock are copied
        /// field by field.
        /// </summary>
        public Playhead2(Playhead2 other) : base(other)
        {
            this.Time = other.Time;
            this.Clock = other.Clock;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) 
        {
            // Values are looked up by the element names "Time" and the clock's slot name; a
            // missing key keeps the existing field value, so those names must match the field
            // attributes.
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Time", ref Time),
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__slot_NLPdpcXzbscNnuKS5Hpi0u", ref Clock));
        }

        internal Playhead2 __WITH__(double Time, VL.Lib.Animation.IFrameClock Clock) 
        {
            var _context = __GetContext__();
            var instance = (this);
            if (_context.IsImmutable)
            {
                // Returns this only when both Time and Clock are unchanged; any single difference
                // produces one copy with both fields set.
                var __result = (Time == this.Time && 
                        EqualityComparer<VL.Lib.Animation.IFrameClock>.Default.Equals(Clock, this.Clock))
                        ? this 
                    : new Playhead2(this);
                if (__result != this)
                {
                    __result.Time = Time;
                    __result.Clock = Clock;
                }
                instance = __result;
            }
            else
            {
                // Mutable path writes both fields in place, overwriting Time even when only the
                // clock changed.
                this.Time = Time;
                this.Clock = Clock;
            }
            return instance;
        }
    }
}
