// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System.Collections.Generic;
using System.Linq;

namespace Stride.Engine
{
    public static class EntityExtensions
    {
        /// <summary>The direct children of the entity, in order.</summary>
        public static IEnumerable<Entity> GetChildren(this Entity entity) => entity.Transform.Children.Select(t => t.Entity).ToList();
    }
}
