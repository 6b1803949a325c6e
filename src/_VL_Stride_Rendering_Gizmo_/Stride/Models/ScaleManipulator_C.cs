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
    public sealed class ScaleManipulator_C : PatchedObject, IManipulator_I, System.IDisposable
    {
        /// <summary>A cube's edge, as a part of the gizmo's size.</summary>
        public static float HandleSize = 0.1f;

        public Matrix Transformation = Matrix.Identity;
        public float Gizmo_Size;
        public float Thickness;
        public float Pick_Offset;
        public Ray Ray;

        /// <summary>The axis whose cube was hit (0 x, 1 y, 2 z), -1 for none.</summary>
        public int Active_Axis = -1;

        /// <summary>The scale dragged since the last Split.</summary>
        public Vector3 Delta;

        private float? lastPosition;
        private HandleRenderers renderers;

        public static ScaleManipulator_C Create(NodeContext Node_Context)
            => new ScaleManipulator_C(Node_Context, NewIdentity()) { renderers = new HandleRenderers(Node_Context) };

        public static ScaleManipulator_C CreateDefault() => new ScaleManipulator_C(NodeContext.Default, NewIdentity());

        public ScaleManipulator_C Update() => this;

        public ScaleManipulator_C SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In)
        {
            Transformation = Transformation_In;
            Gizmo_Size = Gizmo_Size_In;
            Thickness = Thickness_In;
            Pick_Offset = Pick_Offset_In;
            Ray = Ray_In;
            return this;
        }

        private BoundingBox Handle(int axis, float grow)
        {
            var half = new Vector3(Gizmo_Size * HandleSize * (1 + grow) / 2);
            var center = ManipulatorMath.Axes[axis] * Gizmo_Size;
            return new BoundingBox(center - half, center + half);
        }

        public ScaleManipulator_C Hittest(out bool Hovered_Out)
        {
            var ray = ManipulatorMath.ToLocal(Ray, Transformation);
            Active_Axis = -1;
            var nearest = float.MaxValue;
            for (int axis = 0; axis < 3; axis++)
            {
                var box = Handle(axis, Pick_Offset);
                if (CollisionHelper.RayIntersectsBox(ref ray, ref box, out float distance) && distance < nearest)
                {
                    nearest = distance;
                    Active_Axis = axis;
                }
            }
            lastPosition = null;
            Hovered_Out = Active_Axis >= 0;
            return this;
        }

        public ScaleManipulator_C Move()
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

        public ScaleManipulator_C ResetHit()
        {
            Active_Axis = -1;
            lastPosition = null;
            return this;
        }

        public ScaleManipulator_C Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out)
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

        public void Dispose() { }

        IManipulator_I IManipulator_I.Hittest(out bool Hovered_Out) => Hittest(out Hovered_Out);

        IManipulator_I IManipulator_I.Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out) => Draw(Colors_In, out Output_Out);

        IManipulator_I IManipulator_I.Move() => Move();

        IManipulator_I IManipulator_I.SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In)
            => SetValues(Transformation_In, Mouse_Position_In, Gizmo_Position_In, Translation_Matrix_In, Rotation_Matrix_In, View_Projection_In, Gizmo_Size_In, Thickness_In, Pick_Offset_In, Ray_In, Orientation_In);

        IManipulator_I IManipulator_I.ResetHit() => ResetHit();

        public ScaleManipulator_C() { }

        public ScaleManipulator_C(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
