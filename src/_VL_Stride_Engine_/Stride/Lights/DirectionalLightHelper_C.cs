/*
 * Draws a directional light's orientation as an arrow, for the helper collection that scene
 * windows draw in edit mode. Update only stores the entity, color and enabled flag. The Renderer
 * and Scene methods read those values later; they are reached through IHelper_I by the Helpers
 * drawer, which asks for the scene first and then the renderer. The arrow renderer is made lazily
 * on the first frame that has an enabled entity, and it is disposed with the helper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.Core;
using _VL_Stride_Engine_.Stride.Cameras;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>
    /// Shows a directional light: an arrow along the light's direction (the entity's -Z axis), drawn
    /// in the complement of the light color, while the helper is enabled and has an entity.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("DirectionalLightHelper")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    public sealed class DirectionalLightHelper_C : PatchedObject<DirectionalLightHelper_C>, IHelper_I, IDisposable
    {
        /// <summary>
        /// Used with the definition id for this type's node context, and for the arrow's
        /// sub-context.
        /// </summary>
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";
        private const string DefinitionId = "ISUOq2fyj0qCVQCDanpoFn";

        /// <summary>The direction of a light in its entity's space.</summary>
        public static readonly global::Stride.Core.Mathematics.Vector3 Direction = new global::Stride.Core.Mathematics.Vector3(0, 0, -1);

        /// <summary>
        /// These three fields are written by Update and read by the renderer. __With__ and
        /// __ReadProperty__ reach them by the names Enabled, Entity and Color.
        /// </summary>
        public bool Enabled;
        public global::Stride.Engine.Entity Entity;
        public global::Stride.Core.Mathematics.Color4 Color;

        /// <summary>The arrow renderer, made on the first frame that draws.</summary>
        public _VL_Stride_Rendering_.Stride.Models.Meshes.ArrowRenderer_P Arrow;

        public DirectionalLightHelper_C() { }

        public DirectionalLightHelper_C(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Copies the stored inputs. Arrow is a reference, so the copy draws with the same arrow
        /// renderer as the source.
        /// </summary>
        public DirectionalLightHelper_C(DirectionalLightHelper_C other) : base(other)
        {
            Enabled = other.Enabled;
            Entity = other.Entity;
            Color = other.Color;
            Arrow = other.Arrow;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DirectionalLightHelper_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false);
            // Create starts with white. CreateDefault leaves Color at its default of all zeros.
            return new DirectionalLightHelper_C(Node_Context, NewIdentity()) { Color = new global::Stride.Core.Mathematics.Color4(1, 1, 1, 1) };
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DirectionalLightHelper_C CreateDefault()
            => new DirectionalLightHelper_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false), NewIdentity());

        /// <summary>Only stores its inputs; the renderer reads them.</summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public DirectionalLightHelper_C Update(
            [VL.Core.Import.PinAttribute(Name = "Entity")] global::Stride.Engine.Entity Entity_In,
            [VL.Core.Import.PinAttribute(Name = "Color")] global::Stride.Core.Mathematics.Color4 Color_In,
            [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In)
        {
            Entity = Entity_In;
            Color = Color_In;
            Enabled = Enabled_In;
            return this;
        }

        /// <summary>The arrow at the entity's world matrix; null while disabled or without an entity.</summary>
        [VL.Core.Import.NameAttribute("Renderer")]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public DirectionalLightHelper_C Renderer_([VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Rendering.IGraphicsRendererBase Output_Out)
        {
            // Without an entity, or while disabled, no renderer is given and no arrow is made.
            if (Entity == null || !Enabled)
            {
                Output_Out = null;
                return this;
            }
            // The arrow is created once under a fixed sub-context and reused on later frames.
            Arrow ??= _VL_Stride_Rendering_.Stride.Models.Meshes.ArrowRenderer_P.Create(__GetContext__().CreateSubContext(DocumentId, "DLhArrowRendererSlot"));
            // Recomputes the world matrix now, so the arrow follows transform changes made before
            // this call rather than the last computed matrix.
            Entity.Transform.UpdateWorldMatrix();
            _CoreLibBasics_.Color.RGBA._Operations_.Complement(Color, true, out var arrowColor);
            // The arrow runs from the entity's origin along Direction in entity space and is
            // placed by the world matrix, so it points where the entity's -Z axis points. Update
            // returns the arrow state, which is stored back.
            Arrow = Arrow.Update(Entity.Transform.WorldMatrix, global::Stride.Core.Mathematics.Vector3.Zero, Direction, arrowColor, 1f, true, out var renderer);
            Output_Out = renderer;
            return this;
        }

        /// <summary>The scene of the entity; null without an entity.</summary>
        [VL.Core.Import.NameAttribute("Scene")]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public DirectionalLightHelper_C Scene_([VL.Core.Import.PinAttribute(Name = "Scene")] out global::Stride.Engine.Scene Scene_Out)
        {
            // The result is null when there is no entity.
            Scene_Out = Entity?.Scene;
            return this;
        }

        /// <summary>
        /// MakeCurrentIfNone makes this helper's app host current for the call only when no host is
        /// current, so calls from the Helpers drawer run with a host.
        /// </summary>
        IHelper_I IHelper_I.Renderer(out global::Stride.Rendering.IGraphicsRendererBase Output_Out)
        {
            using (__GetAppHost__().MakeCurrentIfNone())
                return Renderer_(out Output_Out);
        }

        IHelper_I IHelper_I.Scene(out global::Stride.Engine.Scene Scene_Out)
        {
            using (__GetAppHost__().MakeCurrentIfNone())
                return Scene_(out Scene_Out);
        }

        /// <summary>
        /// Only the arrow is disposed. The entity came in through Update and is left alone.
        /// </summary>
        public void Dispose() => CompilationHelper.ShieldedDisposeForManagedFields(Arrow);

        /// <summary>
        /// Each listed field takes the value stored under its name, or keeps its current value.
        /// This changes and returns this instance rather than a copy. Arrow has no key here.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            Enabled = CompilationHelper.GetValueOrExisting(values, "Enabled", ref Enabled);
            Entity = CompilationHelper.GetValueOrExisting(values, "Entity", ref Entity);
            Color = CompilationHelper.GetValueOrExisting(values, "Color", ref Color);
            return this;
        }

        /// <summary>
        /// Unknown keys, Arrow among them, read as null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key switch
        {
            "Enabled" => Enabled,
            "Entity" => Entity,
            "Color" => Color,
            _ => null,
        };
    }
}
