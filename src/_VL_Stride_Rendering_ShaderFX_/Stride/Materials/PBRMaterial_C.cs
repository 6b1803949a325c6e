/*
 * Stateless record node. Create makes an instance in the node context it is given and
 * CreateDefault makes one in the current root context, each with a fresh identity from
 * NewIdentity. Neither __With__ nor __ReadProperty__ carries any value.
 */
namespace _VL_Stride_Rendering_ShaderFX_.Stride.Materials
{
    /// <summary>
    /// The PBR material record of the document, as its adaptive defaults make it (CreateDefault); the
    /// materials themselves are built by PBRMaterial (Metallic) and PBRMaterial (Specular).
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.Import.NameAttribute("PBRMaterial")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)2)]
    public sealed class PBRMaterial_C : global::VL.Core.PatchedObject<PBRMaterial_C>
    {
        /// <summary>
        /// The identity comes from NewIdentity on every call, so two created nodes do not share one
        /// through this method.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static PBRMaterial_C Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
            => new PBRMaterial_C(Node_Context, global::VL.Core.PatchedObject.NewIdentity());

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static PBRMaterial_C CreateDefault()
            => new PBRMaterial_C(global::VL.Core.NodeContext.CurrentRoot, global::VL.Core.PatchedObject.NewIdentity());

        public PBRMaterial_C() { }

        public PBRMaterial_C(global::VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// There are no fields to copy or change, so whatever values are passed, the same instance
        /// comes back.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;

        /// <summary>
        /// No key resolves, so every property read gives null.
        /// </summary>
        protected override object __ReadProperty__(string key) => null;
    }
}
