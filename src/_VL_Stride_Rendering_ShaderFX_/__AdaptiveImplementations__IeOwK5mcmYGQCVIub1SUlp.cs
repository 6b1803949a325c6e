namespace _VL_Stride_Rendering_ShaderFX_
{
    // Adaptivity interfaces implementation of this document: the defaults its generic nodes fall back to for
    // unconnected inputs, for the types its nodes are used with.
    public struct __AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp
        : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<uint>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector2>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector3>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector4>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Color4>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Matrix>
    {
        public static void CreateDefault(out int Output_Out) => Output_Out = default;

        public static void CreateDefault(out uint Output_Out) => Output_Out = default;

        public static void CreateDefault(out bool Output_Out) => Output_Out = default;

        public static void CreateDefault(out float Output_Out) => Output_Out = default;

        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = default;

        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = default;

        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector4 Output_Out) => Output_Out = default;

        // A color defaults to opaque white.
        public static void CreateDefault(out global::Stride.Core.Mathematics.Color4 Output_Out) => Output_Out = global::Stride.Core.Mathematics.Color4.White;

        public static void CreateDefault(out global::Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = global::Stride.Core.Mathematics.Matrix.Identity;
    }
}
