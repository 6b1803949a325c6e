using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>A light entity lighting the scene from its surroundings, as the skybox texture shows them.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("SkyboxLight")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class SkyboxLight_C : PatchedObject<SkyboxLight_C>, VL.Stride.Engine.EntityUtils.IPatchedEntity, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public LightEntity Parts;
        public global::Stride.Rendering.Lights.LightSkybox Light;
        public bool Initialized;

        public SkyboxLight_C() { }

        public SkyboxLight_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SkyboxLight_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "SkyboxLight").WithIsImmutable(false);
            var light = new global::Stride.Rendering.Lights.LightSkybox();
            return new SkyboxLight_C(Node_Context, NewIdentity()) { Light = light, Parts = new LightEntity(Node_Context, "SkyboxLight", light) };
        }

        /// <summary>The default instance has no light; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SkyboxLight_C CreateDefault() => new SkyboxLight_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "SkyboxLight").WithIsImmutable(false), NewIdentity());

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SkyboxLight_C SetupLight([VL.Core.Import.PinAttribute(Name = "Texture")] global::Stride.Graphics.Texture Texture_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Intensity")] float Intensity_In)
        {
            Light.Texture = Texture_In;
            Parts.SetIntensity(Intensity_In);
            Initialized = true;
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SkyboxLight_C SetEnabled([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In)
        {
            Parts.SetEnabled(Enabled_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SkyboxLight_C SetName([VL.Core.Import.PinAttribute(Name = "Name")] string Name_In)
        {
            Parts.Entity = Parts.Entity.SetName(Name_In);
            return this;
        }

        /// <summary>The light's entity; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public SkyboxLight_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            if (Parts == null)
            {
                Entity_Out = null;
                return this;
            }
            if (!Initialized)
                SetupLight(null, 1f);
            Entity_Out = Parts.Update(this);
            return this;
        }

        global::Stride.Engine.Entity VL.Stride.Engine.EntityUtils.IPatchedEntity.Entity => Parts?.GetEntity();

        public void Dispose() => Parts?.Dispose();

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
