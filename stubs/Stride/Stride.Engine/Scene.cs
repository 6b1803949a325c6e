// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;
using Stride.Core.Mathematics;

namespace Stride.Engine
{
    /// <summary>A scene: its root entities and its child scenes, in order, and its parent scene.</summary>
    public sealed class Scene
    {
        public Scene()
        {
            Id = Guid.NewGuid();
            Entities = new SceneEntityCollection(this);
            Children = new SceneChildCollection(this);
        }

        public Guid Id { get; set; }

        public string Name { get; set; }

        /// <summary>Moves the scene's entities by this amount.</summary>
        public Vector3 Offset;

        public SceneEntityCollection Entities { get; }

        public SceneChildCollection Children { get; }

        public Scene Parent
        {
            get => parent;
            set
            {
                if (parent == value) return;
                parent?.Children.Remove(this);
                value?.Children.Add(this);
            }
        }

        internal Scene parent;

        public override string ToString() => $"Scene {Name}";
    }
}
