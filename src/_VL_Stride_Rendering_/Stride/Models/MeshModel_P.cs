using System;
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Models
{
    /// <summary>
    /// The MeshModel node of the other document version: it hands its calls on to the MeshModel
    /// node. Force Update builds a new model even when the mesh is the same.
    /// </summary>
    [System.Serializable]
    [VL.Core.Import.NameAttribute("MeshModel")]
    public sealed class MeshModel_P : VL.Core.PatchedObject, IDisposable
    {
        public MeshModel_IM96OF8Pn3tLaQml9JGZT1 Node;

        public MeshModel_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static MeshModel_P Create(VL.Core.NodeContext Node_Context)
            => new MeshModel_P(Node_Context, NewIdentity()) { Node = MeshModel_IM96OF8Pn3tLaQml9JGZT1.Create(Node_Context) };

        public static MeshModel_P CreateDefault()
            => new MeshModel_P(VL.Core.NodeContext.Default, NewIdentity()) { Node = MeshModel_IM96OF8Pn3tLaQml9JGZT1.CreateDefault() };

        public MeshModel_P Update(global::Stride.Rendering.Mesh Mesh_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("False", false)] bool Force_Update_In, out global::Stride.Rendering.Model Output_Out)
        {
            // Without its cache the inner node takes the mesh as new and builds a new model.
            if (Force_Update_In)
                Node.__cache_IgIkLJ5ldLeMfF9QSh3E8K = null;
            Node = Node.Update(Mesh_In, out Output_Out);
            return this;
        }

        public MeshModel_P SetMaterial(global::Stride.Rendering.Material Material_In)
        {
            Node = Node.SetMaterial(Material_In);
            return this;
        }

        public void Dispose() => Node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
