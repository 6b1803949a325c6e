// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;
using System.Collections.Generic;

namespace Stride.Engine
{
    /// <summary>The child transforms of a transform, in order: adding one sets its parent, removing it clears it.</summary>
    public sealed class TransformChildrenCollection : IList<TransformComponent>, IReadOnlyList<TransformComponent>
    {
        private readonly TransformComponent owner;
        private readonly List<TransformComponent> items = new List<TransformComponent>();

        internal TransformChildrenCollection(TransformComponent owner) => this.owner = owner;

        public TransformComponent this[int index]
        {
            get => items[index];
            set { Detach(items[index]); Attach(value); items[index] = value; }
        }

        public int Count => items.Count;

        public bool IsReadOnly => false;

        public void Add(TransformComponent item) { Attach(item); items.Add(item); }

        public void Insert(int index, TransformComponent item) { Attach(item); items.Insert(index, item); }

        public bool Remove(TransformComponent item)
        {
            if (!items.Remove(item)) return false;
            Detach(item);
            return true;
        }

        public void RemoveAt(int index) => Remove(items[index]);

        public void Clear()
        {
            foreach (var item in items.ToArray()) Remove(item);
        }

        public bool Contains(TransformComponent item) => items.Contains(item);

        public int IndexOf(TransformComponent item) => items.IndexOf(item);

        public void CopyTo(TransformComponent[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public List<TransformComponent>.Enumerator GetEnumerator() => items.GetEnumerator();

        IEnumerator<TransformComponent> IEnumerable<TransformComponent>.GetEnumerator() => items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => items.GetEnumerator();

        private void Attach(TransformComponent item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            if (item.Parent != null)
                throw new InvalidOperationException("The transform already has a parent.");
            if (item.Entity?.Scene != null && item.Entity.Transform == item && item.Entity.GetParent() == null)
                item.Entity.Scene = null;
            for (var p = owner; p != null; p = p.Parent)
                if (p == item) throw new InvalidOperationException("A transform can't be its own ancestor.");
            // Parenting here only sets Parent; unlike Stride, where a change of hierarchy is
            // passed on to the entity's EntityManager, nothing is told, so a SceneInstance picks
            // up the moved entity and its descendants only on its next Update.
            item.Parent = owner;
        }

        private static void Detach(TransformComponent item) => item.Parent = null;
    }
}
