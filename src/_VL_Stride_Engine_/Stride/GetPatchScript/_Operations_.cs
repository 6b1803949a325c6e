#pragma warning disable 1591

namespace _VL_Stride_Engine_.Stride.GetPatchScript {
    public static partial class _Operations_
    {
    }
}
#pragma warning restore 1591
