using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Utils
{
    /// <summary>
    /// Manages a component that a node made: it hands the component on so that an entity can take it
    /// as one of its components, and on dispose takes it off the entity it was added to.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("ComponentManager")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    public sealed class ComponentManager_P<T> : PatchedObject<ComponentManager_P<T>>, IDisposable
        where T : global::Stride.Engine.EntityComponent
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";
        private const string DefinitionId = "Mp1an8YjRmjLSMhA4AMi5G";

        /// <summary>The managed component.</summary>
        public T Component;

        public ComponentManager_P() { }

        public ComponentManager_P(NodeContext context, uint identity) : base(context, identity) { }

        public ComponentManager_P(ComponentManager_P<T> other) : base(other)
        {
            Component = other.Component;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static ComponentManager_P<T> Create(
            [VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context,
            [VL.Core.Import.PinAttribute(Name = "Component")] T Component_In,
            [VL.Core.Import.PinAttribute(Name = "Component")] out T Component_Out)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId);
            var manager = new ComponentManager_P<T>(Node_Context, NewIdentity()) { Component = Component_In };
            // The component gets its parent manager now, so that the components manager of the
            // entity it is given to can attach it.
            global::VL.Stride.Engine.ComponentUtils.GetParentManager(Component_In);
            Component_Out = Component_In;
            return manager;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static ComponentManager_P<T> CreateDefault()
            => new ComponentManager_P<T>(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId), NewIdentity());

        /// <summary>Takes the component off the entity it was added to.</summary>
        public void Dispose()
        {
            if (Component != null)
                global::VL.Stride.Engine.ComponentUtils.GetParentManager(Component).Dispose();
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var component = VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Component", ref Component);
            if (ReferenceEquals(component, Component)) return this;
            return new ComponentManager_P<T>(this) { Component = component };
        }

        protected override object __ReadProperty__(string key) => key == "Component" ? Component : null;
    }
}
