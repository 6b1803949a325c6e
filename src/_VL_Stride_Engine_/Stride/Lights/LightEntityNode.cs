using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>
    /// What the light entity nodes share: their parts, whether their light was set up, the setters of the
    /// entity, the entity they give, and their disposal.
    /// </summary>
    public abstract class LightEntityNode<T> : PatchedObject<T>, VL.Stride.Engine.EntityUtils.IPatchedEntity, IDisposable
        where T : LightEntityNode<T>
    {
        public LightEntity Parts;
        public bool Initialized;

        protected LightEntityNode() { }

        protected LightEntityNode(NodeContext context, uint identity) : base(context, identity) { }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetEnabled([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In)
        {
            Parts.SetEnabled(Enabled_In);
            return (T)this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public T SetName([VL.Core.Import.PinAttribute(Name = "Name")] string Name_In)
        {
            Parts.Entity = Parts.Entity.SetName(Name_In);
            return (T)this;
        }

        /// <summary>The light's entity; none when there is no light.</summary>
        protected T UpdateParts(out global::Stride.Engine.Entity Entity_Out)
        {
            Entity_Out = Parts?.Update(this);
            return (T)this;
        }

        global::Stride.Engine.Entity VL.Stride.Engine.EntityUtils.IPatchedEntity.Entity => Parts?.GetEntity();

        public void Dispose() => Parts?.Dispose();

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
