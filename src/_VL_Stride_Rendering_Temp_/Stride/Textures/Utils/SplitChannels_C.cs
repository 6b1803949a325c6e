using System.Collections.Generic;

namespace _VL_Stride_Rendering_Temp_.Stride.Textures.Utils
{
    /// <summary>
    /// SplitChannels of the document: splits a texture into one texture per channel. Nothing calls
    /// more than its default, which holds no texture.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("SplitChannels")]
    public sealed class SplitChannels_C : VL.Core.PatchedObject, System.IDisposable
    {
        public global::Stride.Graphics.Texture Input;

        [VL.Core.CompilerServices.CreateDefault]
        public static SplitChannels_C CreateDefault()
            => new SplitChannels_C(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());

        public SplitChannels_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public void Dispose()
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
