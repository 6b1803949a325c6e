/*
 * Makes a point light entity. Create builds a LightPoint and its LightEntity parts. SetupLight
 * writes the color, radius, intensity and position. If SetupLight has not run, Update applies the
 * default setup: at (0,1,0), white, intensity 1, radius 1. It then gives the entity. CreateDefault
 * instances have neither light nor parts and yield a null entity.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>A light entity shining in all directions from its position, as far as its radius.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("PointLight")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class PointLight_C : LightEntityNode<PointLight_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        /// <summary>
        /// This light object is also passed to the parts as the light type. The color and radius
        /// are set directly on it.
        /// </summary>
        public global::Stride.Rendering.Lights.LightPoint Light;

        public PointLight_C() { }

        public PointLight_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static PointLight_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "PointLight").WithIsImmutable(false);
            var light = new global::Stride.Rendering.Lights.LightPoint();
            return new PointLight_C(Node_Context, NewIdentity()) { Light = light, Parts = new LightEntity(Node_Context, "PointLight", light) };
        }

        /// <summary>The default instance has no light; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static PointLight_C CreateDefault() => new PointLight_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "PointLight").WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// Needs an instance from Create. If it is called before Update, its values stay, because
        /// Update then skips the defaults.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public PointLight_C SetupLight([VL.AppServices.CompilerServices.SerializedDefaultValue("0, 1, 0", false)] [VL.Core.Import.PinAttribute(Name = "Position")] Vector3 Position_In, [VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Intensity")] float Intensity_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Radius")] float Radius_In)
        {
            Light.Color = Color_In;
            Light.Radius = Radius_In;
            Parts.SetIntensity(Intensity_In);
            // Sets only a translation, because a point light shines the same in every direction.
            // The new Entity_P that comes back replaces the old one.
            Parts.Entity = Parts.Entity.SetTransformation(Matrix.Translation(Position_In));
            Initialized = true;
            return this;
        }

        /// <summary>The light's entity; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public PointLight_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // These defaults repeat the pins' serialized defaults.
            if (Parts != null && !Initialized)
                SetupLight(new Vector3(0, 1, 0), new Color4(1, 1, 1, 1), 1f, 1f);
            return UpdateParts(out Entity_Out);
        }
    }
}
