/*
 * Wraps a Stride entity as a VL patched node. Creation builds an entity through a runtime
 * operation and passes it to an entity manager, which takes the base components; the node then
 * stores the entity the manager returns, along with the manager. The children, components and
 * enabled setters and the With methods change the node in place, or, when the node's context is
 * immutable, return a changed copy and leave the original alone. If nothing changes they return
 * the same instance. SetName and SetTransformation always change the shared entity directly.
 * Disposal makes the service registry current and disposes the manager.
 */
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Model;

namespace _VL_Stride_Engine_.Stride
{
    [Serializable]
    [Name("Entity")]
    public sealed class EntityNode : PatchedObject, IDisposable
    {
        /// <summary>
        /// The entity returned by the manager. Name and transformation changes act on it whether or
        /// not the node is enabled.
        /// </summary>
        public global::Stride.Engine.Entity Entity;

        /// <summary>
        /// Holds the same reference as Entity while enabled and null while disabled. GetEntity
        /// outputs this value.
        /// </summary>
        public global::Stride.Engine.Entity Active_Entity;

        /// <summary>
        /// Replaced by each call to SetEntities or SetComponents, because the manager's setters
        /// return the manager to store.
        /// </summary>
        public global::VL.Stride.Engine.EntityManager_P entityManager;

        [CreateNew]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static EntityNode Create(
            [Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context,
            [Pin("Initial Name", PinVisibility.Optional, false, PinGroupKind.None, 0)] string Initial_Name_In,
            [Pin("Base Components", PinVisibility.Optional, false, PinGroupKind.None, 0)] IEnumerable<global::Stride.Engine.EntityComponent> Base_Components_In)
        {
            // All three fields stay null until __Create__ fills them, so the node is only usable
            // after that call returns.
            var node = new EntityNode(Node_Context, NewIdentity());
            return node.__Create__(Node_Context, Initial_Name_In, Base_Components_In);
        }

        [CreateDefault]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static EntityNode CreateDefault()
        {
            // The default node has no entity, and it gets a manager from the manager's own
            // CreateDefault.
            var node = new EntityNode(NodeContext.Default, NewIdentity());
            return node.__CreateDefault__();
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode SetEntities([Pin("Children", PinVisibility.Visible, false, PinGroupKind.None, 0)] Spread<global::Stride.Engine.Entity> Children_In)
        {
            // WithEntityManager stores the manager that SetEntities returns, or returns a copy
            // that holds it if the context is immutable.
            return WithEntityManager(entityManager.SetEntities(Children_In));
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode SetComponents([Pin("Components", PinVisibility.Visible, false, PinGroupKind.None, 0)] Spread<global::Stride.Engine.EntityComponent> Components_In)
        {
            return WithEntityManager(entityManager.SetComponents(Components_In));
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode SetTransformation([Pin("Transformation", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::Stride.Core.Mathematics.Matrix Transformation_In)
        {
            global::Stride.Engine.Entity unused;
            // Changes the entity in place and throws away the out entity. Because copies share the
            // entity reference, every copy of this node sees the new matrix.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Entity._Operations_.SetLocalMatrix(Entity, Transformation_In, out unused);
            return this;
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode SetName([Pin("Name", PinVisibility.Visible, false, PinGroupKind.None, 0)] string Name_In)
        {
            // Sets the name on the shared entity object even in immutable contexts, so no copy is
            // made.
            Entity.Name = Name_In;
            return this;
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode SetEnabled([SerializedDefaultValue("True", false)] [Pin("Enabled", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Enabled_In)
        {
            global::Stride.Engine.Entity Entity_Out;
            // For example, Enabled false gives a null output, which GetEntity then returns while
            // Entity itself stays set.
            if (Enabled_In)
            {
                Entity_Out = Entity;
            }
            else
            {
                Entity_Out = null;
            }

            if (__GetContext__().IsImmutable)
            {
                // Setting the same state again, such as enabling an already enabled node, returns
                // this without making a copy.
                if (EqualityComparer<global::Stride.Engine.Entity>.Default.Equals(Entity_Out, Active_Entity))
                    return this;
                var copy = new EntityNode(this);
                copy.Active_Entity = Entity_Out;
                return copy;
            }
            Active_Entity = Entity_Out;
            return this;
        }

        [return: Pin("State Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode GetEntity([Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out global::Stride.Engine.Entity Output_Out)
        {
            global::Stride.Engine.Entity Output = Active_Entity;
            Output_Out = Output;
            return this;
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode __Create__(
            [Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context,
            [Pin("Initial Name", PinVisibility.Optional, false, PinGroupKind.None, 0)] string Initial_Name_In,
            [Pin("Base Components", PinVisibility.Optional, false, PinGroupKind.None, 0)] IEnumerable<global::Stride.Engine.EntityComponent> Base_Components_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before the nested creation calls run.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            global::Stride.Engine.Entity created;
            // Each inner node gets its own sub-context built from a distinct id pair, so the
            // entity and the manager are kept apart.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Entity._Operations_.Create(
                Node_Context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "BQyDuHwHI0JUL7kn3t5IvX", 360905u), Initial_Name_In, out created);
            global::Stride.Engine.Entity managed;
            var manager = global::VL.Stride.Engine.EntityManager_P.Create(
                Node_Context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "UMDHuhlKkorPCBI9sYnfpb", 360945u), created, Base_Components_In, out managed);
            // Stores the manager's out entity rather than created, and starts enabled, with
            // Active_Entity equal to Entity.
            Entity = managed;
            Active_Entity = managed;
            entityManager = manager;
            return this;
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public EntityNode __CreateDefault__()
        {
            Entity = null;
            Active_Entity = null;
            entityManager = global::VL.Stride.Engine.EntityManager_P.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // The manager is the only field disposed. The entity references are left to
                // whoever else holds them.
                CompilationHelper.ShieldedDisposeForManagedFields((object)entityManager);
            }
        }

        void IDisposable.Dispose()
        {
            // Makes this node's service registry current only if none is current already, and the
            // using block restores the previous state after Dispose.
            using (ServiceRegistry.CurrentSubscription subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public EntityNode()
        {
        }

        public EntityNode(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Makes a shallow copy: the original and the copy point to the same entity and manager
        /// objects.
        /// </summary>
        public EntityNode(EntityNode other) : base((PatchedObject)other)
        {
            Entity = other.Entity;
            Active_Entity = other.Active_Entity;
            entityManager = other.entityManager;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes each value from the dictionary by field name, or keeps the existing one when
            // its key is missing, and then applies them all together through __WITH__.
            return __WITH__(
                CompilationHelper.GetValueOrExisting<global::Stride.Engine.Entity>(values, "Entity", ref Entity),
                CompilationHelper.GetValueOrExisting<global::Stride.Engine.Entity>(values, "Active_Entity", ref Active_Entity),
                CompilationHelper.GetValueOrExisting<global::VL.Stride.Engine.EntityManager_P>(values, "entityManager", ref entityManager));
        }

        internal EntityNode __WITH__(global::Stride.Engine.Entity Entity, global::Stride.Engine.Entity Active_Entity, global::VL.Stride.Engine.EntityManager_P entityManager)
        {
            if (__GetContext__().IsImmutable)
            {
                // Returns this only when all three values compare equal to the current ones; any
                // single difference causes a full copy.
                if (EqualityComparer<global::Stride.Engine.Entity>.Default.Equals(Entity, this.Entity)
                    && EqualityComparer<global::Stride.Engine.Entity>.Default.Equals(Active_Entity, this.Active_Entity)
                    && EqualityComparer<global::VL.Stride.Engine.EntityManager_P>.Default.Equals(entityManager, this.entityManager))
                    return this;
                var copy = new EntityNode(this);
                copy.Entity = Entity;
                copy.Active_Entity = Active_Entity;
                copy.entityManager = entityManager;
                return copy;
            }
            this.Entity = Entity;
            this.Active_Entity = Active_Entity;
            this.entityManager = entityManager;
            return this;
        }

        /// <summary>
        /// Does the same immutable-or-in-place work as __WITH__, but only for the manager field.
        /// </summary>
        private EntityNode WithEntityManager(global::VL.Stride.Engine.EntityManager_P manager)
        {
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<global::VL.Stride.Engine.EntityManager_P>.Default.Equals(manager, entityManager))
                    return this;
                var copy = new EntityNode(this);
                copy.entityManager = manager;
                return copy;
            }
            entityManager = manager;
            return this;
        }
    }
}
