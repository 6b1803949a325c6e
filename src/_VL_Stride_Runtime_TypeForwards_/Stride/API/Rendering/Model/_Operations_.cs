using System.Collections.Generic;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Model
{
    /// <summary>Operations that change the materials of a model in place and hand the model on.</summary>
    public static class _Operations_
    {
        /// <summary>Replaces the model's materials by the given ones (null entries are empty slots).</summary>
        public static void UpdateMaterials(global::Stride.Rendering.Model Input_In, IReadOnlyList<global::Stride.Rendering.Material> Materials_In, out global::Stride.Rendering.Model Output_Out)
        {
            if (Input_In != null)
            {
                Input_In.Materials.Clear();
                if (Materials_In != null)
                    foreach (var material in Materials_In)
                        Input_In.Materials.Add(new global::Stride.Rendering.MaterialInstance(material));
            }
            Output_Out = Input_In;
        }

        /// <summary>
        /// Gives the model's meshes the given material slots: mesh i takes index i, the indices
        /// repeating when there are fewer than meshes. Without indices the meshes keep theirs.
        /// </summary>
        public static void UpdateMaterialIndices(global::Stride.Rendering.Model Input_In, IReadOnlyList<int> Material_Indices_In, out global::Stride.Rendering.Model Output_Out)
        {
            if (Input_In != null && Material_Indices_In != null && Material_Indices_In.Count > 0)
                for (int i = 0; i < Input_In.Meshes.Count; i++)
                    Input_In.Meshes[i].MaterialIndex = Material_Indices_In[i % Material_Indices_In.Count];
            Output_Out = Input_In;
        }
    
        /// <summary>Gives the model the one material, for all of its meshes.</summary>
        public static void SetSingleMaterial(global::Stride.Rendering.Model Input_In, global::Stride.Rendering.Material Material_In, out global::Stride.Rendering.Model Output_Out)
        {
            if (Input_In != null)
            {
                Input_In.Materials.Clear();
                Input_In.Materials.Add(new global::Stride.Rendering.MaterialInstance(Material_In));
                foreach (var mesh in Input_In.Meshes)
                    mesh.MaterialIndex = 0;
            }
            Output_Out = Input_In;
        }
}
}
