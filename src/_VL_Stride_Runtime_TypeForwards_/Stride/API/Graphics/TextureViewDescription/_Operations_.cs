namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.TextureViewDescription
{
    /// <summary>Operations on texture view descriptions.</summary>
    public static class _Operations_
    {
        /// <summary>The view description with the flags and the format replaced, each only when given (not None).</summary>
        public static void CloneWithOptions(global::Stride.Graphics.TextureViewDescription Input_In, global::Stride.Graphics.TextureFlags Flags_In, global::Stride.Graphics.PixelFormat Format_In, out global::Stride.Graphics.TextureViewDescription Output_Out)
        {
            var description = Input_In;
            if (Flags_In != global::Stride.Graphics.TextureFlags.None)
                description.Flags = Flags_In;
            if (Format_In != global::Stride.Graphics.PixelFormat.None)
                description.Format = Format_In;
            Output_Out = description;
        }
    }
}
