using System.Collections.Generic;

namespace _VL_Stride_Rendering_Temp_.Stride.Textures.Utils
{
    /// <summary>
    /// JoinChannels (Textures) of the document: joins one texture per channel into one texture.
    /// Nothing calls more than its default, which holds no textures.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("JoinChannels (Textures)")]
    public sealed class JoinChannels_Textures_C : VL.Core.PatchedObject, System.IDisposable
    {
        public global::Stride.Graphics.Texture[] Channels = new global::Stride.Graphics.Texture[4];

        [VL.Core.CompilerServices.CreateDefault]
        public static JoinChannels_Textures_C CreateDefault()
            => new JoinChannels_Textures_C(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());

        public JoinChannels_Textures_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public void Dispose()
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
