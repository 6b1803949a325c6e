/*
 * Adds the setters shared by the primitive model nodes: material, shadow casting, and the entity's
 * transformation, name, enabled state, components and children. Each setter forwards to one part
 * of Parts, stores back the Entity_P or MeshModel_P that comes back, and returns the node so calls
 * chain. Every setter reads Parts without a null check, so it needs an instance made by Create.
 * GroundPlane_C derives from PrimitiveEntityNode directly and has none of these setters.
 */
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>
    /// What the primitive model entity nodes with a setup of their own share: the setters of the model and the entity.
    /// </summary>
    public abstract class PrimitiveModelNode<T> : PrimitiveEntityNode<T>
        where T : PrimitiveModelNode<T>
    {
        protected PrimitiveModelNode() { }

        protected PrimitiveModelNode(NodeContext context, uint identity) : base(context, identity) { }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetMaterial([VL.Core.Import.PinAttribute(Name = "Material")] global::Stride.Rendering.Material Material_In)
        {
            // The material goes to the mesh model, which PrimitiveEntity.Update pairs with the
            // current mesh on each update.
            Parts.MeshModel = Parts.MeshModel.SetMaterial(Material_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetIsShadowCaster([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Is Shadow Caster")] bool Is_Shadow_Caster_In)
        {
            // Writes straight to input 2 of the model component node, the same pin ModelEntity_C
            // writes its shadow flag to.
            Parts.SetIsShadowCaster(Is_Shadow_Caster_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetTransformation([VL.Core.Import.PinAttribute(Name = "Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In)
        {
            // Replaces the entity part's Entity_P with the one returned. GroundPlane_C sets this
            // same field from its height instead.
            Parts.Entity = Parts.Entity.SetTransformation(Transformation_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetName([VL.Core.Import.PinAttribute(Name = "Name")] string Name_In)
        {
            // The name is set on the Entity_P; PrimitiveEntity gave it the node's name when it was
            // created.
            Parts.Entity = Parts.Entity.SetName(Name_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetEnabled([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In)
        {
            Parts.Entity = Parts.Entity.SetEnabled(Enabled_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetComponents([VL.Core.Import.PinAttribute(Name = "Components")] Spread<global::Stride.Engine.EntityComponent> Components_In)
        {
            Parts.Entity = Parts.Entity.SetComponents(Components_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetEntities([VL.Core.Import.PinAttribute(Name = "Children")] Spread<global::Stride.Engine.Entity> Children_In)
        {
            Parts.Entity = Parts.Entity.SetEntities(Children_In);
            return (T)this;
        }
    }
}
