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
    public sealed class RotationManipulator_C : PatchedObject, IManipulator_I, System.IDisposable
    {
        /// <summary>How many boxes draw a ring.</summary>
        public static int RingSegments = 24;

        public Matrix Transformation = Matrix.Identity;
        public Matrix Rotation_Matrix = Matrix.Identity;
        public float Gizmo_Size;
        public float Thickness;
        public float Pick_Offset;
        public Ray Ray;

        /// <summary>The axis whose ring was hit (0 x, 1 y, 2 z), -1 for none.</summary>
        public int Active_Axis = -1;

        /// <summary>The rotation dragged since the last Split.</summary>
        public Quaternion Delta = Quaternion.Identity;

        private float? lastAngle;
        private HandleRenderers renderers;

        public static RotationManipulator_C Create(NodeContext Node_Context)
            => new RotationManipulator_C(Node_Context, NewIdentity()) { renderers = new HandleRenderers(Node_Context) };

        public static RotationManipulator_C CreateDefault() => new RotationManipulator_C(NodeContext.Default, NewIdentity());

        public RotationManipulator_C Update() => this;

        public RotationManipulator_C SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In)
        {
            Transformation = Transformation_In;
            Rotation_Matrix = Rotation_Matrix_In;
            Gizmo_Size = Gizmo_Size_In;
            Thickness = Thickness_In;
            Pick_Offset = Pick_Offset_In;
            Ray = Ray_In;
            return this;
        }

        public RotationManipulator_C Hittest(out bool Hovered_Out)
        {
            var ray = ManipulatorMath.ToLocal(Ray, Transformation);
            var tolerance = Thickness * (1 + Pick_Offset);
            Active_Axis = -1;
            var nearest = float.MaxValue;
            for (int axis = 0; axis < 3; axis++)
            {
                if (ManipulatorMath.IntersectPlane(ray, ManipulatorMath.Axes[axis], out var point, out var distance)
                    && Math.Abs(point.Length() - Gizmo_Size) <= tolerance && distance < nearest)
                {
                    nearest = distance;
                    Active_Axis = axis;
                }
            }
            lastAngle = null;
            Hovered_Out = Active_Axis >= 0;
            return this;
        }

        public RotationManipulator_C Move()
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

        public RotationManipulator_C ResetHit()
        {
            Active_Axis = -1;
            lastAngle = null;
            return this;
        }

        public RotationManipulator_C Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out)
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

        public void Dispose() { }

        IManipulator_I IManipulator_I.Hittest(out bool Hovered_Out) => Hittest(out Hovered_Out);

        IManipulator_I IManipulator_I.Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out) => Draw(Colors_In, out Output_Out);

        IManipulator_I IManipulator_I.Move() => Move();

        IManipulator_I IManipulator_I.SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In)
            => SetValues(Transformation_In, Mouse_Position_In, Gizmo_Position_In, Translation_Matrix_In, Rotation_Matrix_In, View_Projection_In, Gizmo_Size_In, Thickness_In, Pick_Offset_In, Ray_In, Orientation_In);

        IManipulator_I IManipulator_I.ResetHit() => ResetHit();

        public RotationManipulator_C() { }

        public RotationManipulator_C(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
