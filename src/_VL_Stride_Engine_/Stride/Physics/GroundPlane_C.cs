/*
 * Gives an entity carrying a flat plane mesh facing +Y, lifted to the height given. It derives
 * from PrimitiveEntityNode rather than PrimitiveModelNode, so it has no setters of its own. Each
 * Update sets up the mesh from the size and sets the transformation from the height. Parts.Setup
 * regenerates the mesh only when the size changes, while the translation is written on every call.
 */
using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Physics
{
    /// <summary>
    /// An entity that stands for the ground of a scene: the plane y = Height, shown as a flat model of
    /// the size given, facing up.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("GroundPlane")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class GroundPlane_C : _VL_Stride_Engine_.Stride.Models.PrimitiveEntityNode<GroundPlane_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public GroundPlane_C() { }

        public GroundPlane_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static GroundPlane_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "GroundPlane").WithIsImmutable(false);
            // The entity name "Ground Plane" has a space, unlike the node name.
            return new GroundPlane_C(Node_Context, NewIdentity()) { Parts = new _VL_Stride_Engine_.Stride.Models.PrimitiveEntity(Node_Context, "Ground Plane") };
        }

        /// <summary>The default instance has no parts; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static GroundPlane_C CreateDefault() => new GroundPlane_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "GroundPlane").WithIsImmutable(false), NewIdentity());

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public GroundPlane_C Update(
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0", false)] [VL.Core.Import.PinAttribute(Name = "Height")] float Height_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("100", false)] [VL.Core.Import.PinAttribute(Name = "Size")] float Size_In,
            [VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // Default instances skip both steps and give null.
            if (Parts != null)
            {
                // The key is the size alone. A change of height never regenerates the mesh, while
                // going from Size 100 to 50 does. The size is passed for both of the first two
                // arguments.
                Parts.Setup(Size_In, () => global::VL.Stride.Rendering.Models.GeometricPrimitive.Plane.New(Size_In, Size_In, 1, 1, false, global::Stride.Graphics.GeometricPrimitives.NormalDirection.UpY));
                // The translation replaces any earlier transformation. With Height 2 the plane
                // lies at y = 2, with no rotation or scale.
                Parts.Entity = Parts.Entity.SetTransformation(global::Stride.Core.Mathematics.Matrix.Translation(0, Height_In, 0));
            }
            return UpdateParts(out Entity_Out);
        }
    }
}
