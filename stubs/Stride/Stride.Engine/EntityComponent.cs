// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;

namespace Stride.Engine
{
    /// <summary>A part of an entity; it knows the entity it is on.</summary>
    public abstract class EntityComponent
    {
        protected EntityComponent()
        {
            Id = Guid.NewGuid();
        }

        public Guid Id { get; set; }

        public Entity Entity { get; internal set; }

        /// <summary>A copy that belongs to no entity yet.</summary>
        internal EntityComponent CloneComponent()
        {
            var clone = (EntityComponent)MemberwiseClone();
            clone.Entity = null;
            clone.Id = Guid.NewGuid();
            return clone;
        }
    }
}
