/*
 * Gives an entity carrying a sphere mesh built by BoxSphereMesh from a radius and a tessellation.
 * Create builds the node together with its PrimitiveEntity parts. SetupModel hands the (radius,
 * tessellation) pair to Parts.Setup, which builds a new mesh only when the pair differs from the
 * last one. Update applies radius 0.5 and tessellation 8 if no setup was given yet, then asks the
 * parts for the entity.
 */
using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>An entity with a sphere model made of a tessellated box pushed out onto the sphere.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("BoxSphere")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class BoxSphere_C : PrimitiveModelNode<BoxSphere_C>
    {
        /// <summary>
        /// Each node of this document uses this same id, paired with its own node name to form its
        /// definition id.
        /// </summary>
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public BoxSphere_C() { }

        public BoxSphere_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static BoxSphere_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "BoxSphere").WithIsImmutable(false);
            // Only Create fills Parts, with the mesh model, the model component node and an entity
            // named "BoxSphere", each under its own sub-context. CreateDefault instances keep
            // Parts null.
            return new BoxSphere_C(Node_Context, NewIdentity()) { Parts = new PrimitiveEntity(Node_Context, "BoxSphere") };
        }

        /// <summary>The default instance has no parts; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static BoxSphere_C CreateDefault() => new BoxSphere_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "BoxSphere").WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// The key is a value tuple, so Setup's Equals compares it by value. Calling with (0.5, 8)
        /// after (0.5, 8) skips generation, while (0.5, 9) builds a new mesh on the device. This
        /// method needs Parts, which default instances lack.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public BoxSphere_C SetupModel([VL.AppServices.CompilerServices.SerializedDefaultValue("0.5", false)] [VL.Core.Import.PinAttribute(Name = "Radius")] float Radius_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("8", false)] [VL.Core.Import.PinAttribute(Name = "Tessellation")] int Tessellation_In)
        {
            Parts.Setup((Radius_In, Tessellation_In), () => VL.Stride.Rendering.Models.BoxSphereMesh.New(Radius_In, Tessellation_In));
            return this;
        }

        /// <summary>The entity with the model; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public BoxSphere_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // IsSetUp stays false until Setup has stored a key, so the defaults are applied once
            // and never after an explicit SetupModel call. The null check keeps default instances
            // out of SetupModel.
            if (Parts != null && !Parts.IsSetUp)
                SetupModel(0.5f, 8);
            // Gives null when Parts is null.
            return UpdateParts(out Entity_Out);
        }
    }
}
