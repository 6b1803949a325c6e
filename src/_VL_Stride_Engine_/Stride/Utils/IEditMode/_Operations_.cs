namespace _VL_Stride_Engine_.Stride.Utils.IEditMode
{
    public static class _Operations_
    {
        /// <summary>The edit mode used where a scene has none.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::VL.Stride.Engine.EntityUtils.IEditMode CreateDefault() => NoEditMode_R.CreateDefault();
    }
}
