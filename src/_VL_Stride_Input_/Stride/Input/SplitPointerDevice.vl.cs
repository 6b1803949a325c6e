/*
 * Turns one pointer device into spreads and values on each Update call, copying each pointer
 * collection and the events into new spreads through one helper. A null device is handled by null
 * propagation on every read: each spread comes out empty, the surface size is zero and the aspect
 * ratio is 1. The class has no fields, so creation and the constructors only set up the base
 * object.
 */
#pragma warning disable 109
using System;
using System.Collections.Generic;
namespace _VL_Stride_Input_.Stride.Input
{
    /// <summary>
    /// Splits a pointer device into the pointers pressed, down and released this frame, its surface and
    /// its events. A missing device gives empty spreads.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "C9I4Tf7vqndMjqbnDwNSEh", Name = "SplitPointerDevice")]
    [VL.Core.CompilerServices.NameAttribute("SplitPointerDevice")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class SplitPointerDevice_P : VL.Core.PatchedObject, IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static SplitPointerDevice_P Create(VL.Core.NodeContext Node_Context)
        {
            var fNewInstance = new SplitPointerDevice_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SplitPointerDevice_P CreateDefault()
        {
            var fNewInstance = new SplitPointerDevice_P(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__CreateDefault__();
        }
        public SplitPointerDevice_P Update(global::Stride.Input.IPointerDevice Pointer_Device_In,
            out VL.Lib.Collections.Spread<global::Stride.Input.PointerPoint> Pressed_Pointers_Out,
            out VL.Lib.Collections.Spread<global::Stride.Input.PointerPoint> Down_Pointers_Out,
            out VL.Lib.Collections.Spread<global::Stride.Input.PointerPoint> Released_Pointers_Out,
            out global::Stride.Core.Mathematics.Vector2 Surface_Size_Out, out float Surface_Aspect_Ratio_Out,
            out VL.Lib.Collections.Spread<global::Stride.Input.InputEvent> Events_Out)
        {
            var pointer = Pointer_Device_In;
            // Each collection is copied, so the returned spreads keep what the device held at this
            // call.
            Pressed_Pointers_Out = ToSpread(pointer?.PressedPointers);
            Down_Pointers_Out = ToSpread(pointer?.DownPointers);
            Released_Pointers_Out = ToSpread(pointer?.ReleasedPointers);
            // Null propagation lifts the Vector2 to a nullable value, and ?? turns a missing
            // device into a zero size.
            Surface_Size_Out = pointer?.SurfaceSize ?? default;
            // Falls back to 1 when there is no device, the same value the mouse split reports.
            Surface_Aspect_Ratio_Out = pointer?.SurfaceAspectRatio ?? 1f;
            Events_Out = ToSpread(pointer?.Events);
            return this;
        }
        /// <summary>
        /// Builds a spread from any sequence and gives an empty spread, not null, when the sequence
        /// is null.
        /// </summary>
        private static VL.Lib.Collections.Spread<T> ToSpread<T>(IEnumerable<T> items)
        {
            var builder = new VL.Lib.Collections.SpreadBuilder<T>();
            if (items != null)
                builder.AddRange(items);
            return builder.ToSpread();
        }
        public SplitPointerDevice_P __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, before
            // the instance is handed back.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        public SplitPointerDevice_P __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            Dispose();
        }
        public SplitPointerDevice_P()
        {
        }
        public SplitPointerDevice_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        public SplitPointerDevice_P(SplitPointerDevice_P other) : base(other)
        {
        }
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Ignores the values and returns this instance, as there are no fields to set.
            return this;
        }
    }
}
