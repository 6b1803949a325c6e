/*
 * Builds a Stride Mesh for a VL node from a given MeshDraw and bounding box. Each call constructs
 * a new Mesh, assigns the draw and then the bounds, and returns the mesh on the Output pin, so
 * nothing is kept between calls.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Collections;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Mesh
{
    public static class _Operations_
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "EwS7mhzPxtLP6S6OOL8fVz")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void CreateWithMeshDrawAndBoundingBox([VL.Core.Import.Pin(Name = "Mesh Draw")] global::Stride.Rendering.MeshDraw Mesh_Draw_In, [VL.Core.Import.Pin(Name = "BoundingBox")] global::Stride.Core.Mathematics.BoundingBox BoundingBox_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.Mesh Output_Out)
        {
            //actual call
            global::Stride.Rendering.Mesh mesh = new global::Stride.Rendering.Mesh();
            global::Stride.Rendering.MeshDraw meshDraw = Mesh_Draw_In;
            mesh.Draw = meshDraw;
            global::Stride.Core.Mathematics.BoundingBox boundingBox = BoundingBox_In;
            // The bounds are stored exactly as given and are not derived from the draw's vertex
            // data, so a box that does not enclose the geometry is kept as is.
            mesh.BoundingBox = boundingBox;
            
            //assign outputs
            global::Stride.Rendering.Mesh output = mesh;
            Output_Out = output;
        }
    }
}
