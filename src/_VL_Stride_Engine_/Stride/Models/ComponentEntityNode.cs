/*
 * Base class for nodes whose entity is an Entity_P holding one component that the derived node
 * creates. The setters replace the Entity field with the Entity_P that comes back and return the
 * node, so calls chain. UpdateEntity reads the entity out and then updates Entity_P, passing this
 * node as its patched entity. The IPatchedEntity view only reads the entity. Dispose releases the
 * Entity field, and derived classes override it to release their own nodes as well.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>
    /// What the nodes of an entity carrying one component of their own share: the entity, its setters, the
    /// entity they give, and their disposal.
    /// </summary>
    public abstract class ComponentEntityNode<T> : PatchedObject<T>, VL.Stride.Engine.EntityUtils.IPatchedEntity, IDisposable
        where T : ComponentEntityNode<T>
    {
        /// <summary>
        /// Set by the derived Create methods. The interface getter allows it to be null, but the
        /// setters and UpdateEntity dereference it.
        /// </summary>
        public Entity_P Entity;

        protected ComponentEntityNode() { }

        protected ComponentEntityNode(NodeContext context, uint identity) : base(context, identity) { }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetTransformation([VL.Core.Import.PinAttribute(Name = "Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In)
        {
            Entity = Entity.SetTransformation(Transformation_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetEntities([VL.Core.Import.PinAttribute(Name = "Children")] Spread<global::Stride.Engine.Entity> Children_In)
        {
            Entity = Entity.SetEntities(Children_In);
            return (T)this;
        }

        /// <summary>Gives the entity and updates it.</summary>
        protected T UpdateEntity(out global::Stride.Engine.Entity Entity_Out)
        {
            // The entity is read first, then Entity_P is updated with this node as the
            // IPatchedEntity it reports to.
            Entity = Entity.GetEntity(out Entity_Out);
            Entity = Entity.Update(this);
            return (T)this;
        }

        global::Stride.Engine.Entity VL.Stride.Engine.EntityUtils.IPatchedEntity.Entity
        {
            get
            {
                if (Entity == null) return null;
                // Reads the entity without updating, unlike UpdateEntity.
                Entity.GetEntity(out var entity);
                return entity;
            }
        }

        public virtual void Dispose()
        {
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Entity);
        }

        /// <summary>
        /// Returns this for any values, so property changes made through the VL object model never
        /// produce a copy.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
