/*
 * Wraps Stride instancing parts as patch objects whose members return the object, so calls can be
 * chained. One type pairs a Stride InstanceComponent with a component manager made for it. The
 * other pairs an instancing array with an instancing component and routes world matrices from the
 * first into the second. Each type is built by Create, which gives every child its own
 * sub-context, or by CreateDefault, which fills in placeholder children. Field changes go through
 * __WITH__, which copies the object in an immutable context and mutates it otherwise, so callers
 * must keep the returned instance.
 */
using InstancingComponent_NzMUORvn6NiPUi5ZZDf0LW = _VL_Stride_Engine_.Stride.Models.InstancingComponent_P;
using ComponentManager_Mp1an8YjRmjLSMhA4AMi5G = _VL_Stride_Engine_.Stride.Utils.ComponentManager_P<Stride.Engine.EntityComponent>;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Stride_Engine_.Stride.Utils;
using Strd = Stride.Core.Mathematics;

namespace _VL_Stride_Engine_.Stride.Models
{
    [Serializable]
    [Name("InstanceComponent")]
    public sealed class InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs : PatchedObject, IDisposable
    {
        /// <summary>
        /// Null in objects made by CreateDefault; SetEnabled and SetParent dereference it, so they
        /// need an object built by Create.
        /// </summary>
        public global::Stride.Engine.InstanceComponent Component;
        /// <summary>
        /// Made in __Create__ together with Component; Dispose hands only this field on for
        /// disposal and never disposes Component itself.
        /// </summary>
        public ComponentManager_Mp1an8YjRmjLSMhA4AMi5G ComponentManagerSlot;

        [CreateNew]
        public static InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs Create(NodeContext nodeContext)
        {
            // Each new object gets a fresh identity from PatchedObject.NewIdentity before
            // __Create__ fills its fields.
            var instance = new InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs(nodeContext, PatchedObject.NewIdentity());
            return instance.__Create__(nodeContext);
        }

        [CreateDefault]
        public static InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs CreateDefault()
        {
            var instance = new InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs GetComponent(out global::Stride.Engine.InstanceComponent component)
        {
            base.__GetContext__();
            component = Component;
            return this;
        }

        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs SetEnabled(bool enabled = true)
        {
            base.__GetContext__();
            Component.Enabled = enabled;
            return this;
        }

        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs SetParent(global::Stride.Engine.InstancingComponent instancing)
        {
            base.__GetContext__();
            // Makes the given InstancingComponent the Master of the wrapped Stride component; this
            // changes the shared Stride object directly and does not go through __WITH__, so the
            // method always returns this.
            Component.Master = instancing;
            return this;
        }

        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs __Create__(NodeContext nodeContext)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, which
            // stops deeply nested creation before it overflows.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var component = new global::Stride.Engine.InstanceComponent();
            // The component is cast to its EntityComponent base because the manager is generic
            // over EntityComponent; the out value is discarded.
            var manager = ComponentManager_Mp1an8YjRmjLSMhA4AMi5G.Create(
                nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "QDnzC4w1MvvY1FmMIjHa0e", 353539u),
                (global::Stride.Engine.EntityComponent)component,
                out _);
            // Both fields are set only after the manager is created, so if that call throws, the
            // object is left without a component.
            Component = component;
            ComponentManagerSlot = manager;
            return this;
        }

        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs __CreateDefault__()
        {
            Component = null;
            ComponentManagerSlot = ComponentManager_Mp1an8YjRmjLSMhA4AMi5G.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            base.__GetContext__();
            CompilationHelper.ShieldedDisposeForManagedFields((object)ComponentManagerSlot);
        }

        void IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's service registry current only when none is
            // current already, and the using block restores the previous state after Dispose.
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs()
        {
        }

        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by __WITH__. It copies references only, so the copy and the original share one
        /// Stride component and one manager.
        /// </summary>
        public InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs(InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs other) : base((PatchedObject)other)
        {
            Component = other.Component;
            ComponentManagerSlot = other.ComponentManagerSlot;
        }

        /// <summary>
        /// For each field, the value under its key is taken if present, and the current value is
        /// kept otherwise. The result is then passed to __WITH__, so the immutability rules apply
        /// here too.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<global::Stride.Engine.InstanceComponent>(values, "Component", ref Component),
                CompilationHelper.GetValueOrExisting<ComponentManager_Mp1an8YjRmjLSMhA4AMi5G>(values, "__p_QDnzC4w1MvvY1FmMIjHa0e", ref ComponentManagerSlot));
        }

        internal InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs __WITH__(global::Stride.Engine.InstanceComponent component, ComponentManager_Mp1an8YjRmjLSMhA4AMi5G componentManager)
        {
            // In an immutable context the object is never changed in place; a new object is
            // returned unless nothing differs.
            if (base.__GetContext__().IsImmutable)
            {
                // Default equality on both fields; if each value matches the current one, the same
                // instance is returned and no copy is made.
                if (EqualityComparer<global::Stride.Engine.InstanceComponent>.Default.Equals(component, Component)
                    && EqualityComparer<ComponentManager_Mp1an8YjRmjLSMhA4AMi5G>.Default.Equals(componentManager, ComponentManagerSlot))
                    return this;

                var copy = new InstanceComponent_M0EJbAY9u8pNxUaBIGfUgs(this);
                copy.Component = component;
                copy.ComponentManagerSlot = componentManager;
                return copy;
            }

            // In a mutable context both fields are overwritten and the same instance is returned.
            Component = component;
            ComponentManagerSlot = componentManager;
            return this;
        }
    }

    [Serializable]
    [Name("InstancingArrayComponent")]
    public sealed class InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy : PatchedObject, IDisposable
    {
        /// <summary>
        /// Receives world matrices in UpdateWorldMatrices and provides the user-array instancing
        /// that is passed on to InstancingComponentSlot.
        /// </summary>
        public InstancingArray_C InstancingArraySlot;
        /// <summary>
        /// Holds the Stride InstancingComponent; GetComponent and SetEnabled delegate to it.
        /// </summary>
        public InstancingComponent_NzMUORvn6NiPUi5ZZDf0LW InstancingComponentSlot;

        [CreateNew]
        public static InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy Create(NodeContext nodeContext)
        {
            var instance = new InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy(nodeContext, PatchedObject.NewIdentity());
            return instance.__Create__(nodeContext);
        }

        [CreateDefault]
        public static InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy CreateDefault()
        {
            var instance = new InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Three steps pass data in order: the matrices go into the array, the resulting
        /// InstancingUserArray is read back out, and it is set as the component's instancing type.
        /// Both updated children are then stored through one __WITH__ call. instanceCount is passed
        /// through unchanged, with -1 as its default.
        /// </summary>
        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy UpdateWorldMatrices(Strd.Matrix[] matrices, int instanceCount = -1)
        {
            base.__GetContext__();
            // The array is passed as an IEnumerable of matrices, the parameter type of the child's
            // UpdateWorldMatrices.
            var instancingArray = InstancingArraySlot.UpdateWorldMatrices((IEnumerable<Strd.Matrix>)matrices, instanceCount);
            instancingArray = instancingArray.GetInstancing(out global::Stride.Engine.InstancingUserArray instancing);
            // The InstancingUserArray is cast to the IInstancing interface that SetType takes.
            var instancingComponent = InstancingComponentSlot.SetType((global::Stride.Engine.IInstancing)instancing);
            return __WITH__(instancingArray, instancingComponent);
        }

        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy SetModelTransformUsage(global::Stride.Engine.ModelTransformUsage value = global::Stride.Engine.ModelTransformUsage.PostMultiply)
        {
            base.__GetContext__();
            var instancingArray = InstancingArraySlot.SetModelTransformUsage(value);
            // Only the array child changes here; the existing InstancingComponentSlot is passed
            // back unchanged, so in an immutable context the copy shares it.
            return __WITH__(instancingArray, InstancingComponentSlot);
        }

        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy GetComponent(out global::Stride.Engine.InstancingComponent component)
        {
            base.__GetContext__();
            // The child may return a different instance, so its result is stored back through
            // __WITH__ to keep this object in step.
            var instancingComponent = InstancingComponentSlot.GetComponent(out component);
            return __WITH__(InstancingArraySlot, instancingComponent);
        }

        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy SetEnabled(bool enabled = true)
        {
            base.__GetContext__();
            var instancingComponent = InstancingComponentSlot.SetEnabled(enabled);
            return __WITH__(InstancingArraySlot, instancingComponent);
        }

        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy __Create__(NodeContext nodeContext)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The two children get separate sub-contexts, each with its own ids, so each has its
            // own identity under this node.
            var instancingArray = InstancingArray_C.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "GG3PMxjPTtzSuTyYjqbxqT", 353997u));
            var instancingComponent = InstancingComponent_NzMUORvn6NiPUi5ZZDf0LW.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "GbZSVoaKUVROWy8koq04LS", 354011u));
            InstancingArraySlot = instancingArray;
            InstancingComponentSlot = instancingComponent;
            return this;
        }

        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy __CreateDefault__()
        {
            // Both children are defaults here, so the object is usable as a placeholder without a
            // node context.
            InstancingArraySlot = InstancingArray_C.CreateDefault();
            InstancingComponentSlot = InstancingComponent_NzMUORvn6NiPUi5ZZDf0LW.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            base.__GetContext__();
            // The array is disposed before the component, the reverse of the order __Create__
            // builds them in.
            CompilationHelper.ShieldedDisposeForManagedFields((object)InstancingArraySlot);
            CompilationHelper.ShieldedDisposeForManagedFields((object)InstancingComponentSlot);
        }

        void IDisposable.Dispose()
        {
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy()
        {
        }

        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies child references only, so the original and the copy share the same array and
        /// component objects.
        /// </summary>
        public InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy(InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy other) : base((PatchedObject)other)
        {
            InstancingArraySlot = other.InstancingArraySlot;
            InstancingComponentSlot = other.InstancingComponentSlot;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<InstancingArray_C>(values, "__p_GG3PMxjPTtzSuTyYjqbxqT", ref InstancingArraySlot),
                CompilationHelper.GetValueOrExisting<InstancingComponent_NzMUORvn6NiPUi5ZZDf0LW>(values, "__p_GbZSVoaKUVROWy8koq04LS", ref InstancingComponentSlot));
        }

        internal InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy __WITH__(InstancingArray_C instancingArray, InstancingComponent_NzMUORvn6NiPUi5ZZDf0LW instancingComponent)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // If both children equal the current ones, this instance is returned; otherwise a
                // copy with the new children is returned and this one is left unchanged.
                if (EqualityComparer<InstancingArray_C>.Default.Equals(instancingArray, InstancingArraySlot)
                    && EqualityComparer<InstancingComponent_NzMUORvn6NiPUi5ZZDf0LW>.Default.Equals(instancingComponent, InstancingComponentSlot))
                    return this;

                var copy = new InstancingArrayComponent_T8nRk9Kz1vlNv4hjHY6wjy(this);
                copy.InstancingArraySlot = instancingArray;
                copy.InstancingComponentSlot = instancingComponent;
                return copy;
            }

            // Mutable context: both children are replaced in place and the same instance is
            // returned.
            InstancingArraySlot = instancingArray;
            InstancingComponentSlot = instancingComponent;
            return this;
        }
    }
}
