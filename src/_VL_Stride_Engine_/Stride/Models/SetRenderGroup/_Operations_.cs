/*
 * Assigns one render group to an entity's model component and its custom renderer component, each
 * only if present. TrySetRenderGroup first checks that the entity is assigned, then looks up each
 * component separately and writes the same group to whichever one is found.
 */
using Stride.Engine;
using Stride.Rendering;
using static _CoreLibBasics_.Primitive.Object._Operations_;
using VL.AppServices.CompilerServices;
using VL.Core.CompilerServices;
using VL.Core.Import;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using PinAttribute = VL.Core.Import.PinAttribute;

#pragma warning disable IDE0060 // Unused parameter warning
// ReSharper disable All // Remove ReSharper warnings because of "never used"

namespace _VL_Stride_Engine_.Stride.Models.SetRenderGroup                        
{                               
    /// <summary>
    /// Sets the RenderGroup of the input Entity.
    /// </summary>
    public static class _Operations_                
    {                           

        [Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Jx9QQNMgtzSPXn1FzIQ8P0")]
        [ShowCategory(false)]
        [Smell((VL.Core.SymbolSmell)16)]
        public static void TrySetRenderGroup([Pin(Name = "Input")] global::Stride.Engine.Entity Input_In, [Pin(Name = "Render Group")] global::Stride.Rendering.RenderGroup Render_Group_In)
        {
			var input = Input_In;

			// Only the first result gates the work below; the second output is discarded.
			IsAssigned(Input_In, out bool inputAssigned, out bool _);

			var modelRenderGroup = Render_Group_In;

			var rendererInput = Input_In;

			var rendererRenderGroup = Render_Group_In;

			// With an unassigned entity the method returns without changing anything or signalling
			// failure.
			if (inputAssigned)
			{
				// The assigned input entity may have both a ModelComponent and an EntityRendererComponent.
				// Set the property value on both components if they exist.
				_VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Entity._Operations_.GetComponent<global::Stride.Engine.ModelComponent>(input, out global::Stride.Engine.Entity _, out var modelComponent);
				// Each component is checked on its own, so an entity holding only one of them
				// still gets updated.
				IsAssigned(modelComponent, out bool modelAssigned, out bool _);
				if (modelAssigned)
				{
					modelComponent.RenderGroup = modelRenderGroup;
				}

				// Same lookup and write as above, for the renderer component, using the same
				// render group.
				_VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Entity._Operations_.GetComponent<VL.Stride.Rendering.EntityRendererComponent>(rendererInput, out global::Stride.Engine.Entity _, out var rendererComponent);
				IsAssigned(rendererComponent, out bool rendererAssigned, out bool _);
				if (rendererAssigned)
				{
					rendererComponent.RenderGroup = rendererRenderGroup;
				}
			}

            return;
        }

		
    }
}
