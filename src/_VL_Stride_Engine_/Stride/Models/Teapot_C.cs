/*
 * Gives an entity carrying a teapot mesh from a size and a tessellation. Create builds the node
 * with its PrimitiveEntity parts. SetupModel passes the (size, tessellation) pair to Parts.Setup,
 * which builds a new mesh only when that pair changes. Update applies size 1 and tessellation 16
 * if no setup was given yet, then gives the entity.
 */
using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>An entity with a teapot model.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("Teapot")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class Teapot_C : PrimitiveModelNode<Teapot_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public Teapot_C() { }

        public Teapot_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Teapot_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "Teapot").WithIsImmutable(false);
            // Only Create fills Parts. CreateDefault instances keep it null and give no entity.
            return new Teapot_C(Node_Context, NewIdentity()) { Parts = new PrimitiveEntity(Node_Context, "Teapot") };
        }

        /// <summary>The default instance has no parts; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Teapot_C CreateDefault() => new Teapot_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "Teapot").WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// Needs Parts, so it must not be called on a default instance.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetupModel([VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Size")] float Size_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("16", false)] [VL.Core.Import.PinAttribute(Name = "Tessellation")] int Tessellation_In)
        {
            // Unlike the sphere nodes, the size is passed through unchanged. The (size,
            // tessellation) tuple is compared by value, so (1, 16) twice builds a single mesh.
            Parts.Setup((Size_In, Tessellation_In), () => VL.Stride.Rendering.Models.TeapotMesh.New(Size_In, Tessellation_In));
            return this;
        }

        /// <summary>The entity with the model; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Teapot_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // The defaults apply once, only while no key is stored.
            if (Parts != null && !Parts.IsSetUp)
                SetupModel(1f, 16);
            return UpdateParts(out Entity_Out);
        }
    }
}
