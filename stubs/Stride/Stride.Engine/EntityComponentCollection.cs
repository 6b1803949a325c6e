// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;
using System.Collections.Generic;
using Stride.Core.Collections;

namespace Stride.Engine
{
    /// <summary>The components of one entity: adding one sets its entity, removing it clears it. A component belongs to one entity at a time.</summary>
    public sealed class EntityComponentCollection : FastCollection<EntityComponent>
    {
        private readonly Entity entity;

        internal EntityComponentCollection(Entity entity) => this.entity = entity;

        /// <summary>Adds the components in order; null adds nothing.</summary>
        public new void AddRange(IEnumerable<EntityComponent> components)
        {
            if (components == null) return;
            foreach (var c in components) Add(c);
        }

        protected override void InsertItem(int index, EntityComponent item)
        {
            Attach(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, EntityComponent item)
        {
            var old = this[index];
            if (old == item) return;
            Attach(item);
            base.SetItem(index, item);
            old.Entity = null;
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            if (item == entity.Transform)
                throw new InvalidOperationException("The transform of an entity can't be removed.");
            base.RemoveItem(index);
            item.Entity = null;
        }

        protected override void ClearItems()
        {
            for (var i = Count - 1; i >= 0; i--)
                if (this[i] != entity.Transform) RemoveItem(i);
        }

        private void Attach(EntityComponent item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            if (item.Entity != null && item.Entity != entity)
                throw new InvalidOperationException("The component already belongs to another entity.");
            if (Contains(item))
                throw new InvalidOperationException("The component is already on this entity.");
            item.Entity = entity;
        }
    }
}
