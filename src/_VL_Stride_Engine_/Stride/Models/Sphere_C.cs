using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>An entity with a sphere model: latitude rings from pole to pole.</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("Sphere")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class Sphere_C : PatchedObject<Sphere_C>, VL.Stride.Engine.EntityUtils.IPatchedEntity, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public PrimitiveEntity Parts;

        public Sphere_C() { }

        public Sphere_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Sphere_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "Sphere").WithIsImmutable(false);
            return new Sphere_C(Node_Context, NewIdentity()) { Parts = new PrimitiveEntity(Node_Context, "Sphere") };
        }

        /// <summary>The default instance has no parts; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Sphere_C CreateDefault() => new Sphere_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "Sphere").WithIsImmutable(false), NewIdentity());

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetupModel([VL.AppServices.CompilerServices.SerializedDefaultValue("0.5", false)] [VL.Core.Import.PinAttribute(Name = "Radius")] float Radius_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("16", false)] [VL.Core.Import.PinAttribute(Name = "Tessellation")] int Tessellation_In)
        {
            Parts.Setup((Radius_In, Tessellation_In), () => global::VL.Stride.Rendering.Models.GeometricPrimitive.Sphere.New(Radius_In * 2, Tessellation_In));
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetMaterial([VL.Core.Import.PinAttribute(Name = "Material")] global::Stride.Rendering.Material Material_In)
        {
            Parts.MeshModel = Parts.MeshModel.SetMaterial(Material_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetIsShadowCaster([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Is Shadow Caster")] bool Is_Shadow_Caster_In)
        {
            Parts.SetIsShadowCaster(Is_Shadow_Caster_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetTransformation([VL.Core.Import.PinAttribute(Name = "Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In)
        {
            Parts.Entity = Parts.Entity.SetTransformation(Transformation_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetName([VL.Core.Import.PinAttribute(Name = "Name")] string Name_In)
        {
            Parts.Entity = Parts.Entity.SetName(Name_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetEnabled([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In)
        {
            Parts.Entity = Parts.Entity.SetEnabled(Enabled_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetComponents([VL.Core.Import.PinAttribute(Name = "Components")] Spread<global::Stride.Engine.EntityComponent> Components_In)
        {
            Parts.Entity = Parts.Entity.SetComponents(Components_In);
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Sphere_C SetEntities([VL.Core.Import.PinAttribute(Name = "Children")] Spread<global::Stride.Engine.Entity> Children_In)
        {
            Parts.Entity = Parts.Entity.SetEntities(Children_In);
            return this;
        }

        /// <summary>The entity with the model; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public Sphere_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            if (Parts == null)
            {
                Entity_Out = null;
                return this;
            }
            if (!Parts.IsSetUp)
                SetupModel(0.5f, 16);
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
