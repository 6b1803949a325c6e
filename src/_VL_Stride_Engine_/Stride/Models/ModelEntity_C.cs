/*
 * Gives an entity that carries a ModelComponent node showing a model supplied from outside. Create
 * makes that node, reads the component from its first output and builds an Entity_P named "Model"
 * around it. Each Update writes the model to input 0 and the shadow flag to input 2, then lets the
 * base class give and update the entity. Dispose releases the entity first and the node after it.
 */
using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>An entity that shows the model given, casting shadows as asked.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("ModelEntity")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class ModelEntity_C : ComponentEntityNode<ModelEntity_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        /// <summary>
        /// Made in Create by id. Input 0 takes the model and input 2 the shadow flag, the same
        /// indices PrimitiveEntity uses.
        /// </summary>
        public IVLNode ModelComponent;

        public ModelEntity_C() { }

        public ModelEntity_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static ModelEntity_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "ModelEntity").WithIsImmutable(false);
            // The node and the entity each get their own sub-context of this node's context.
            var node = VL.AppServices.CompilationHelper.CreateNodeById(Node_Context.CreateSubContext(DocumentId, "ModelComponent"), "ModelComponent", "Stride.Models");
            // The component is read once, at creation, and placed in the entity's component array.
            // Later updates change only the node's inputs.
            VL.AppServices.CompilationHelper.ReadPin(node.Outputs[0], out global::Stride.Engine.ModelComponent component);
            return new ModelEntity_C(Node_Context, NewIdentity())
            {
                ModelComponent = node,
                Entity = Entity_P.Create(Node_Context.CreateSubContext(DocumentId, "Entity"), "Model", new global::Stride.Engine.EntityComponent[] { component }),
            };
        }

        /// <summary>The default instance has no model component; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static ModelEntity_C CreateDefault() => new ModelEntity_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "ModelEntity").WithIsImmutable(false), NewIdentity());

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public ModelEntity_C Update(
            [VL.Core.Import.PinAttribute(Name = "Model")] global::Stride.Rendering.Model Model_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Is Shadow Caster")] bool Is_Shadow_Caster_In,
            [VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // Default instances have no node. They give null and skip the entity, whose field is
            // also null for them.
            if (ModelComponent == null)
            {
                Entity_Out = null;
                return this;
            }
            // The model and the shadow flag are written before UpdateEntity runs. Input 1 is never
            // written here.
            VL.AppServices.CompilationHelper.WritePin(ModelComponent.Inputs[0], ref Model_In);
            VL.AppServices.CompilationHelper.WritePin(ModelComponent.Inputs[2], ref Is_Shadow_Caster_In);
            return UpdateEntity(out Entity_Out);
        }

        public override void Dispose()
        {
            // The entity is released before the node that created its component.
            base.Dispose();
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ModelComponent);
        }
    }
}
