// Stand-in for the engine (Stride.Engine): written from the library's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Collections;
using Stride.Core.Mathematics;

namespace Stride.Engine
{
    /// <summary>A scene object: a name, an id and its components, always one TransformComponent that holds its place in the tree.</summary>
    public class Entity : IEnumerable<EntityComponent>
    {
        private Scene scene;

        public Entity() : this(null) { }

        public Entity(string name)
        {
            Name = name;
            Id = Guid.NewGuid();
            Components = new EntityComponentCollection(this);
            Transform = new TransformComponent();
            Components.Add(Transform);
        }

        /// <summary>An entity at the given place; a null rotation or scale keeps the identity.</summary>
        public Entity(string name, Vector3 position, Quaternion? rotation = null, Vector3? scale = null) : this(name)
        {
            Transform.Position = position;
            Transform.Rotation = rotation ?? Quaternion.Identity;
            Transform.Scale = scale ?? Vector3.One;
        }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public EntityComponentCollection Components { get; }

        public TransformComponent Transform { get; }

        /// <summary>The manager processing the entity's scene, null until one does.</summary>
        public EntityManager EntityManager { get; internal set; }

        /// <summary>A root entity names its scene; a child entity belongs to the scene of its root.</summary>
        public Scene Scene
        {
            get => Transform.Parent != null ? Transform.Parent.Entity?.Scene : scene;
            set
            {
                if (scene == value) return;
                if (Transform.Parent != null)
                    throw new InvalidOperationException("Only a root entity can be moved to a scene.");
                scene?.Entities.Remove(this);
                value?.Entities.Add(this);
            }
        }

        internal void SetSceneDirect(Scene value) => scene = value;

        public void Add(EntityComponent component) => Components.Add(component);

        public void Remove(EntityComponent component) => Components.Remove(component);

        public T Get<T>() where T : EntityComponent => Components.OfType<T>().FirstOrDefault();

        public T Get<T>(int index) where T : EntityComponent => Components.OfType<T>().ElementAtOrDefault(index);

        public IEnumerable<T> GetAll<T>() where T : EntityComponent => Components.OfType<T>();

        public T GetOrCreate<T>() where T : EntityComponent, new()
        {
            var component = Get<T>();
            if (component == null)
            {
                component = new T();
                Add(component);
            }
            return component;
        }

        public Entity GetParent() => Transform.Parent?.Entity;

        public void AddChild(Entity child) => Transform.Children.Add(child.Transform);

        public void RemoveChild(Entity child) => Transform.Children.Remove(child.Transform);

        /// <summary>Switches every activable component; with applyOnChildren also those of the descendants.</summary>
        public void EnableAll(bool enabled = true, bool applyOnChildren = false)
        {
            foreach (var component in Components.OfType<ActivableEntityComponent>())
                component.Enabled = enabled;
            if (applyOnChildren)
                foreach (var child in this.GetChildren())
                    child.EnableAll(enabled, true);
        }

        /// <summary>A copy of the entity, its transform values and its children; other components are shared by reference.</summary>
        public Entity Clone()
        {
            var clone = new Entity(Name);
            clone.Transform.Position = Transform.Position;
            clone.Transform.Rotation = Transform.Rotation;
            clone.Transform.Scale = Transform.Scale;
            clone.Transform.UseTRS = Transform.UseTRS;
            clone.Transform.LocalMatrix = Transform.LocalMatrix;
            foreach (var component in Components)
                if (component is not TransformComponent)
                    clone.Components.Add(component.CloneComponent());
            foreach (var child in this.GetChildren())
                clone.AddChild(child.Clone());
            return clone;
        }

        public FastCollection<EntityComponent>.Enumerator GetEnumerator() => Components.GetEnumerator();

        IEnumerator<EntityComponent> IEnumerable<EntityComponent>.GetEnumerator() => GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => $"Entity {Name}";
    }
}
