/*
 * Builds an ambient light entity from two parts: a LightAmbient kept in Light, and a LightEntity
 * that puts it into a light component node and an entity. Create makes both parts. SetupLight
 * writes the color and intensity and marks the light as initialized. Update applies a white setup
 * with intensity 0.1 if SetupLight has not run yet, then hands out the entity through the base
 * class.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>A light entity that lights everything equally.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("AmbientLight")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class AmbientLight_C : LightEntityNode<AmbientLight_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public global::Stride.Rendering.Lights.LightAmbient Light;

        public AmbientLight_C() { }

        public AmbientLight_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static AmbientLight_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // The node context gets this type's definition id and is marked mutable before the
            // instance and its parts are made, so both receive the same context.
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "AmbientLight").WithIsImmutable(false);
            var light = new global::Stride.Rendering.Lights.LightAmbient();
            // The one LightAmbient instance is both stored in Light and passed to the parts as the
            // light type.
            return new AmbientLight_C(Node_Context, NewIdentity()) { Light = light, Parts = new LightEntity(Node_Context, "AmbientLight", light) };
        }

        /// <summary>The default instance has no light; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static AmbientLight_C CreateDefault() => new AmbientLight_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "AmbientLight").WithIsImmutable(false), NewIdentity());

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public AmbientLight_C SetupLight([VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("0.1", false)] [VL.Core.Import.PinAttribute(Name = "Intensity")] float Intensity_In)
        {
            // Needs an instance from Create, since only Create sets Light and Parts. The color
            // goes onto the light object, and the intensity goes to the component node's pin.
            Light.Color = Color_In;
            Parts.SetIntensity(Intensity_In);
            Initialized = true;
            return this;
        }

        /// <summary>The light's entity; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public AmbientLight_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // Initialized keeps a setup that ran earlier from being overwritten here. A
            // CreateDefault instance has no Parts, so it skips this and yields a null entity.
            if (Parts != null && !Initialized)
                SetupLight(new Color4(1, 1, 1, 1), 0.1f);
            return UpdateParts(out Entity_Out);
        }
    }
}
