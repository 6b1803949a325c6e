/*
 * Makes an entity that carries one BackgroundComponent. Create builds the component and an
 * Entity_P that holds it. Each Update writes the texture, intensity and 2D flag onto that
 * component, then gives the entity through the base class's UpdateEntity. Instances from
 * CreateDefault have no component, so Update gives null and ignores its inputs.
 */
using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>An entity that shows a texture behind the scene: as a flat picture, or as the surroundings (a cube map).</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("Background")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class Background_C : ComponentEntityNode<Background_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        /// <summary>
        /// This is the component the entity carries, and Update writes into it on every call.
        /// </summary>
        public global::Stride.Engine.BackgroundComponent Component;

        public Background_C() { }

        public Background_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Background_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "Background").WithIsImmutable(false);
            var component = new global::Stride.Engine.BackgroundComponent();
            // The entity is made under its own sub-context, named Background, with this component
            // as its only component.
            return new Background_C(Node_Context, NewIdentity())
            {
                Component = component,
                Entity = Entity_P.Create(Node_Context.CreateSubContext(DocumentId, "Entity"), "Background", new global::Stride.Engine.EntityComponent[] { component }),
            };
        }

        /// <summary>The default instance has no background component; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Background_C CreateDefault() => new Background_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "Background").WithIsImmutable(false), NewIdentity());

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Background_C Update(
            [VL.Core.Import.PinAttribute(Name = "Texture")] global::Stride.Graphics.Texture Texture_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Intensity")] float Intensity_In,
            [VL.Core.Import.PinAttribute(Name = "Is 2D")] bool Is_2D_In,
            [VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // This is the CreateDefault case: nothing is written and no entity is given.
            if (Component == null)
            {
                Entity_Out = null;
                return this;
            }
            // All three inputs are written on every call, so the pins replace any change made
            // elsewhere to these component properties.
            Component.Texture = Texture_In;
            Component.Intensity = Intensity_In;
            Component.Is2D = Is_2D_In;
            // Only instances from Create reach this point, so the entity exists.
            return UpdateEntity(out Entity_Out);
        }
    }
}
