using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Rendering;
using VL.Core;
using VL.Stride.Rendering.Models;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    /// <summary>
    /// What the gizmo's handle sets with one handle per axis (rotation, scale) share: the frame's values,
    /// the axis whose handle the ray hits nearest, letting go, and the node's plumbing. Each set says how
    /// the ray hits its handle, how a drag moves it and how it is drawn.
    /// </summary>
    public abstract class AxisManipulator<T> : PatchedObject, IManipulator_I, System.IDisposable
        where T : AxisManipulator<T>
    {
        public Matrix Transformation = Matrix.Identity;
        public float Gizmo_Size;
        public float Thickness;
        public float Pick_Offset;
        public Ray Ray;

        /// <summary>The axis whose handle was hit (0 x, 1 y, 2 z), -1 for none.</summary>
        public int Active_Axis = -1;

        private protected HandleRenderers renderers;

        public T Update() => (T)this;

        public virtual T SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In)
        {
            Transformation = Transformation_In;
            Gizmo_Size = Gizmo_Size_In;
            Thickness = Thickness_In;
            Pick_Offset = Pick_Offset_In;
            Ray = Ray_In;
            return (T)this;
        }

        /// <summary>Whether the ray (in the gizmo's space) hits the handle of the axis, and how far along the ray.</summary>
        protected abstract bool HitsHandle(Ray ray, int axis, out float distance);

        /// <summary>Forgets where the last drag step was.</summary>
        protected abstract void ResetDrag();

        public T Hittest(out bool Hovered_Out)
        {
            var ray = ManipulatorMath.ToLocal(Ray, Transformation);
            Active_Axis = -1;
            var nearest = float.MaxValue;
            for (int axis = 0; axis < 3; axis++)
            {
                if (HitsHandle(ray, axis, out var distance) && distance < nearest)
                {
                    nearest = distance;
                    Active_Axis = axis;
                }
            }
            ResetDrag();
            Hovered_Out = Active_Axis >= 0;
            return (T)this;
        }

        public abstract T Move();

        public T ResetHit()
        {
            Active_Axis = -1;
            ResetDrag();
            return (T)this;
        }

        public abstract T Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out);

        public void Dispose() { }

        IManipulator_I IManipulator_I.Hittest(out bool Hovered_Out) => Hittest(out Hovered_Out);

        IManipulator_I IManipulator_I.Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out) => Draw(Colors_In, out Output_Out);

        IManipulator_I IManipulator_I.Move() => Move();

        IManipulator_I IManipulator_I.SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In)
            => SetValues(Transformation_In, Mouse_Position_In, Gizmo_Position_In, Translation_Matrix_In, Rotation_Matrix_In, View_Projection_In, Gizmo_Size_In, Thickness_In, Pick_Offset_In, Ray_In, Orientation_In);

        IManipulator_I IManipulator_I.ResetHit() => ResetHit();

        protected AxisManipulator() { }

        protected AxisManipulator(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
