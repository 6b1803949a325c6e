/*
 * Makes a projector light entity from a LightSpot that carries a projective texture. SetupLight
 * writes the texture, range, cone angle and intensity, and aims the entity from position to target
 * with LookAt. If SetupLight has not run, Update applies the defaults: from (0,2,2) towards the
 * origin, no texture, intensity 1, range 10, angle 0.1. It then gives the entity. The
 * CreateDefault instance has no light or parts and gives none.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>A light entity that projects a texture from its position towards its target, like a slide projector.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("ProjectorLight")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class ProjectorLight_C : LightEntityNode<ProjectorLight_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        /// <summary>
        /// This spot light object is also passed to the parts as the light type. The texture, range
        /// and angles go directly onto it.
        /// </summary>
        public global::Stride.Rendering.Lights.LightSpot Light;

        public ProjectorLight_C() { }

        public ProjectorLight_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static ProjectorLight_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "ProjectorLight").WithIsImmutable(false);
            var light = new global::Stride.Rendering.Lights.LightSpot();
            return new ProjectorLight_C(Node_Context, NewIdentity()) { Light = light, Parts = new LightEntity(Node_Context, "ProjectorLight", light) };
        }

        /// <summary>The default instance has no light; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static ProjectorLight_C CreateDefault() => new ProjectorLight_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "ProjectorLight").WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// Needs an instance from Create, since it writes to Light and Parts.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public ProjectorLight_C SetupLight([VL.AppServices.CompilerServices.SerializedDefaultValue("0, 2, 2", false)] [VL.Core.Import.PinAttribute(Name = "Position")] Vector3 Position_In, [VL.Core.Import.PinAttribute(Name = "Target")] Vector3 Target_In, [VL.Core.Import.PinAttribute(Name = "Texture")] global::Stride.Graphics.Texture Texture_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Intensity")] float Intensity_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("10", false)] [VL.Core.Import.PinAttribute(Name = "Range")] float Range_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("0.1", false)] [VL.Core.Import.PinAttribute(Name = "Angle")] float Angle_In)
        {
            Light.ProjectiveTexture = Texture_In;
            // The range goes straight onto the light. For the angle below, the default of 0.1
            // turns becomes 36 for both the inner and the outer angle.
            Light.Range = Range_In;
            // The angle is in turns; the cone has a sharp edge.
            Light.AngleInner = Light.AngleOuter = Angle_In * 360f;
            Parts.SetIntensity(Intensity_In);
            // LookAt turns the entity so its -Z axis points from Position to Target. From the
            // default (0,2,2) towards the origin, Y remains the up vector. Equal points set only
            // the translation.
            Parts.LookAt(Position_In, Target_In);
            Initialized = true;
            return this;
        }

        /// <summary>The light's entity; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public ProjectorLight_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // These repeat the serialized pin defaults, with no texture.
            if (Parts != null && !Initialized)
                SetupLight(new Vector3(0, 2, 2), Vector3.Zero, null, 1f, 10f, 0.1f);
            return UpdateParts(out Entity_Out);
        }
    }
}
