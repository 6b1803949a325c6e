/*
 * Makes a skybox light entity. Create builds a LightSkybox and its LightEntity parts. SetupLight
 * sets the texture on the light and the intensity on the component node. If SetupLight has not
 * run, Update applies a setup with no texture and intensity 1, then gives the entity. No position
 * or direction is set on this entity.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>A light entity lighting the scene from its surroundings, as the skybox texture shows them.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("SkyboxLight")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class SkyboxLight_C : LightEntityNode<SkyboxLight_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        /// <summary>
        /// This light object is passed to the parts as the light type, and SetupLight sets its
        /// texture.
        /// </summary>
        public global::Stride.Rendering.Lights.LightSkybox Light;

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

        /// <summary>
        /// Needs an instance from Create. A null texture is stored as given.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SkyboxLight_C SetupLight([VL.Core.Import.PinAttribute(Name = "Texture")] global::Stride.Graphics.Texture Texture_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Intensity")] float Intensity_In)
        {
            Light.Texture = Texture_In;
            // The intensity goes to the component node's pin, not onto the light object.
            Parts.SetIntensity(Intensity_In);
            Initialized = true;
            return this;
        }

        /// <summary>The light's entity; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public SkyboxLight_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // Runs only for instances from Create, and only until the first SetupLight. A
            // CreateDefault instance gives a null entity.
            if (Parts != null && !Initialized)
                SetupLight(null, 1f);
            return UpdateParts(out Entity_Out);
        }
    }
}
