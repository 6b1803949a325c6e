// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;
using System.Collections.Generic;

namespace Stride.Engine
{
    /// <summary>The root entities of a scene, in order: adding one sets its scene, removing it clears it.</summary>
    public sealed class SceneEntityCollection : IList<Entity>, IReadOnlyList<Entity>
    {
        private readonly Scene scene;
        private readonly List<Entity> items = new List<Entity>();

        internal SceneEntityCollection(Scene scene) => this.scene = scene;

        public Entity this[int index]
        {
            get => items[index];
            set { items[index].SetSceneDirect(null); Attach(value); items[index] = value; }
        }

        public int Count => items.Count;

        public bool IsReadOnly => false;

        /// <summary>
        /// No CollectionChanged event is raised on add or remove, unlike the tracking collection
        /// Stride uses for a scene's entities; a SceneInstance here learns of new or removed root
        /// entities only when its Update is called again.
        /// </summary>
        public void Add(Entity item) { Attach(item); items.Add(item); }

        public void Insert(int index, Entity item) { Attach(item); items.Insert(index, item); }

        public bool Remove(Entity item)
        {
            if (!items.Remove(item)) return false;
            item.SetSceneDirect(null);
            return true;
        }

        public void RemoveAt(int index) => Remove(items[index]);

        public void Clear()
        {
            foreach (var item in items.ToArray()) Remove(item);
        }

        public bool Contains(Entity item) => items.Contains(item);

        public int IndexOf(Entity item) => items.IndexOf(item);

        public void CopyTo(Entity[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public List<Entity>.Enumerator GetEnumerator() => items.GetEnumerator();

        IEnumerator<Entity> IEnumerable<Entity>.GetEnumerator() => items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => items.GetEnumerator();

        private void Attach(Entity item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            if (item.GetParent() != null)
                throw new InvalidOperationException("An entity with a parent can't be a root entity of a scene.");
            if (item.Scene != null)
                throw new InvalidOperationException("The entity already belongs to a scene.");
            item.SetSceneDirect(scene);
        }
    }
}
