// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;
using System.Collections.Generic;

namespace Stride.Engine
{
    /// <summary>The child scenes of a scene, in order: adding one sets its parent, removing it clears it.</summary>
    public sealed class SceneChildCollection : IList<Scene>, IReadOnlyList<Scene>
    {
        private readonly Scene owner;
        private readonly List<Scene> items = new List<Scene>();

        internal SceneChildCollection(Scene owner) => this.owner = owner;

        public Scene this[int index]
        {
            get => items[index];
            set { items[index].parent = null; Attach(value); items[index] = value; }
        }

        public int Count => items.Count;

        public bool IsReadOnly => false;

        /// <summary>
        /// Adding or removing a scene raises no CollectionChanged event, unlike Stride's tracking
        /// collection, which a SceneInstance follows as it changes; here a SceneInstance sees the
        /// change only when its Update runs again.
        /// </summary>
        public void Add(Scene item) { Attach(item); items.Add(item); }

        public void Insert(int index, Scene item) { Attach(item); items.Insert(index, item); }

        public bool Remove(Scene item)
        {
            if (!items.Remove(item)) return false;
            item.parent = null;
            return true;
        }

        public void RemoveAt(int index) => Remove(items[index]);

        public void Clear()
        {
            foreach (var item in items.ToArray()) Remove(item);
        }

        public bool Contains(Scene item) => items.Contains(item);

        public int IndexOf(Scene item) => items.IndexOf(item);

        public void CopyTo(Scene[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public List<Scene>.Enumerator GetEnumerator() => items.GetEnumerator();

        IEnumerator<Scene> IEnumerable<Scene>.GetEnumerator() => items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => items.GetEnumerator();

        private void Attach(Scene item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            if (item.parent != null) throw new InvalidOperationException("The scene already has a parent.");
            for (var p = owner; p != null; p = p.parent)
                if (p == item) throw new InvalidOperationException("A scene can't be its own ancestor.");
            item.parent = owner;
        }
    }
}
