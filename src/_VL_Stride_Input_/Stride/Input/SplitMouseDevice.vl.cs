/*
 * Reads one mouse device on each Update call and spreads its state over out parameters; the camera
 * input only affects the ray and the world position. The position goes from the mouse's normalized
 * coordinates to projection space, and then its x is scaled by the surface aspect ratio. The ray
 * comes from the camera component of the given entity. The class has no fields, so Create,
 * CreateDefault and the constructors only set up the base object.
 */
#pragma warning disable 109
using System;
using System.Collections.Generic;
namespace _VL_Stride_Input_.Stride.Input
{
    /// <summary>
    /// Splits a mouse into its state of this frame: where it is (normalized, in projection space, in the
    /// world and as a ray through the camera of the camera entity), which buttons are down, its movement,
    /// wheel, surface and events. A missing mouse gives defaults; no camera gives the default ray.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HWRqGEFJG2aNE9pYb5Pg0w", PersistentId = "NVfomf0AapPPGXo2RcefKg", Name = "SplitMouseDevice")]
    [VL.Core.CompilerServices.NameAttribute("SplitMouseDevice")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class SplitMouseDevice_P : VL.Core.PatchedObject, IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static SplitMouseDevice_P Create(VL.Core.NodeContext Node_Context)
        {
            var fNewInstance = new SplitMouseDevice_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SplitMouseDevice_P CreateDefault()
        {
            var fNewInstance = new SplitMouseDevice_P(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return fNewInstance.__CreateDefault__();
        }
        public SplitMouseDevice_P Update(global::Stride.Input.IMouseDevice Mouse_Device_In, global::Stride.Engine.Entity Camera_In,
            out global::Stride.Core.Mathematics.Vector2 Position_in_World_Out, out global::Stride.Core.Mathematics.Ray Ray_Out,
            out global::Stride.Core.Mathematics.Vector2 Position_in_Projection_Out, out global::Stride.Core.Mathematics.Vector2 Position_Out,
            out bool Left_Pressed_Out, out bool Middle_Pressed_Out, out bool Right_Pressed_Out, out bool Extended_1_Pressed_Out, out bool Extended_2_Pressed_Out,
            out global::Stride.Core.Mathematics.Vector2 Delta_Out, out float Mouse_Wheel_Delta_Out,
            out global::Stride.Core.Mathematics.Vector2 Surface_Size_Out, out float Surface_Aspect_Ratio_Out,
            out VL.Lib.Collections.Spread<global::Stride.Input.InputEvent> Events_Out)
        {
            var mouse = Mouse_Device_In;
            // With no mouse, every output gets a neutral value and the method returns before the
            // camera is looked at; the aspect ratio is reported as 1, not 0.
            if (mouse is null)
            {
                Position_in_World_Out = default; Ray_Out = default; Position_in_Projection_Out = default; Position_Out = default;
                Left_Pressed_Out = Middle_Pressed_Out = Right_Pressed_Out = Extended_1_Pressed_Out = Extended_2_Pressed_Out = false;
                Delta_Out = default; Mouse_Wheel_Delta_Out = 0; Surface_Size_Out = default; Surface_Aspect_Ratio_Out = 1;
                Events_Out = VL.Lib.Collections.Spread<global::Stride.Input.InputEvent>.Empty;
                return this;
            }
            var aspect = mouse.SurfaceAspectRatio;
            // Projection space: -1..1 on both axes, y up. The position keeps the aspect ratio: x runs -aspect..aspect.
            var projection = global::VL.Stride.Utils.CameraUtils.NormalizedToProjection(mouse.Position);
            Position_in_Projection_Out = projection;
            // Example: at aspect 16/9 (about 1.78), a projection x of 0.5 gives x of about 0.89; y
            // is unchanged.
            Position_Out = new global::Stride.Core.Mathematics.Vector2(projection.X * aspect, projection.Y);
            // The factor 2 matches the -1..1 projection span. y is negated so that up is positive,
            // and x is stretched by the aspect like Position. Example: delta (0.1, 0.05) at aspect
            // 2 gives (0.4, -0.1).
            Delta_Out = new global::Stride.Core.Mathematics.Vector2(mouse.Delta.X * 2 * aspect, -mouse.Delta.Y * 2);
            // A null entity and an entity without a camera component both end up with a null
            // camera and take the default branch.
            var camera = Camera_In?.Get<global::Stride.Engine.CameraComponent>();
            if (camera is null)
            {
                Ray_Out = default;
                Position_in_World_Out = default;
            }
            else
            {
                // The third argument is the inverse aspect, so aspect 2 passes 0.5; a zero aspect
                // falls back to 1 instead of dividing by zero.
                Ray_Out = global::VL.Stride.Utils.CameraUtils.ScreenToWorldRay(camera, mouse.Position, aspect == 0 ? 1 : 1 / aspect);
                // Where the ray meets the camera's focal plane z = 0 of the world; the ray's origin when it runs parallel to it.
                var plane = new global::Stride.Core.Mathematics.Plane(global::Stride.Core.Mathematics.Vector3.UnitZ, 0);
                var ray = Ray_Out;
                Position_in_World_Out = ray.Intersects(ref plane, out global::Stride.Core.Mathematics.Vector3 hit)
                    ? new global::Stride.Core.Mathematics.Vector2(hit.X, hit.Y)
                    : new global::Stride.Core.Mathematics.Vector2(ray.Position.X, ray.Position.Y);
            }
            // Each button is queried separately through the same helper; these outputs are
            // held-down states.
            Left_Pressed_Out = global::VL.Stride.Input.InputNodes.IsButtonDown(mouse, global::Stride.Input.MouseButton.Left);
            Middle_Pressed_Out = global::VL.Stride.Input.InputNodes.IsButtonDown(mouse, global::Stride.Input.MouseButton.Middle);
            Right_Pressed_Out = global::VL.Stride.Input.InputNodes.IsButtonDown(mouse, global::Stride.Input.MouseButton.Right);
            Extended_1_Pressed_Out = global::VL.Stride.Input.InputNodes.IsButtonDown(mouse, global::Stride.Input.MouseButton.Extended1);
            Extended_2_Pressed_Out = global::VL.Stride.Input.InputNodes.IsButtonDown(mouse, global::Stride.Input.MouseButton.Extended2);
            // Wheel delta and surface size are passed on unscaled, unlike the position and
            // movement above.
            Mouse_Wheel_Delta_Out = mouse.WheelDelta;
            Surface_Size_Out = mouse.SurfaceSize;
            Surface_Aspect_Ratio_Out = aspect;
            // The events are copied into a new spread, a snapshot of the device's events at this
            // call.
            var builder = new VL.Lib.Collections.SpreadBuilder<global::Stride.Input.InputEvent>();
            builder.AddRange(mouse.Events);
            Events_Out = builder.ToSpread();
            return this;
        }
        public SplitMouseDevice_P __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, so
            // deeply nested creation fails with that exception rather than a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        public SplitMouseDevice_P __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            // The explicit interface member forwards to the public Dispose, which has nothing to
            // release.
            Dispose();
        }
        public SplitMouseDevice_P()
        {
        }
        public SplitMouseDevice_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// Copies only the base object's state, since this class has no fields of its own.
        /// </summary>
        public SplitMouseDevice_P(SplitMouseDevice_P other) : base(other)
        {
        }
        /// <summary>
        /// Ignores the values and returns this instance; there are no fields to set.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }
    }
}
