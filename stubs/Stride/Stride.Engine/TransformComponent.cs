// Stand-in for the engine (Stride.Engine): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Engine
{
    /// <summary>
    /// The place of an entity: position, rotation and scale (or a local matrix when UseTRS is off),
    /// its parent transform and its children in order. The world matrix is the local one times the parent's world.
    /// </summary>
    public sealed class TransformComponent : EntityComponent
    {
        public TransformComponent()
        {
            Children = new TransformChildrenCollection(this);
        }

        public Vector3 Position = Vector3.Zero;

        public Quaternion Rotation = Quaternion.Identity;

        public Vector3 Scale = Vector3.One;

        public bool UseTRS { get; set; } = true;

        public Matrix LocalMatrix = Matrix.Identity;

        public Matrix WorldMatrix = Matrix.Identity;

        public TransformComponent Parent { get; internal set; }

        public TransformChildrenCollection Children { get; }

        /// <summary>With UseTRS on, rebuilds the local matrix from scale, rotation and position.</summary>
        public void UpdateLocalMatrix()
        {
            if (UseTRS)
                LocalMatrix = Matrix.Transformation(Vector3.Zero, Quaternion.Identity, Scale, Vector3.Zero, Rotation, Position);
        }

        /// <summary>Updates the local matrix and this transform's world matrix from its parents'.</summary>
        public void UpdateWorldMatrix()
        {
            UpdateLocalMatrix();
            if (Parent != null)
            {
                Parent.UpdateWorldMatrix();
                WorldMatrix = LocalMatrix * Parent.WorldMatrix;
            }
            else
            {
                WorldMatrix = LocalMatrix;
            }
        }
    }
}
