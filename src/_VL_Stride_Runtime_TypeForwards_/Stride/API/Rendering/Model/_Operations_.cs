using System.Collections.Generic;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Model
{
    /// <summary>Operations that make a model with other materials or other material slots; the input model stays as it is.</summary>
    public static class _Operations_
    {
        /// <summary>A model with the same meshes and the given materials (null entries stay empty slots).</summary>
        public static void UpdateMaterials(global::Stride.Rendering.Model Input_In, IReadOnlyList<global::Stride.Rendering.Material> Materials_In, out global::Stride.Rendering.Model Output_Out)
        {
            if (Input_In is null)
            {
                Output_Out = null;
                return;
            }
            var model = new global::Stride.Rendering.Model { BoundingBox = Input_In.BoundingBox, BoundingSphere = Input_In.BoundingSphere };
            model.Meshes.AddRange(Input_In.Meshes);
            if (Materials_In != null)
                foreach (var material in Materials_In)
                    model.Materials.Add(new global::Stride.Rendering.MaterialInstance(material));
            Output_Out = model;
        }

        /// <summary>
        /// A model whose meshes use the given material slots: mesh i takes index i (repeating the indices
        /// when there are fewer than meshes). Without indices the meshes keep theirs.
        /// </summary>
        public static void UpdateMaterialIndices(global::Stride.Rendering.Model Input_In, IReadOnlyList<int> Material_Indices_In, out global::Stride.Rendering.Model Output_Out)
        {
            if (Input_In is null)
            {
                Output_Out = null;
                return;
            }
            var model = new global::Stride.Rendering.Model { BoundingBox = Input_In.BoundingBox, BoundingSphere = Input_In.BoundingSphere };
            model.Materials.AddRange(Input_In.Materials);
            for (int i = 0; i < Input_In.Meshes.Count; i++)
            {
                var mesh = new global::Stride.Rendering.Mesh(Input_In.Meshes[i]);
                if (Material_Indices_In != null && Material_Indices_In.Count > 0)
                    mesh.MaterialIndex = Material_Indices_In[i % Material_Indices_In.Count];
                model.Meshes.Add(mesh);
            }
            Output_Out = model;
        }
    }
}
