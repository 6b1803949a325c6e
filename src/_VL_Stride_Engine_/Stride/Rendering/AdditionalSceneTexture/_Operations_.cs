/*
 * Gives the AdditionalSceneTexture node its default instance by forwarding to
 * AdditionalSceneTexture_C.CreateDefault.
 */
namespace _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneTexture
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::_VL_Stride_Engine_.Stride.Rendering.AdditionalSceneTexture_C CreateDefault()
            => global::_VL_Stride_Engine_.Stride.Rendering.AdditionalSceneTexture_C.CreateDefault();
    }
}
