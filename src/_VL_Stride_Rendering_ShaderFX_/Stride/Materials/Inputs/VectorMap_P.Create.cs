/*
 * Fills the fields of VectorMap_P<T> when the node is first created; the class's other members
 * read them. Each child node is made under a sub-context of Node_Context, built from one shared id
 * and that field's own id, so each input gets a distinct, repeatable identity.
 */
namespace _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs
{
    public sealed partial class VectorMap_P<T>
    {
        /// <summary>
        /// Creates the inputs of the map: the fallback value (the default of T until SetFallbackValue), the texture
        /// and sampler, the texture coordinate's offset before scale, scale (1, 1) and offset, and the sampler state
        /// node that SetAddress, SetFiltering and SetBorderColor write into.
        /// </summary>
        [return: VL.Core.Import.Pin(IsState = true)]
        public VectorMap_P<T> __Create__<AdM>([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // nested node creation runs deep.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // AdM supplies T's default, which becomes the first value of the fallback input.
            AdM.CreateDefault(out T fallback);
            // Texture coordinate channel 0 is the starting channel.
            __slot_JnebFtexMbSMXjV4vECVc0 = global::Stride.Rendering.Materials.TextureCoordinate.Texcoord0;
            Texture = null;
            __p_LDJOD6b7kBjMad0Iu3J4kf = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.In_P<T>.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "LDNEU2u2uOlIbb4Zu2W6ph"), "", fallback);
            __p_PJJvsHsBlieN9576JzWIDg = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture.TextureIn_P.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "PJJnhIlVmtwV9788KfUQVn"), "");
            __p_IcKoT78vBCnPZ40xZvNTYg = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture.SamplerIn_P.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "IcClY40kLIoZV71lGbBAAx"));
            // These three Vector2 inputs take their first values from fields of this instance
            // rather than from literals; the middle one reads a slot.
            __p_Rrm83DK0nR0PvVtBDefbsf = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.In_P<global::Stride.Core.Mathematics.Vector2>.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "Rrn25QI1eL3VuWzHOremca"), "", __v_Tr3ZSaea83zLMpBC6AQokQ);
            __p_JHb4Zbb3mHqNLvif2ux78H = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.In_P<global::Stride.Core.Mathematics.Vector2>.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "JHf8Yya8tBmXSbma2ie81N"), "", __slot_AhluueIOPuZPrN9zKIqcp2);
            __p_TYNukRbvTxHOdWqQs2KlAN = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.In_P<global::Stride.Core.Mathematics.Vector2>.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "TYVlxTebDgPNsPjBn7LbZK"), "", __v_LSspLGTAwsxMhbTYKkZ1DI);
            __cache_CnRjH9qDP5WMZoE1kQQqT4 = null;
            // Unlike the inputs above, this node is created through the generic lookup by name and
            // category.
            __p_DYu8QNIHyw0NTD04sCOEPC = VL.AppServices.CompilationHelper.CreateNodeById(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "DYe7PLBIpp0OJD91fKHAPL"), "SamplerState", "Stride.Graphics.Advanced");
            // The same instance is returned as the node's state.
            return this;
        }
    }
}
