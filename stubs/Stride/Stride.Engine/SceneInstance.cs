// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Engine
{
    /// <summary>A running scene: the root scene and the entities of it and its child scenes, which it tells that it processes them.</summary>
    public sealed class SceneInstance : EntityManager
    {
        private Scene rootScene;
        private readonly HashSet<Entity> processed = new HashSet<Entity>();

        public SceneInstance() { }

        public Scene RootScene
        {
            get => rootScene;
            set
            {
                if (rootScene == value) return;
                rootScene = value;
                Update();
            }
        }

        /// <summary>Marks every entity of the scene tree as processed by this instance; entities that left the tree are let go.</summary>
        public void Update()
        {
            var current = new HashSet<Entity>(Collect(rootScene));
            foreach (var e in processed)
                if (!current.Contains(e) && e.EntityManager == this) e.EntityManager = null;
            processed.Clear();
            foreach (var e in current)
            {
                e.EntityManager = this;
                processed.Add(e);
            }
        }

        /// <summary>All entities of the scene, its child scenes and their descendants, in order.</summary>
        public static IEnumerable<Entity> Collect(Scene scene)
        {
            if (scene == null) yield break;
            foreach (var root in scene.Entities)
                foreach (var e in Descendants(root)) yield return e;
            foreach (var child in scene.Children)
                foreach (var e in Collect(child)) yield return e;
        }

        private static IEnumerable<Entity> Descendants(Entity entity)
        {
            yield return entity;
            foreach (var child in entity.Transform.Children)
                foreach (var e in Descendants(child.Entity)) yield return e;
        }
    }
}
