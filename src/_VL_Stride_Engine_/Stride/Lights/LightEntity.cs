/*
 * Builds and drives a light entity. It creates a LightComponent node by id, then writes the light
 * type, intensity and enabled state to that node's input pins. An Entity_P holds the component
 * read from the node's output. Callers set values through SetIntensity, SetEnabled and LookAt,
 * then call Update each frame to get the entity.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Lights
{
    /// <summary>The parts of a light entity: the light component node with its light type, and the entity that carries it.</summary>
    public sealed class LightEntity : IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public IVLNode LightComponent;
        public Entity_P Entity;

        public LightEntity(NodeContext context, string name, global::Stride.Rendering.Lights.ILight type)
        {
            LightComponent = VL.AppServices.CompilationHelper.CreateNodeById(context.CreateSubContext(DocumentId, "LightComponent"), "LightComponent", "Stride.Lights.Advanced");
            // The light type is written before the component is read, and that component becomes
            // the entity's only component.
            VL.AppServices.CompilationHelper.WritePin(LightComponent.Inputs[0], ref type);
            VL.AppServices.CompilationHelper.ReadPin(LightComponent.Outputs[0], out global::Stride.Engine.LightComponent component);
            Entity = Entity_P.Create(context.CreateSubContext(DocumentId, "Entity"), name, new global::Stride.Engine.EntityComponent[] { component });
        }

        /// <summary>
        /// Input 1 is the intensity and input 2 the enabled flag. These indices must follow the
        /// node's pin order.
        /// </summary>
        public void SetIntensity(float intensity) => VL.AppServices.CompilationHelper.WritePin(LightComponent.Inputs[1], ref intensity);

        public void SetEnabled(bool enabled) => VL.AppServices.CompilationHelper.WritePin(LightComponent.Inputs[2], ref enabled);

        /// <summary>Places the light at the position, pointing at the target.</summary>
        public void LookAt(Vector3 position, Vector3 target)
        {
            var direction = target - position;
            // Near-vertical directions switch the up vector to Z, because up must not be parallel
            // to the direction. From (0,5,0) to the origin the dot product is -1, so Z is used;
            // from (0,2,2) it is about -0.71, so Y stays.
            var up = Math.Abs(Vector3.Dot(Vector3.Normalize(direction), Vector3.UnitY)) > 0.999f ? Vector3.UnitZ : Vector3.UnitY;
            // Inverting the view matrix gives the entity's world matrix, whose -Z axis faces the
            // target. Equal points give only a translation.
            var world = direction.LengthSquared() > 0 ? Matrix.Invert(Matrix.LookAtRH(position, target, up)) : Matrix.Translation(position);
            Entity = Entity.SetTransformation(world);
        }

        /// <summary>
        /// Returns the entity read before the update. The Entity field is reassigned on each call.
        /// </summary>
        public global::Stride.Engine.Entity Update(VL.Stride.Engine.EntityUtils.IPatchedEntity patchedEntity)
        {
            Entity = Entity.GetEntity(out var entity);
            Entity = Entity.Update(patchedEntity);
            return entity;
        }

        public global::Stride.Engine.Entity GetEntity()
        {
            Entity.GetEntity(out var entity);
            return entity;
        }

        /// <summary>
        /// Disposes the entity before the component node.
        /// </summary>
        public void Dispose()
        {
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Entity);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(LightComponent);
        }
    }
}
