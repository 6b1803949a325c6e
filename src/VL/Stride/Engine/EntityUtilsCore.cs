using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Stride.Engine;
using VL.Core;
using VL.Lib.Collections.TreePatching;

namespace VL.Stride.Engine
{
    /// <summary>
    /// How the scene graph nodes attach entities: every entity has one parent manager, which adds it
    /// as a child to a parent entity or as a root entity to a scene (never both at once). Scenes
    /// carry the edit mode that the entities of the scene register with.
    /// </summary>
    public static class EntityUtils
    {
        /// <summary>A node that made an entity; it registers with the edit mode of the entity's scene.</summary>
        public interface IPatchedEntity
        {
            Entity Entity { get; }
        }

        /// <summary>Gets told about the patched entities of the scene it is set on.</summary>
        public interface IEditMode
        {
            bool Enabled { get; set; }

            void AddPatchedEntity(IPatchedEntity patchedEntity);

            void RemovePatchedEntity(IPatchedEntity patchedEntity);
        }

        private static readonly ConditionalWeakTable<Entity, TreeNodeParentManager<object, Entity>> parentManagers = new();
        private static readonly ConditionalWeakTable<Scene, IEditMode> editModes = new();

        /// <summary>The entity's parent manager, made on first use.</summary>
        public static TreeNodeParentManager<object, Entity> GetParentManager(Entity entity)
        {
            if (entity == null) return null;
            return parentManagers.GetValue(entity, e => new TreeNodeParentManager<object, Entity>(e, Attach, Detach));
        }

        /// <summary>Makes sure the entity has its parent manager, so that a downstream node can attach it.</summary>
        public static Entity WithParentManager(Entity entity, NodeContext nodeContext)
        {
            GetParentManager(entity);
            return entity;
        }

        private static void Attach(object parent, Entity child)
        {
            switch (parent)
            {
                case Entity entity:
                    // An entity has one place: it leaves its parent entity, or its scene as a root
                    // entity, when it gets a new parent entity.
                    child.GetParent()?.RemoveChild(child);
                    if (child.Scene != null) child.Scene = null;
                    entity.AddChild(child);
                    break;
                case Scene scene:
                    child.GetParent()?.RemoveChild(child);
                    if (child.Scene != null && child.Scene != scene) child.Scene = null;
                    if (!scene.Entities.Contains(child)) scene.Entities.Add(child);
                    break;
                default:
                    throw new ArgumentException($"An entity can't be a child of {parent?.GetType().Name ?? "null"}.", nameof(parent));
            }
        }

        private static void Detach(object parent, Entity child)
        {
            switch (parent)
            {
                case Entity entity:
                    entity.RemoveChild(child);
                    break;
                case Scene scene:
                    scene.Entities.Remove(child);
                    break;
            }
        }

        /// <summary>The edit mode set on the scene or, failing that, on the nearest parent scene that has one.</summary>
        public static IEditMode GetEditMode(Scene scene)
        {
            for (var s = scene; s != null; s = s.Parent)
                if (editModes.TryGetValue(s, out var editMode))
                    return editMode;
            return null;
        }

        /// <summary>Sets the edit mode of the scene; null removes it.</summary>
        public static Scene WithEditMode(Scene scene, IEditMode editMode, NodeContext nodeContext)
        {
            if (scene == null) return null;
            editModes.Remove(scene);
            if (editMode != null) editModes.Add(scene, editMode);
            return scene;
        }

        /// <summary>Switches the components of type T on the entity, and with applyOnChildren on all its descendants.</summary>
        public static void Enable<T>(Entity entity, T componentType, bool enabled, bool applyOnChildren) where T : ActivableEntityComponent
        {
            if (entity == null) return;
            foreach (var component in entity.Components.OfType<T>())
                component.Enabled = enabled;
            if (applyOnChildren)
                foreach (var child in entity.GetChildren())
                    Enable(child, componentType, enabled, true);
        }
    }

    /// <summary>How the nodes add components to entities: each component is on one entity at a time.</summary>
    public static class ComponentUtils
    {
        private static readonly ConditionalWeakTable<EntityComponent, TreeNodeParentManager<Entity, EntityComponent>> parentManagers = new();

        public static TreeNodeParentManager<Entity, EntityComponent> GetParentManager(EntityComponent component)
        {
            if (component == null) return null;
            return parentManagers.GetValue(component, c => new TreeNodeParentManager<Entity, EntityComponent>(c,
                (entity, child) =>
                {
                    child.Entity?.Remove(child);
                    entity.Add(child);
                },
                (entity, child) => entity.Remove(child)));
        }
    }

    /// <summary>How the nodes nest scenes: each scene is the child of one scene at a time.</summary>
    public static class SceneUtils
    {
        private static readonly ConditionalWeakTable<Scene, TreeNodeParentManager<Scene, Scene>> parentManagers = new();

        public static TreeNodeParentManager<Scene, Scene> GetParentManager(Scene scene)
        {
            if (scene == null) return null;
            return parentManagers.GetValue(scene, s => new TreeNodeParentManager<Scene, Scene>(s,
                (parent, child) => child.Parent = parent,
                (parent, child) => parent.Children.Remove(child)));
        }

        public static Scene WithParentManager(Scene scene, NodeContext nodeContext)
        {
            GetParentManager(scene);
            return scene;
        }
    }
}
