/*
 * Two stateful nodes connect Stride entities and scenes to tree-patching children managers, so
 * that lists supplied on each update get attached under a parent entity or scene. Create stamps
 * the node context with the class's document and definition ids and builds the managers from
 * sub-contexts of that context. It also outputs the input entity or scene after passing it through
 * WithParentManager. Afterwards the Set methods feed new lists into the managers through
 * ChildrenManagerOperations.Update. EntityManager_P follows the context's IsImmutable flag and
 * copies itself when a manager changes, while SceneManager_C forces a mutable context and updates
 * its fields in place. Dispose releases both managers, and the explicit IDisposable path first
 * makes the app host current.
 */
using Stride.Core.Collections;
using Stride.Engine;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Lib.Collections.TreePatching;
using VL.Lib.Collections;
using Stride.Graphics;
using VL.AppServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using PinAttribute = VL.Core.Import.PinAttribute;
using NameAttribute = VL.Core.Import.NameAttribute;
using _VL_Collections_.Collections.Trees.Patching;
using ChildrenManagerOperations = _VL_Collections_.Collections.Trees.Patching.TreeNodeChildrenManager._Operations_;

namespace VL.Stride.Engine
{
    /// <summary>
    /// Holds one manager that attaches child entities under an entity and another that attaches
    /// components to it.
    /// </summary>
    [Serializable]
    [Name("EntityManager")]
    public sealed class EntityManager_P : PatchedObject<EntityManager_P>, IDisposable
    {
        /// <summary>
        /// DocumentId is combined with DefinitionId into the node context and also prefixes every
        /// sub-context id that __Create__ creates.
        /// </summary>
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";
        private const string DefinitionId = "QQYEazAvDKnP0Uo4uTvoL2";

        /// <summary>
        /// Per-thread marker of the default instance under construction, which lets CreateDefault
        /// detect a reentrant call on the same thread.
        /// </summary>
        [ThreadStatic]
        private static EntityManager_P __instanceBeingConstructed__;

        /// <summary>
        /// Null after CreateDefault and set at the end of __Create__; SetEntities and __WITH__
        /// replace it afterwards.
        /// </summary>
        public TreeNodeChildrenManager<object, Entity> __p_GILnm48NVGvPcv7nrx4ZiM;
        public TreeNodeChildrenManager<Entity, EntityComponent> __p_Oy2304p6GMLMI7t4dp3Flk;

        /// <summary>
        /// Gives each instance a fresh identity and a context tagged with this definition, then
        /// lets __Create__ build the managers and produce the output entity.
        /// </summary>
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static EntityManager_P Create([Pin(Name = "Node Context")] NodeContext Node_Context, [Pin(Name = "Entity")] Entity Entity_In, [Pin(Name = "Base Components")] IEnumerable<EntityComponent> Base_Components_In, [Pin(Name = "Entity")] out Entity Entity_Out)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId);
            var manager = new EntityManager_P(Node_Context, PatchedObject.NewIdentity());
            return manager.__Create__(Node_Context, Entity_In, Base_Components_In, out Entity_Out);
        }

        [CreateDefault]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static EntityManager_P CreateDefault()
        {
            // A nested CreateDefault on the same thread reports the recursion instead of
            // constructing again without end.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive<EntityManager_P>(__instanceBeingConstructed__);
            try
            {
                __instanceBeingConstructed__ = new EntityManager_P(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId), PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception in __CreateDefault__ cannot block later
                // default creation on this thread.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Update yields a possibly new manager; in an immutable context a copy is returned only
        /// when that manager differs by object.Equals, so an unchanged update returns this same
        /// instance.
        /// </summary>
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public EntityManager_P SetEntities([Pin(Name = "Children")] IReadOnlyList<Entity> Children_In)
        {
            // A local is used so that the field still holds the old manager for the comparison in
            // the immutable branch.
            var manager = __p_GILnm48NVGvPcv7nrx4ZiM;
            ChildrenManagerOperations.Update<object, Entity>(manager, Children_In, out manager);

            var result = this;
            if (__GetContext__().IsImmutable)
            {
                if (!object.Equals(manager, __p_GILnm48NVGvPcv7nrx4ZiM))
                {
                    result = new EntityManager_P(this);
                    result.__p_GILnm48NVGvPcv7nrx4ZiM = manager;
                }
            }
            else
            {
                // In a mutable context the field is overwritten and the same instance is returned
                // whether or not anything changed.
                __p_GILnm48NVGvPcv7nrx4ZiM = manager;
            }
            return result;
        }

#nullable enable
        /// <summary>
        /// Same copy-on-change scheme as SetEntities, applied to the components manager keyed by
        /// the entity.
        /// </summary>
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public EntityManager_P SetComponents([Pin(Name = "Components")] IReadOnlyList<EntityComponent> Components_In)
        {
            var manager = __p_Oy2304p6GMLMI7t4dp3Flk;
            ChildrenManagerOperations.Update<Entity, EntityComponent>(manager, Components_In, out manager);

            var result = this;
            if (__GetContext__().IsImmutable)
            {
                if (!object.Equals(manager, __p_Oy2304p6GMLMI7t4dp3Flk))
                {
                    result = new EntityManager_P(this);
                    result.__p_Oy2304p6GMLMI7t4dp3Flk = manager;
                }
            }
            else
            {
                __p_Oy2304p6GMLMI7t4dp3Flk = manager;
            }
            return result;
        }

        /// <summary>
        /// Builds the entity manager first, then the components manager, then registers the entity
        /// and appends base components; the fields are only assigned at the end.
        /// </summary>
        [return: Pin(IsState = true)]
        public EntityManager_P __Create__([Pin(Name = "Node Context")] NodeContext Node_Context, [Pin(Name = "Entity")] Entity Entity_In, [Pin(Name = "Base Components")] IEnumerable<EntityComponent> Base_Components_In, [Pin(Name = "Entity")] out Entity Entity_Out)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deeply nested construction before it overflows.
            RuntimeHelpers.EnsureSufficientExecutionStack();

            /// <summary>
            /// register as object. 
            /// 
            /// TreeNodeParentManager of child entity expects a parent of type object (either a scene or entity)
            /// </summary>
            ChildrenManagerOperations.Create<object, Entity>(Node_Context.CreateSubContext(DocumentId, "GILnm48NVGvPcv7nrx4ZiM"), Entity_In, false, Input_In_6 =>
            {
                // The resolver runs later, outside this method, so it makes the app host current
                // if none is, then casts the result to the manager type this children manager
                // expects.
                using (var Frame = __GetAppHost__().MakeCurrentIfNone())
                    return (TreeNodeParentManager<object, Entity>)EntityUtils.GetParentManager(Input_In_6);
            }, out var entitiesManager);

            ChildrenManagerOperations.Create<Entity, EntityComponent>(
                Node_Context.CreateSubContext(DocumentId, "Oy2304p6GMLMI7t4dp3Flk"),
                Entity_In, false, Input_In_16 =>
            {
                // Components resolve their parent manager through ComponentUtils under the same
                // app-host frame rule.
                using (var Frame = __GetAppHost__().MakeCurrentIfNone())
                    return ComponentUtils.GetParentManager(Input_In_16);
            }, out var componentsManager);

            // Inputs refers to the entity's own component collection, so the AddRange below
            // changes the entity itself.
            var Inputs = Entity_In.Components;
            var __entity = EntityUtils.WithParentManager(Entity_In, Node_Context.CreateSubContext(DocumentId, "JxlWvNtSZrZMBWiDWOCQRg"));
            Inputs.AddRange(Base_Components_In);
            // The output is the entity returned by WithParentManager, not Entity_In directly.
            Entity_Out = __entity;

            // Because the fields are assigned last, a throw in any earlier step leaves them as
            // they were.
            __p_GILnm48NVGvPcv7nrx4ZiM = entitiesManager;
            __p_Oy2304p6GMLMI7t4dp3Flk = componentsManager;
            return this;
        }

        [return: Pin(IsState = true)]
        public EntityManager_P __CreateDefault__()
        {
            // The default instance has no managers; both fields stay null until set through
            // __WITH__ or __Create__.
            __p_GILnm48NVGvPcv7nrx4ZiM = null!;
            __p_Oy2304p6GMLMI7t4dp3Flk = null!;
            return this;
        }
#nullable restore

        public void Dispose()
        {
            // The components manager is released before the entities manager, the reverse of their
            // creation order.
            CompilationHelper.ShieldedDisposeForManagedFields(__p_Oy2304p6GMLMI7t4dp3Flk);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_GILnm48NVGvPcv7nrx4ZiM);
        }

        void IDisposable.Dispose()
        {
            // Disposal through the interface makes the app host current if none is before
            // delegating to the public Dispose.
            using (var Frame = __GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public EntityManager_P()
        {
        }

        public EntityManager_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by the immutable paths: the copy starts with both of other's managers and then one
        /// or both are replaced.
        /// </summary>
        public EntityManager_P(EntityManager_P other) : base(other)
        {
            __p_GILnm48NVGvPcv7nrx4ZiM = other.__p_GILnm48NVGvPcv7nrx4ZiM;
            __p_Oy2304p6GMLMI7t4dp3Flk = other.__p_Oy2304p6GMLMI7t4dp3Flk;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Keys absent from values keep the current field value, then __WITH__ decides between
            // copying and in-place update.
            return __WITH__(
                CompilationHelper.GetValueOrExisting<TreeNodeChildrenManager<object, Entity>>(values, "__p_GILnm48NVGvPcv7nrx4ZiM", ref __p_GILnm48NVGvPcv7nrx4ZiM),
                CompilationHelper.GetValueOrExisting<TreeNodeChildrenManager<Entity, EntityComponent>>(values, "__p_Oy2304p6GMLMI7t4dp3Flk", ref __p_Oy2304p6GMLMI7t4dp3Flk));
        }

        internal EntityManager_P __WITH__(TreeNodeChildrenManager<object, Entity> entities, TreeNodeChildrenManager<Entity, EntityComponent> components)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                // A copy is made if either manager differs; with both equal this instance is
                // returned even in an immutable context.
                if (!object.Equals(entities, __p_GILnm48NVGvPcv7nrx4ZiM) || !object.Equals(components, __p_Oy2304p6GMLMI7t4dp3Flk))
                {
                    result = new EntityManager_P(this);
                    result.__p_GILnm48NVGvPcv7nrx4ZiM = entities;
                    result.__p_Oy2304p6GMLMI7t4dp3Flk = components;
                }
            }
            else
            {
                __p_GILnm48NVGvPcv7nrx4ZiM = entities;
                __p_Oy2304p6GMLMI7t4dp3Flk = components;
            }
            return result;
        }

        protected override object __ReadProperty__(string key)
        {
            // Keys match the field names used by __With__; any other key yields null.
            if (key == "__p_GILnm48NVGvPcv7nrx4ZiM")
                return __p_GILnm48NVGvPcv7nrx4ZiM;
            if (key == "__p_Oy2304p6GMLMI7t4dp3Flk")
                return __p_Oy2304p6GMLMI7t4dp3Flk;
            return null;
        }
    }

    /// <summary>
    /// Manages a scene's child entities and child scenes through two managers; its context is
    /// always mutable, so every update mutates this instance.
    /// </summary>
    [Serializable]
    [Name("SceneManager")]
    public sealed class SceneManager_C : PatchedObject<SceneManager_C>, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";
        private const string DefinitionId = "DStZbTL27KSQI2zNIn21Qn";

        [ThreadStatic]
        private static SceneManager_C __instanceBeingConstructed__;

        /// <summary>
        /// Entity children are registered with an object parent, like the entity manager in
        /// EntityManager_P.
        /// </summary>
        public TreeNodeChildrenManager<object, Entity> __p_S1Q8JW3YdnsQC7W36dkcJs;
        public TreeNodeChildrenManager<Scene, Scene> __p_N1aPyNLmtLINGzc1RxfWNy;

        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static SceneManager_C Create([Pin(Name = "Node Context")] NodeContext Node_Context, [Pin(Name = "Scene")] Scene Scene_In, [Pin(Name = "Scene")] out Scene Scene_Out)
        {
            // WithIsImmutable(false) makes this node mutable whatever the caller's context says,
            // which matches the in-place setters and __WITH__ below.
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false);
            var manager = new SceneManager_C(Node_Context, PatchedObject.NewIdentity());
            return manager.__Create__(Node_Context, Scene_In, out Scene_Out);
        }

        [CreateDefault]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static SceneManager_C CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive<SceneManager_C>(__instanceBeingConstructed__);
            try
            {
                // The default instance gets the same forced mutable context as Create.
                __instanceBeingConstructed__ = new SceneManager_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false), PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public SceneManager_C SetChildren([Pin(Name = "Children")] Spread<Entity> Children_In)
        {
            // Update writes the new manager straight into the field through out, so no copy is
            // ever produced and this is returned.
            ChildrenManagerOperations.Update<object, Entity>(__p_S1Q8JW3YdnsQC7W36dkcJs, Children_In, out __p_S1Q8JW3YdnsQC7W36dkcJs);
            return this;
        }

        /// <summary>
        /// register as Scene.
        /// 
        /// TreeNodeOutput of child scene expects a parent of type Scene
        /// </summary>
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public SceneManager_C SetChildScenes([Pin(Name = "Child Scenes")] Spread<Scene> Child_Scenes_In)
        {
            // Child scenes are keyed by Scene on both sides, so each child resolves its parent
            // manager through SceneUtils.
            ChildrenManagerOperations.Update<Scene, Scene>(__p_N1aPyNLmtLINGzc1RxfWNy, Child_Scenes_In, out __p_N1aPyNLmtLINGzc1RxfWNy);
            return this;
        }

        /// <summary>
        /// Creates the child-scene manager before the entity manager, writing each directly into
        /// its field, then outputs the scene returned by WithParentManager.
        /// </summary>
        [return: Pin(IsState = true)]
        public SceneManager_C __Create__([Pin(Name = "Node Context")] NodeContext Node_Context, [Pin(Name = "Scene")] Scene Scene_In, [Pin(Name = "Scene")] out Scene Scene_Out)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();

            ChildrenManagerOperations.Create<Scene, Scene>(Node_Context.CreateSubContext(DocumentId, "N1aPyNLmtLINGzc1RxfWNy"), Scene_In, false, Input_In_6 =>
            {
                // Same app-host frame rule as the entity resolvers, since this lambda is invoked
                // later by the manager.
                using (var Frame = __GetAppHost__().MakeCurrentIfNone())
                    return SceneUtils.GetParentManager(Input_In_6);
            }, out __p_N1aPyNLmtLINGzc1RxfWNy);

            /// <summary>
            /// register as object. 
            /// 
            /// TreeNodeOutput of child entity expects a parent of type object (either a scene or entity)
            /// </summary>
            ChildrenManagerOperations.Create<object, Entity>(Node_Context.CreateSubContext(DocumentId, "S1Q8JW3YdnsQC7W36dkcJs"), Scene_In, false, Input_In_16 =>
            {
                using (var Frame = __GetAppHost__().MakeCurrentIfNone())
                    return (TreeNodeParentManager<object, Entity>)EntityUtils.GetParentManager(Input_In_16);
            }, out __p_S1Q8JW3YdnsQC7W36dkcJs);

            /// <summary>
            /// communicate downstream with parents
            /// </summary>
            var __entity = SceneUtils.WithParentManager(Scene_In, Node_Context.CreateSubContext(DocumentId, "LubaJT4jRwUNUElGpKd7CM"));
            // Callers downstream receive the scene returned by WithParentManager rather than
            // Scene_In.
            Scene_Out = __entity;

            return this;
        }

        [return: Pin(IsState = true)]
        public SceneManager_C __CreateDefault__()
        {
            // Both managers start null in a default instance.
            __p_S1Q8JW3YdnsQC7W36dkcJs = default;
            __p_N1aPyNLmtLINGzc1RxfWNy = default;
            return this;
        }

        public void Dispose()
        {
            // Entities are released before child scenes, the reverse of the order used by
            // EntityManager_P.
            CompilationHelper.ShieldedDisposeForManagedFields(__p_S1Q8JW3YdnsQC7W36dkcJs);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_N1aPyNLmtLINGzc1RxfWNy);
        }

        void IDisposable.Dispose()
        {
            // Makes the app host current if none is, then delegates to the public Dispose.
            using (var Frame = __GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public SceneManager_C()
        {
        }

        public SceneManager_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies both manager fields from other.
        /// </summary>
        public SceneManager_C(SceneManager_C other) : base(other)
        {
            __p_S1Q8JW3YdnsQC7W36dkcJs = other.__p_S1Q8JW3YdnsQC7W36dkcJs;
            __p_N1aPyNLmtLINGzc1RxfWNy = other.__p_N1aPyNLmtLINGzc1RxfWNy;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Missing keys keep the existing managers; the result always comes from the in-place
            // __WITH__.
            return __WITH__(
                CompilationHelper.GetValueOrExisting<TreeNodeChildrenManager<object, Entity>>(values, "__p_S1Q8JW3YdnsQC7W36dkcJs", ref __p_S1Q8JW3YdnsQC7W36dkcJs),
                CompilationHelper.GetValueOrExisting<TreeNodeChildrenManager<Scene, Scene>>(values, "__p_N1aPyNLmtLINGzc1RxfWNy", ref __p_N1aPyNLmtLINGzc1RxfWNy));
        }

        internal SceneManager_C __WITH__(TreeNodeChildrenManager<object, Entity> entities, TreeNodeChildrenManager<Scene, Scene> scenes)
        {
            // No immutability check here, since every context this class creates is mutable; the
            // fields are overwritten and this is returned.
            __p_S1Q8JW3YdnsQC7W36dkcJs = entities;
            __p_N1aPyNLmtLINGzc1RxfWNy = scenes;
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            // Unknown keys return null, matching the keys read by __With__.
            if (key == "__p_S1Q8JW3YdnsQC7W36dkcJs")
                return __p_S1Q8JW3YdnsQC7W36dkcJs;
            if (key == "__p_N1aPyNLmtLINGzc1RxfWNy")
                return __p_N1aPyNLmtLINGzc1RxfWNy;
            return null;
        }
    }
}
