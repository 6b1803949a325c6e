namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Mathematics
{
    public static class _Operations_
    {
        /// <summary>The box of size 1 around the origin, from -0.5 to 0.5 on each axis.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void CreateUnitBoundingBox([VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Core.Mathematics.BoundingBox Output_Out)
        {
            Output_Out = new global::Stride.Core.Mathematics.BoundingBox(new global::Stride.Core.Mathematics.Vector3(-0.5f), new global::Stride.Core.Mathematics.Vector3(0.5f));
        }
    }
}
