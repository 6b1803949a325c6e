namespace _VL_Stride_Engine_.Stride.Utils.IEditMode
{
    /// <summary>
    /// The edit mode of a scene that has none: it is never enabled and keeps no patched entities.
    /// </summary>
    [VL.Core.Import.NameAttribute("NoEditMode")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class NoEditMode_R : global::VL.Stride.Engine.EntityUtils.IEditMode
    {
        private static readonly NoEditMode_R __DEFAULT__ = new NoEditMode_R();

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static NoEditMode_R CreateDefault() => __DEFAULT__;

        /// <summary>Never enabled: enabling it changes nothing.</summary>
        public bool Enabled { get => false; set { } }

        public void AddPatchedEntity(global::VL.Stride.Engine.EntityUtils.IPatchedEntity patchedEntity) { }

        public void RemovePatchedEntity(global::VL.Stride.Engine.EntityUtils.IPatchedEntity patchedEntity) { }
    }
}
