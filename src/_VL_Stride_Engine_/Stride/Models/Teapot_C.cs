using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>An entity with a teapot model.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("Teapot")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class Teapot_C : PatchedObject<Teapot_C>, VL.Stride.Engine.EntityUtils.IPatchedEntity, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public PrimitiveEntity Parts;

        public Teapot_C() { }

        public Teapot_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Teapot_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "Teapot").WithIsImmutable(false);
            return new Teapot_C(Node_Context, NewIdentity()) { Parts = new PrimitiveEntity(Node_Context, "Teapot") };
        }

        /// <summary>The default instance has no parts; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Teapot_C CreateDefault() => new Teapot_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "Teapot").WithIsImmutable(false), NewIdentity());

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetupModel([VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] [VL.Core.Import.PinAttribute(Name = "Size")] float Size_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("16", false)] [VL.Core.Import.PinAttribute(Name = "Tessellation")] int Tessellation_In)
        {
            Parts.Setup((Size_In, Tessellation_In), () => VL.Stride.Rendering.Models.TeapotMesh.New(Size_In, Tessellation_In));
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetMaterial([VL.Core.Import.PinAttribute(Name = "Material")] global::Stride.Rendering.Material Material_In)
        {
            Parts.MeshModel = Parts.MeshModel.SetMaterial(Material_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetIsShadowCaster([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Is Shadow Caster")] bool Is_Shadow_Caster_In)
        {
            Parts.SetIsShadowCaster(Is_Shadow_Caster_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetTransformation([VL.Core.Import.PinAttribute(Name = "Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In)
        {
            Parts.Entity = Parts.Entity.SetTransformation(Transformation_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetName([VL.Core.Import.PinAttribute(Name = "Name")] string Name_In)
        {
            Parts.Entity = Parts.Entity.SetName(Name_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetEnabled([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In)
        {
            Parts.Entity = Parts.Entity.SetEnabled(Enabled_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetComponents([VL.Core.Import.PinAttribute(Name = "Components")] Spread<global::Stride.Engine.EntityComponent> Components_In)
        {
            Parts.Entity = Parts.Entity.SetComponents(Components_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Teapot_C SetEntities([VL.Core.Import.PinAttribute(Name = "Children")] Spread<global::Stride.Engine.Entity> Children_In)
        {
            Parts.Entity = Parts.Entity.SetEntities(Children_In);
            return this;
        }

        /// <summary>The entity with the model; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Teapot_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            if (Parts == null)
            {
                Entity_Out = null;
                return this;
            }
            if (!Parts.IsSetUp)
                SetupModel(1f, 16);
            Entity_Out = Parts.Update(this);
            return this;
        }

        global::Stride.Engine.Entity VL.Stride.Engine.EntityUtils.IPatchedEntity.Entity
        {
            get
            {
                if (Parts == null) return null;
                Parts.Entity.GetEntity(out var entity);
                return entity;
            }
        }

        public void Dispose() => Parts?.Dispose();

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
