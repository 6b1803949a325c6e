/*
 * Converts an IImage into a Stride Texture on each Update call, with a static switch that can
 * force the work. Two change detectors, one for the image and one for the sRGB flag, plus a
 * dynamic texture holder make up the instance state. Update reads the image info to get size and
 * pixel format, combines the detectors' results with ForceUpdate into one dirty flag, and passes
 * that flag to the texture holder. Instances come from Create or CreateDefault before Update is
 * called, and __WITH__ either writes fields in place or returns a copy, depending on whether the
 * context is immutable.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using Stride;
using Stride.Core.Mathematics;
using VL.Lib.Basics.Imaging;
using VL.Stride.Graphics;
using Stride.Graphics;
using PixelFormat = Stride.Graphics.PixelFormat;

namespace _VL_Stride_Rendering_.Stride.Textures
{
    [Serializable]
    [Name("ImageToTexture")]
    public sealed class ImageToTexture : PatchedObject, IDisposable
    {
        const string DocumentId = "PwY6LKPeo6iO0yovVrdC7t";

        /// <summary>
        /// Static, so it is shared by every instance: while true, each Update call counts as dirty
        /// whatever its inputs are.
        /// </summary>
        public static bool ForceUpdate;

        /// <summary>
        /// Its second out value from Update feeds the dirty flag, together with the sRGB detector
        /// and ForceUpdate.
        /// </summary>
        public _CoreLibBasics_.Control.Changed<IImage> ImageChanged;

        public _CoreLibBasics_.Control.Changed<bool> SRgbChanged;

        /// <summary>
        /// Holds the texture that Update hands out through Output_Out.
        /// </summary>
        public _VL_Stride_Graphics_.Stride.Textures.DynamicTexture2D<IImage> DynamicTexture;

        [CreateNew]
        public static ImageToTexture Create(NodeContext Node_Context)
        {
            var instance = new ImageToTexture(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        public static ImageToTexture CreateDefault()
        {
            var instance = new ImageToTexture(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Image_In must not be null, because its Info is read before any check.
        /// </summary>
        public ImageToTexture Update(IImage Image_In, [SerializedDefaultValue("True", false)] bool Is_SRgb_In, out Texture Output_Out, out bool Changed_Out)
        {
            PixelFormat stridePixelFormat;

            ImageInfo imageInfo;
            imageInfo = Image_In.Info;
            var imageSize = new Int2(imageInfo.Width, imageInfo.Height);
            // The sRGB flag changes the pixel format, which is why the flag has its own change
            // detector below.
            stridePixelFormat = imageInfo.GetStridePixelFormat(Is_SRgb_In);

            var imageChanged = ImageChanged.Update(Image_In, out var inputChanged, out _);
            var sRgbChanged = SRgbChanged.Update(Is_SRgb_In, out var isSRgbChanged, out _);

            // For example, the same image and flag as on the last call, with ForceUpdate false,
            // gives dirty false, and that value is also reported as Changed_Out.
            var dirty = inputChanged || isSRgbChanged || ForceUpdate;

            var dynamicTexture = DynamicTexture.Update<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(Image_In, imageSize, stridePixelFormat, false, dirty, out var tex, out _);

            Output_Out = tex;

            Changed_Out = dirty;

            // Stores the detectors and texture holder as they are after this call, which in an
            // immutable context may return a new instance.
            return __WITH__(imageChanged, sRgbChanged, dynamicTexture);
        }

        public ImageToTexture __Create__(NodeContext Node_Context)
        {
            // Throws before creating the children if the stack is close to exhausted.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child gets its own sub-context built from DocumentId and a per-field id.
            DynamicTexture = _VL_Stride_Graphics_.Stride.Textures.DynamicTexture2D<IImage>.Create(
                Node_Context.CreateSubContext(DocumentId, "GDxf7XVy8ygLbPCiuIAcQD", 360674u));
            ImageChanged = _CoreLibBasics_.Control.Changed<IImage>.Create<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(
                Node_Context.CreateSubContext(DocumentId, "GqwOYQCexuxObyxUXqoVyB", 360727u), true);
            SRgbChanged = _CoreLibBasics_.Control.Changed<bool>.Create<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(
                Node_Context.CreateSubContext(DocumentId, "Gas2WHRxRcROgwkDY2pSoh", 360752u), true);
            return this;
        }

        public ImageToTexture __CreateDefault__()
        {
            // The default path builds the three children without any node context.
            ImageChanged = _CoreLibBasics_.Control.Changed<IImage>.CreateDefault<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>();
            SRgbChanged = _CoreLibBasics_.Control.Changed<bool>.CreateDefault<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>();
            DynamicTexture = _VL_Stride_Graphics_.Stride.Textures.DynamicTexture2D<IImage>.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields((object)ImageChanged);
            CompilationHelper.ShieldedDisposeForManagedFields((object)SRgbChanged);
            CompilationHelper.ShieldedDisposeForManagedFields((object)DynamicTexture);
        }

        /// <summary>
        /// Makes this object's service registry current, but only if none is current, so disposing
        /// the children can reach its services.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public ImageToTexture()
        {
        }

        public ImageToTexture(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies references only, so the copy shares the same detectors and texture holder with
        /// other.
        /// </summary>
        public ImageToTexture(ImageToTexture other) : base((PatchedObject)other)
        {
            ImageChanged = other.ImageChanged;
            SRgbChanged = other.SRgbChanged;
            DynamicTexture = other.DynamicTexture;
        }

        /// <summary>
        /// Looks up each field by its name in values and passes the three results to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, nameof(ImageChanged), ref ImageChanged),
                CompilationHelper.GetValueOrExisting(values, nameof(SRgbChanged), ref SRgbChanged),
                CompilationHelper.GetValueOrExisting(values, nameof(DynamicTexture), ref DynamicTexture));
        }

        internal ImageToTexture __WITH__(
            _CoreLibBasics_.Control.Changed<IImage> imageChanged,
            _CoreLibBasics_.Control.Changed<bool> sRgbChanged,
            _VL_Stride_Graphics_.Stride.Textures.DynamicTexture2D<IImage> dynamicTexture)
        {
            // In a mutable context the fields are overwritten and the same instance is returned.
            if (!__GetContext__().IsImmutable)
            {
                ImageChanged = imageChanged;
                SRgbChanged = sRgbChanged;
                DynamicTexture = dynamicTexture;
                return this;
            }

            // In an immutable context, if all three match the current fields this instance is
            // returned, otherwise a copy takes the new values and this instance stays unchanged.
            var unchanged =
                EqualityComparer<_CoreLibBasics_.Control.Changed<IImage>>.Default.Equals(imageChanged, ImageChanged) &&
                EqualityComparer<_CoreLibBasics_.Control.Changed<bool>>.Default.Equals(sRgbChanged, SRgbChanged) &&
                EqualityComparer<_VL_Stride_Graphics_.Stride.Textures.DynamicTexture2D<IImage>>.Default.Equals(dynamicTexture, DynamicTexture);
            if (unchanged)
                return this;

            var copy = new ImageToTexture(this);
            copy.ImageChanged = imageChanged;
            copy.SRgbChanged = sRgbChanged;
            copy.DynamicTexture = dynamicTexture;
            return copy;
        }
    }
}
