using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>
    /// What the nodes of a primitive model entity share: their parts, the entity these give, and their disposal.
    /// </summary>
    public abstract class PrimitiveEntityNode<T> : PatchedObject<T>, VL.Stride.Engine.EntityUtils.IPatchedEntity, IDisposable
        where T : PrimitiveEntityNode<T>
    {
        public PrimitiveEntity Parts;

        protected PrimitiveEntityNode() { }

        protected PrimitiveEntityNode(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>The entity with the model; none when there are no parts.</summary>
        protected T UpdateParts(out global::Stride.Engine.Entity Entity_Out)
        {
            Entity_Out = Parts?.Update(this);
            return (T)this;
        }

        global::Stride.Engine.Entity VL.Stride.Engine.EntityUtils.IPatchedEntity.Entity
        {
            get
            {
                if (Parts == null) return null;
                Parts.Entity.GetEntity(out var entity);
                return entity;
            }
        }

        public void Dispose() => Parts?.Dispose();

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
