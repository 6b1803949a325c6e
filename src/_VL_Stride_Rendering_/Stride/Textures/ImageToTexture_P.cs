/*
 * Turns an IImage into a Stride GPU texture and reuploads it only when something relevant changed.
 * Update reads the image size and the Stride pixel format, feeds the image and the sRGB flag into
 * two change-detector nodes, and ORs their results with a static force-reload flag. The combined
 * flag goes to a dynamic 2D texture node, which yields the output texture. Create and __Create__
 * build the three child nodes under sub-contexts, while CreateDefault builds context-free
 * placeholders. In an immutable context, Update and __WITH__ return a copy when a child node
 * changed; otherwise they mutate in place, and Dispose releases all three children.
 */
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using PinAttribute = VL.Core.Import.PinAttribute;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using NameAttribute = VL.Core.Import.NameAttribute;
using VL.Lib.Basics.Imaging;
using VL.Model;
using VL.Stride.Graphics;
using _CoreLibBasics_.Control;
using _VL_Stride_Graphics_.Stride.Textures;

#pragma warning disable 105
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace _VL_Stride_Rendering_.Stride.Textures
{
    [Serializable]
    [Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "UoxjU2XizqrOp4tLrthtoQ")]
    [Name("ImageToTexture")]
    [Smell(SymbolSmell.Internal)]
    public sealed class ImageToTexture_P : PatchedObject<ImageToTexture_P>, IDisposable
    {
        /// <summary>
        /// Set while CreateDefault constructs an instance on this thread, so a nested CreateDefault
        /// on the same thread sees it non-null and reports recursion instead of constructing
        /// endlessly.
        /// </summary>
        [ThreadStatic]
        private static ImageToTexture_P __instanceBeingConstructed__;
        
        [Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "P3PWkQkQlk0O5tr3erS2nK")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(Name = "State Output", IsState = true)]
        public ImageToTexture_P Update([Pin(Name = "Image")] IImage Image_In, [SerializedDefaultValue("True", false)][Pin(Name = "Is SRgb")] bool Is_SRgb_In, [Pin(Name = "Output")] out global::Stride.Graphics.Texture Output_Out, [Pin(Name = "Changed")] out bool Changed_Out)
        {
            
            var nodeContext = this.__GetContext__();
            // The slot is static and not thread-static, so it is shared by every instance; while
            // it is true, every instance invalidates its texture on each Update.
            var forceReload = __slot_ROAmX8Fa8O6Miwyp9JmMpG;
            var info = Image_In.Info;
            var width = info.Width;
            var height = info.Height;
            global::Stride.Core.Mathematics.Int2 size = default;
            var sizeContext = nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "OOMmB07aetiT7wTjaXlCVS");
            // The texture size comes straight from the image info, e.g. a 640 by 480 image gives
            // Int2(640, 480).
            _CoreLibBasics_.Primitive.Int2._Operations_.Create(sizeContext, width, height, out size);
            var image = Image_In;
            
            var isSRgb = Is_SRgb_In;
            // The pixel format depends on isSRgb, so flipping the flag changes the texture format;
            // that is why the flag has its own change detector below.
            var pixelFormat = info.GetStridePixelFormat(isSRgb);
            var imageToCompare = Image_In;
           
            var imageChangedNode = this.__p_GqwOYQCexuxObyxUXqoVyB;
            // Compares this image with the one seen on the previous Update; the node was created
            // in __Create__ with imageChangedOnCreate set to true.
            imageChangedNode = imageChangedNode.Update(imageToCompare, out var imageChanged, out var imageChangedUnused);
            var isSRgbToCompare = Is_SRgb_In;
           
            var sRgbChangedNode = this.__p_Gas2WHRxRcROgwkDY2pSoh;
            sRgbChangedNode = sRgbChangedNode.Update(isSRgbToCompare, out var sRgbChanged, out var sRgbChangedUnused);
            
            // Example: same image but Is SRgb switched from false to true gives imageChanged
            // false, sRgbChanged true, so inputChanged is true.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(imageChanged, sRgbChanged, out var inputChanged);
            
            // The static force-reload slot can invalidate even when neither input changed; with
            // all three false the texture node is told not to reload.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(inputChanged, forceReload, out var invalidate);

            var textureNode = this.__p_GDxf7XVy8ygLbPCiuIAcQD;
            // The texture node's own textureChanged output is not used; the Changed pin reports
            // invalidate instead, so it is true exactly when a reload was requested.
            textureNode = textureNode.Update<IImage,__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(image, size, pixelFormat, false, invalidate, out var texture, out var textureChanged);
            Output_Out = texture;
            Changed_Out = invalidate;
            var LocalInstance = this;
            // In an immutable context, a copy is made only if object.Equals finds one of the three
            // child nodes different from the stored one; otherwise the same instance is returned
            // with identical fields reassigned.
            if ((this.__GetContext__().IsImmutable)) {
                var newInstance = (!object.Equals(imageChangedNode, this.__p_GqwOYQCexuxObyxUXqoVyB) || !object.Equals(sRgbChangedNode, this.__p_Gas2WHRxRcROgwkDY2pSoh) || !object.Equals(textureNode, this.__p_GDxf7XVy8ygLbPCiuIAcQD)) ? new ImageToTexture_P(this) : LocalInstance;
                newInstance.__p_GqwOYQCexuxObyxUXqoVyB = imageChangedNode;
                newInstance.__p_Gas2WHRxRcROgwkDY2pSoh = sRgbChangedNode;
                newInstance.__p_GDxf7XVy8ygLbPCiuIAcQD = textureNode;
                LocalInstance = newInstance;
            } else {
                this.__p_GqwOYQCexuxObyxUXqoVyB = imageChangedNode;
                this.__p_Gas2WHRxRcROgwkDY2pSoh = sRgbChangedNode;
                this.__p_GDxf7XVy8ygLbPCiuIAcQD = textureNode;
            }
            return LocalInstance;
        }
        
        [CreateNew]
        [Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "P4pFJLzZjk8OfbQY6BPVVz")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static ImageToTexture_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the context with this definition before the instance gets a fresh identity,
            // then __Create__ builds the child nodes.
            Node_Context = Node_Context.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", "UoxjU2XizqrOp4tLrthtoQ");
            var __instance__ = new ImageToTexture_P(Node_Context, PatchedObject.NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static ImageToTexture_P CreateDefault()
        {
            if (__instanceBeingConstructed__ is object) {
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try {
                // Uses NodeContext.CurrentRoot because no context is passed in; the finally below
                // clears the guard even if construction throws.
                return (__instanceBeingConstructed__ = new ImageToTexture_P(NodeContext.CurrentRoot.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", "UoxjU2XizqrOp4tLrthtoQ"), PatchedObject.NewIdentity())).__CreateDefault__();
            } finally {
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Public and static, so code outside this class can set it to force all instances to
        /// reload at once.
        /// </summary>
        [Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "ROAmX8Fa8O6Miwyp9JmMpG", IsAutoGenerated = true)]
        public static bool __slot_ROAmX8Fa8O6Miwyp9JmMpG;
        
        /// <summary>
        /// Change detector for the image input, keyed as "__p_GqwOYQCexuxObyxUXqoVyB" in __With__
        /// and __ReadProperty__.
        /// </summary>
        [Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "GqwOYQCexuxObyxUXqoVyB", IsManaged = true, IsAutoGenerated = true)]
        public Changed_P<IImage> __p_GqwOYQCexuxObyxUXqoVyB;
        
        /// <summary>
        /// Change detector for the sRGB flag; its property key is "__p_Gah2SNQmCfMYhhkTE7zWwo",
        /// from the persistent id rather than the field name.
        /// </summary>
        [Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "Gah2SNQmCfMYhhkTE7zWwo", IsManaged = true, IsAutoGenerated = true)]
        public Changed_P<bool> __p_Gas2WHRxRcROgwkDY2pSoh;
        
        /// <summary>
        /// Texture node that holds and updates the GPU texture; its property key is
        /// "__p_GDon4CUs1ktVoCUgqIAnEC".
        /// </summary>
        [Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "GDon4CUs1ktVoCUgqIAnEC", IsManaged = true, IsAutoGenerated = true)]
        public DynamicTexture2D_P __p_GDxf7XVy8ygLbPCiuIAcQD;
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public ImageToTexture_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during deeply nested node creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            var textureNode = this.__p_GDxf7XVy8ygLbPCiuIAcQD;
            // Each child gets its own sub-context keyed by its persistent id, so the children stay
            // distinguishable under this node.
            textureNode = DynamicTexture2D_P.Create(nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "GDon4CUs1ktVoCUgqIAnEC"));
            var imageChangedNode = this.__p_GqwOYQCexuxObyxUXqoVyB;
            var imageChangedContext = nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "GqwOYQCexuxObyxUXqoVyB");
            var imageChangedOnCreate = true;
            imageChangedNode = Changed_P<IImage>.Create<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(imageChangedContext, imageChangedOnCreate);
            var sRgbChangedNode = this.__p_Gas2WHRxRcROgwkDY2pSoh;
            var sRgbChangedContext = nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "Gah2SNQmCfMYhhkTE7zWwo");
            var sRgbChangedOnCreate = true;
            sRgbChangedNode = Changed_P<bool>.Create<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(sRgbChangedContext, sRgbChangedOnCreate);
            var LocalInstance = this;
            // The fields are written only after all three children exist, so a failure part-way
            // leaves the previous field values in place.
            this.__p_GDxf7XVy8ygLbPCiuIAcQD = textureNode;
            this.__p_GqwOYQCexuxObyxUXqoVyB = imageChangedNode;
            this.__p_Gas2WHRxRcROgwkDY2pSoh = sRgbChangedNode;
            return LocalInstance;
        }
        
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public ImageToTexture_P __CreateDefault__()
        {
            var LocalInstance = this;
            // Placeholder children built without a node context, matching the context-free
            // CreateDefault path.
            this.__p_GqwOYQCexuxObyxUXqoVyB = Changed_P<IImage>.CreateDefault<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>();
            this.__p_Gas2WHRxRcROgwkDY2pSoh = Changed_P<bool>.CreateDefault<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>();
            this.__p_GDxf7XVy8ygLbPCiuIAcQD = global::_VL_Stride_Graphics_.Stride.Textures.DynamicTexture2D_P.CreateDefault();
            return LocalInstance;
        }
        
        public void Dispose()
        {
            try {
            } finally {
                // Children are disposed in the reverse of their creation order in __Create__; the
                // finally block makes each call run regardless of the try body.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_Gas2WHRxRcROgwkDY2pSoh);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_GqwOYQCexuxObyxUXqoVyB);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_GDxf7XVy8ygLbPCiuIAcQD);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the app host current only if none is, so disposing the children runs with a
            // host; the frame is disposed afterwards, restoring the prior state.
            using (var frame = __GetAppHost__().MakeCurrentIfNone()) {
                Dispose();
            }
        }
        
        /// <summary>
        /// Leaves all child fields null; a usable instance needs __Create__ or __CreateDefault__
        /// afterwards.
        /// </summary>
        public ImageToTexture_P()
        {
        }
        
        public ImageToTexture_P(NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        /// <summary>
        /// Creates a new copy of the other instance.
        /// </summary>
        public ImageToTexture_P(ImageToTexture_P other) : 
                base(other)
        {
            // Copies references only, so the copy and the original share the same child node
            // objects.
            this.__p_GqwOYQCexuxObyxUXqoVyB = other.__p_GqwOYQCexuxObyxUXqoVyB;
            this.__p_Gas2WHRxRcROgwkDY2pSoh = other.__p_Gas2WHRxRcROgwkDY2pSoh;
            this.__p_GDxf7XVy8ygLbPCiuIAcQD = other.__p_GDxf7XVy8ygLbPCiuIAcQD;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each key missing from values keeps the existing field, so a dictionary with only the
            // texture key replaces just the texture node.
            return this.__WITH__(CompilationHelper.GetValueOrExisting<Changed_P<IImage>>(values, "__p_GqwOYQCexuxObyxUXqoVyB", ref this.__p_GqwOYQCexuxObyxUXqoVyB), CompilationHelper.GetValueOrExisting<Changed_P<bool>>(values, "__p_Gah2SNQmCfMYhhkTE7zWwo", ref this.__p_Gas2WHRxRcROgwkDY2pSoh), CompilationHelper.GetValueOrExisting<DynamicTexture2D_P>(values, "__p_GDon4CUs1ktVoCUgqIAnEC", ref this.__p_GDxf7XVy8ygLbPCiuIAcQD));
        }

        internal ImageToTexture_P __WITH__(Changed_P<IImage> __p_GqwOYQCexuxObyxUXqoVyB, Changed_P<bool> __p_Gas2WHRxRcROgwkDY2pSoh, DynamicTexture2D_P __p_GDxf7XVy8ygLbPCiuIAcQD)
        {
            var LocalInstance = this;
            if ((this.__GetContext__().IsImmutable)) {
                // Same copy-or-mutate rule as in Update: a new instance only when an incoming
                // child differs by object.Equals.
                var newInstance = (!object.Equals(__p_GqwOYQCexuxObyxUXqoVyB, this.__p_GqwOYQCexuxObyxUXqoVyB) || !object.Equals(__p_Gas2WHRxRcROgwkDY2pSoh, this.__p_Gas2WHRxRcROgwkDY2pSoh) || !object.Equals(__p_GDxf7XVy8ygLbPCiuIAcQD, this.__p_GDxf7XVy8ygLbPCiuIAcQD)) ? new ImageToTexture_P(this) : LocalInstance;
                newInstance.__p_GqwOYQCexuxObyxUXqoVyB = __p_GqwOYQCexuxObyxUXqoVyB;
                newInstance.__p_Gas2WHRxRcROgwkDY2pSoh = __p_Gas2WHRxRcROgwkDY2pSoh;
                newInstance.__p_GDxf7XVy8ygLbPCiuIAcQD = __p_GDxf7XVy8ygLbPCiuIAcQD;
                LocalInstance = newInstance;
            } else {
                this.__p_GqwOYQCexuxObyxUXqoVyB = __p_GqwOYQCexuxObyxUXqoVyB;
                this.__p_Gas2WHRxRcROgwkDY2pSoh = __p_Gas2WHRxRcROgwkDY2pSoh;
                this.__p_GDxf7XVy8ygLbPCiuIAcQD = __p_GDxf7XVy8ygLbPCiuIAcQD;
            }
            return LocalInstance;
        }
        
        /// <summary>
        /// Keys match the ones used in __With__; any other key returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if ((key == "__p_GqwOYQCexuxObyxUXqoVyB")) {
                return this.__p_GqwOYQCexuxObyxUXqoVyB;
            }
            if ((key == "__p_Gah2SNQmCfMYhhkTE7zWwo")) {
                return this.__p_Gas2WHRxRcROgwkDY2pSoh;
            }
            if ((key == "__p_GDon4CUs1ktVoCUgqIAnEC")) {
                return this.__p_GDxf7XVy8ygLbPCiuIAcQD;
            }
            return null;
        }
    }
}
