using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Rendering;
using VL.Core;
using VL.Stride.Rendering.Models;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    /// <summary>
    /// The rotation handles of the gizmo: one ring per axis (radius Gizmo Size) around the gizmo's
    /// center. A ray that meets a ring's plane within Thickness (widened by Pick Offset) of the ring
    /// hits it; dragging turns about that ring's axis by the angle the ray sweeps around it.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "DeO2HxoZEBpFf2G1B5xeye")]
    [VL.Core.CompilerServices.NameAttribute("RotationManipulator")]
    public sealed class RotationManipulator_C : AxisManipulator<RotationManipulator_C>
    {
        /// <summary>How many boxes draw a ring.</summary>
        public static int RingSegments = 24;

        public Matrix Rotation_Matrix = Matrix.Identity;

        /// <summary>The rotation dragged since the last Split.</summary>
        public Quaternion Delta = Quaternion.Identity;

        private float? lastAngle;

        public static RotationManipulator_C Create(NodeContext Node_Context)
            => new RotationManipulator_C(Node_Context, NewIdentity()) { renderers = new HandleRenderers(Node_Context) };

        public static RotationManipulator_C CreateDefault() => new RotationManipulator_C(NodeContext.Default, NewIdentity());

        public override RotationManipulator_C SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In)
        {
            Rotation_Matrix = Rotation_Matrix_In;
            return base.SetValues(Transformation_In, Mouse_Position_In, Gizmo_Position_In, Translation_Matrix_In, Rotation_Matrix_In, View_Projection_In, Gizmo_Size_In, Thickness_In, Pick_Offset_In, Ray_In, Orientation_In);
        }

        /// <summary>The ray meets the ring's plane within Thickness (widened by Pick Offset) of the ring.</summary>
        protected override bool HitsHandle(Ray ray, int axis, out float distance)
            => ManipulatorMath.IntersectPlane(ray, ManipulatorMath.Axes[axis], out var point, out distance)
                && Math.Abs(point.Length() - Gizmo_Size) <= Thickness * (1 + Pick_Offset);

        protected override void ResetDrag() => lastAngle = null;

        public override RotationManipulator_C Move()
        {
            if (Active_Axis < 0)
                return this;
            var ray = ManipulatorMath.ToLocal(Ray, Transformation);
            if (!ManipulatorMath.IntersectPlane(ray, ManipulatorMath.Axes[Active_Axis], out var point, out _))
                return this;
            var angle = ManipulatorMath.AngleAround(Active_Axis, point);
            if (lastAngle is float last)
            {
                var step = angle - last;
                if (step > MathF.PI) step -= 2 * MathF.PI;
                if (step < -MathF.PI) step += 2 * MathF.PI;
                var worldAxis = Vector3.Normalize(Vector3.TransformNormal(ManipulatorMath.Axes[Active_Axis], Rotation_Matrix));
                Delta = Quaternion.RotationAxis(worldAxis, step) * Delta;
            }
            lastAngle = angle;
            return this;
        }

        /// <summary>The rotation dragged since the last Split.</summary>
        public RotationManipulator_C Split(out Quaternion Rotation_Out)
        {
            Rotation_Out = Delta;
            Delta = Quaternion.Identity;
            return this;
        }

        public override RotationManipulator_C Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out)
        {
            var boxes = new List<(Matrix, int)>();
            var length = 2 * MathF.PI * Gizmo_Size / RingSegments;
            for (int axis = 0; axis < 3; axis++)
                for (int i = 0; i < RingSegments; i++)
                {
                    var angle = 2 * MathF.PI * (i + 0.5f) / RingSegments;
                    var u = ManipulatorMath.Axes[(axis + 1) % 3];
                    var v = ManipulatorMath.Axes[(axis + 2) % 3];
                    var center = (u * MathF.Cos(angle) + v * MathF.Sin(angle)) * Gizmo_Size;
                    // The box's x runs along the ring's tangent, its y along the ring's axis.
                    var tangent = v * MathF.Cos(angle) - u * MathF.Sin(angle);
                    var normal = ManipulatorMath.Axes[axis];
                    var side = Vector3.Cross(tangent, normal);
                    var orientation = new Matrix(tangent.X, tangent.Y, tangent.Z, 0, normal.X, normal.Y, normal.Z, 0, side.X, side.Y, side.Z, 0, 0, 0, 0, 1);
                    boxes.Add((ManipulatorMath.Box(new Vector3(length, Thickness, Thickness), orientation, center, Transformation), axis));
                }
            Output_Out = renderers?.Draw(Colors_In, boxes, Active_Axis);
            return this;
        }

        public RotationManipulator_C() { }

        public RotationManipulator_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
