using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Rendering;
using VL.Core;
using VL.Stride.Rendering.Models;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    /// <summary>
    /// The scale handles of the gizmo: one cube per axis at Gizmo Size from the center. A ray through a
    /// cube (widened by Pick Offset) hits it; dragging along that axis adds to the scale on that axis
    /// only: one Gizmo Size dragged adds 1.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "VMy0oEiP7EUBTFxOzDPoep")]
    [VL.Core.CompilerServices.NameAttribute("ScaleManipulator")]
    public sealed class ScaleManipulator_C : AxisManipulator<ScaleManipulator_C>
    {
        /// <summary>A cube's edge, as a part of the gizmo's size.</summary>
        public static float HandleSize = 0.1f;

        /// <summary>The scale dragged since the last Split.</summary>
        public Vector3 Delta;

        private float? lastPosition;

        public static ScaleManipulator_C Create(NodeContext Node_Context)
            => new ScaleManipulator_C(Node_Context, NewIdentity()) { renderers = new HandleRenderers(Node_Context) };

        public static ScaleManipulator_C CreateDefault() => new ScaleManipulator_C(NodeContext.Default, NewIdentity());

        private BoundingBox Handle(int axis, float grow)
        {
            var half = new Vector3(Gizmo_Size * HandleSize * (1 + grow) / 2);
            var center = ManipulatorMath.Axes[axis] * Gizmo_Size;
            return new BoundingBox(center - half, center + half);
        }

        /// <summary>The ray goes through the cube (widened by Pick Offset).</summary>
        protected override bool HitsHandle(Ray ray, int axis, out float distance)
        {
            var box = Handle(axis, Pick_Offset);
            return CollisionHelper.RayIntersectsBox(ref ray, ref box, out distance);
        }

        protected override void ResetDrag() => lastPosition = null;

        public override ScaleManipulator_C Move()
        {
            if (Active_Axis < 0 || Gizmo_Size == 0)
                return this;
            var ray = ManipulatorMath.ToLocal(Ray, Transformation);
            if (!ManipulatorMath.ClosestOnAxis(ray, ManipulatorMath.Axes[Active_Axis], out var position))
                return this;
            if (lastPosition is float last)
                Delta[Active_Axis] += (position - last) / Gizmo_Size;
            lastPosition = position;
            return this;
        }

        /// <summary>The scale dragged since the last Split.</summary>
        public ScaleManipulator_C Split(out Vector3 Scale_Out)
        {
            Scale_Out = Delta;
            Delta = Vector3.Zero;
            return this;
        }

        public override ScaleManipulator_C Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out)
        {
            var boxes = new List<(Matrix, int)>();
            for (int axis = 0; axis < 3; axis++)
            {
                var handle = Handle(axis, 0);
                boxes.Add((ManipulatorMath.Box(handle.Maximum - handle.Minimum, Matrix.Identity, handle.Center, Transformation), axis));
                // The shaft from the center to the cube.
                var shaft = ManipulatorMath.Axes[axis] * Gizmo_Size + new Vector3(Thickness) - ManipulatorMath.Axes[axis] * Thickness;
                boxes.Add((ManipulatorMath.Box(shaft, Matrix.Identity, ManipulatorMath.Axes[axis] * Gizmo_Size / 2, Transformation), axis));
            }
            Output_Out = renderers?.Draw(Colors_In, boxes, Active_Axis);
            return this;
        }

        public ScaleManipulator_C() { }

        public ScaleManipulator_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
