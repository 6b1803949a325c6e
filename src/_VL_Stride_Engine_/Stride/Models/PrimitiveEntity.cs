using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>
    /// The parts that a primitive model entity is made of: the generated mesh, the mesh model (which
    /// gives it the material), the model component and the entity that carries it.
    /// </summary>
    public sealed class PrimitiveEntity : IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";
        private readonly NodeContext context;
        private object setup;
        private global::Stride.Rendering.Mesh mesh;

        public _VL_Stride_Rendering_.Stride.Models.MeshModel_P MeshModel;
        public IVLNode ModelComponent;
        public Entity_P Entity;

        public PrimitiveEntity(NodeContext context, string name)
        {
            this.context = context;
            MeshModel = _VL_Stride_Rendering_.Stride.Models.MeshModel_P.Create(context.CreateSubContext(DocumentId, "MeshModel"));
            ModelComponent = VL.AppServices.CompilationHelper.CreateNodeById(context.CreateSubContext(DocumentId, "ModelComponent"), "ModelComponent", "Stride.Models");
            VL.AppServices.CompilationHelper.ReadPin(ModelComponent.Outputs[0], out global::Stride.Engine.ModelComponent component);
            Entity = Entity_P.Create(context.CreateSubContext(DocumentId, "Entity"), name, new global::Stride.Engine.EntityComponent[] { component });
        }

        /// <summary>Whether a setup was given.</summary>
        public bool IsSetUp => setup != null;

        /// <summary>Generates the mesh when the setup differs from the last one.</summary>
        public void Setup(object key, Func<global::VL.Stride.Rendering.Models.GeometricMeshData<global::Stride.Graphics.VertexPositionNormalTexture>> generate)
        {
            if (Equals(key, setup)) return;
            mesh = VL.Stride.Rendering.Models.MeshBuilder.ToMesh(generate(), VL.Stride.Resources.GetDevice(context));
            setup = key;
        }

        public void SetIsShadowCaster(bool isShadowCaster) => VL.AppServices.CompilationHelper.WritePin(ModelComponent.Inputs[2], ref isShadowCaster);

        /// <summary>Hands the mesh to the model, the model to the component, and gives the entity.</summary>
        public global::Stride.Engine.Entity Update(VL.Stride.Engine.EntityUtils.IPatchedEntity patchedEntity)
        {
            MeshModel = MeshModel.Update(mesh, false, out var model);
            VL.AppServices.CompilationHelper.WritePin(ModelComponent.Inputs[0], ref model);
            Entity = Entity.GetEntity(out var entity);
            Entity = Entity.Update(patchedEntity);
            return entity;
        }

        public void Dispose()
        {
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Entity);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ModelComponent);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(MeshModel);
        }
    }
}
