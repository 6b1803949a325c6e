/*
 * Turns a GPU texture into a CPU-side image. Each Update call points an ImageScaler from input to
 * a target texture sized and formatted through ComputeTexture, hands that target to ReadBack, and
 * schedules a renderer group made of the scaler and the read-back renderer. A new image is built
 * only on calls where ReadBack reports a result; otherwise the last image is returned again. All
 * state lives in instance fields that Update overwrites with what its sub-nodes return, and in an
 * immutable context a changed call yields a copy instead. Create or CreateDefault must fill those
 * fields before Update, and Dispose releases the four sub-nodes.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using _VL_Lib_Core_ = VL.Core;
namespace _VL_Stride_Rendering_.Stride.Textures
{
    /// <summary>
    /// Node that owns one scaler, four sub-nodes and the last produced image. Create builds it,
    /// Update runs once per frame and returns the instance to keep, and Dispose or
    /// IDisposable.Dispose tears it down.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360387u,
        DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
        PersistentId = "V5rkdEbku2xLhp2yiawFb9",
        Name = "TextureToImage")]
    [VL.Core.CompilerServices.NameAttribute(@"TextureToImage")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class TextureToImage_V5rkdEbku2xLhp2yiawFb9 : _VL_Lib_Core_.PatchedObject, global::System.IDisposable
    {
        #region Internal Slots
        #region .ctor
        /// <summary>
        /// Entry point with a real node context: builds a fresh instance with a new identity, then
        /// lets __Create__ construct the scaler and the sub-nodes under sub-contexts of
        /// Node_Context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "Ns5hkbcJmQ5NPr3QhZz6ZO",
            Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static TextureToImage_V5rkdEbku2xLhp2yiawFb9 Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            var nodeInstance = new TextureToImage_V5rkdEbku2xLhp2yiawFb9(Node_Context, NewIdentity());
            // The instance returned by __Create__ is this same object, so callers receive the one
            // just constructed.
            return nodeInstance.__Create__(Node_Context);
        }
        /// <summary>
        /// Builds an instance on the default node context whose sub-nodes come from their own
        /// CreateDefault methods, and whose Scaler stays at its type's default instead of being
        /// constructed.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static TextureToImage_V5rkdEbku2xLhp2yiawFb9 CreateDefault()
        {
            var nodeInstance = new TextureToImage_V5rkdEbku2xLhp2yiawFb9(_VL_Lib_Core_.NodeContext.Default, NewIdentity());
            return nodeInstance.__CreateDefault__();
        }
        /// <summary>
        /// Leaves every field at its default value; Create or CreateDefault is needed before Update
        /// can use the sub-nodes.
        /// </summary>
        public TextureToImage_V5rkdEbku2xLhp2yiawFb9()
        {
        }
        public TextureToImage_V5rkdEbku2xLhp2yiawFb9(_VL_Lib_Core_.NodeContext context, uint identity)
            : base(context, identity)
        {
            
        }
        /// <summary>
        /// Copy used by the immutable paths of __WITH__ and Update. Field values are assigned
        /// directly, so for reference types the copy and the original point at the same scaler,
        /// image and sub-node objects.
        /// </summary>
        public TextureToImage_V5rkdEbku2xLhp2yiawFb9(TextureToImage_V5rkdEbku2xLhp2yiawFb9 other)
            : base(other)
        {
            this.Scaler = other.Scaler;
            this.Image = other.Image;
            this.ComputeTexture = other.ComputeTexture;
            this.ReadBack = other.ReadBack;
            this.Group = other.Group;
            this.GroupInput = other.GroupInput;
            this.Scheduler = 
            other.Scheduler;
        }
        
        /// <summary>
        /// Resolves each of the seven fields from values under the field's name through
        /// GetValueOrExisting, then passes them to __WITH__ in field order, so the copy-or-mutate
        /// rule there applies.
        /// </summary>
        protected override _VL_Lib_Core_.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Scaler", ref this.Scaler), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Image", ref this.Image), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "ComputeTexture", ref this.ComputeTexture), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "ReadBack", ref this.ReadBack), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Group", ref this.Group), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "GroupInput", ref this.GroupInput), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Scheduler", ref this.Scheduler));
        }
        /// <summary>
        /// Replaces all seven fields at once. In an immutable context nothing changes when every
        /// argument equals the current field; otherwise a copy is made and the original is left as
        /// it was. In a mutable context this instance is overwritten and returned.
        /// </summary>
        internal TextureToImage_V5rkdEbku2xLhp2yiawFb9 __WITH__(global::Stride.Rendering.Images.ImageScaler Scaler, VL.Lib.Basics.Imaging.IImage Image, _VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy ComputeTexture, ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte> ReadBack, _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR Group, VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase> GroupInput, _VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D Scheduler)
        {
            var _this = this;
            // The context decides between copy-on-change and in-place mutation; both branches end
            // by returning _this.
            if (this.__GetContext__().IsImmutable)
            {
                // Default equality per field; for reference types without their own Equals this is
                // reference identity, so passing the same objects back counts as unchanged.
                var @this = (EqualityComparer<global::Stride.Rendering.Images.ImageScaler>.Default.Equals(Scaler, this.Scaler) && EqualityComparer<VL.Lib.Basics.Imaging.IImage>.Default.Equals(Image, this.Image) && EqualityComparer<_VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy>.Default.Equals(ComputeTexture, this.ComputeTexture) && EqualityComparer<ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte>>.Default.Equals(ReadBack, this.ReadBack) && EqualityComparer<_VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR>.Default.Equals(Group, this.Group) && EqualityComparer<VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase>>.Default.Equals(GroupInput, this.GroupInput) && EqualityComparer<_VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D>.Default.Equals(Scheduler, this.Scheduler));
                if (!@this)
                {
                    // Example: if only Image differs, the copy gets the new Image and still shares
                    // the other six values with the original.
                    _this = new TextureToImage_V5rkdEbku2xLhp2yiawFb9(this);
                    _this.Scaler = Scaler;
                    _this.Image = Image;
                    _this.ComputeTexture = ComputeTexture;
                    _this.ReadBack = ReadBack;
                    _this.Group = Group;
                    _this.GroupInput = GroupInput;
                    _this.Scheduler = Scheduler;
                }
            }
            else
            {
                // Mutable context: assignments go straight into this instance, and _this still
                // points at it.
                this.Scaler = Scaler;
                this.Image = Image;
                this.ComputeTexture = ComputeTexture;
                this.ReadBack = ReadBack;
                this.Group = Group;
                this.GroupInput = GroupInput;
                this.Scheduler = 
                    Scheduler;
            }
            return _this;
        }
        #endregion .ctor
        /// <summary>
        /// Scaler whose input and output are set again on every Update before it is scheduled;
        /// built once in __Create__ with the default sampling pattern.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360475u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "LLE89jrn4EbLI0ddL25rxD",
            Name = "Scaler")]
        public global::Stride.Rendering.Images.ImageScaler Scaler;
        
        /// <summary>
        /// Last image handed out; Update returns it unchanged on calls where no read-back result is
        /// available.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360508u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "G2bcFBEeLCtMmOILyZ0N99",
            Name = "Image")]
        public VL.Lib.Basics.Imaging.IImage Image;
        
        /// <summary>
        /// Sub-node that supplies the target texture; Update replaces it with the instance returned
        /// by its own Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360513u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "Mi2yc3JadVJAsatYzhBAm6",
            Name = "ComputeTexture2D", IsManaged = true, IsAutoGenerated = true
        )]
        public _VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy ComputeTexture;
        
        /// <summary>
        /// Read-back sub-node fed with the target texture; supplies the byte data, the timing
        /// outputs and the renderer added to the group.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360543u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "Sy6ajrWje5DC6rDEXjL3j5",
            Name = "ReadBackTexture", IsManaged = true, IsAutoGenerated = true
        )]
        public ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte> ReadBack;
        
        /// <summary>
        /// Sub-node that turns GroupInput into the renderer group handed to the scheduler.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360524u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "RoUdJiWQfrzT1EUpm4R7XA",
            Name = "Group", IsManaged = true, IsAutoGenerated = true
        )]
        public _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR Group;
        
        /// <summary>
        /// Spread given to Group on the previous call; Update reuses it as the base of the next
        /// one. It is null right after creation.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase> GroupInput;
        
        /// <summary>
        /// Sub-node that receives the renderer group on every Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360533u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "C3vNleT1qUWLEUswEFiqPV",
            Name = "RendererScheduler", IsManaged = true, IsAutoGenerated = true
        )]
        public _VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D Scheduler;
        
        
        #endregion Internal Slots
        #region Pins
        #region State Variables/Parameters
        /// <summary>
        /// Static, so every instance shares it; read at the start of each Update and passed to
        /// ComputeTexture.Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360539u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "TShfkZyUvjyLRiTHBpF15H",
            Name = "IsSlotEnabled")]
        public static bool IsSlotEnabled = true;
        /// <summary>
        /// Static and shared like IsSlotEnabled; read once per Update and passed to
        /// ReadBack.Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360562u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "HQUGzV3OmW7OKn9dS9Fgts",
            Name = "ReadBackFlag")]
        public static bool ReadBackFlag = false;
        
        #endregion State Variables/Parameters
        #region Constant Inputs
        #region Sampling Pattern
        /// <summary>
        /// Sampling pattern read once from the serialized text; __Create__ uses it to construct the
        /// scaler.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 360407u,
            DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "HrNevlE9LnyPEskS84jEDQ",
            Name = "Sampling Pattern", IsAutoGenerated = true)]
        public static global::Stride.Rendering.Images.SamplingPattern DefaultSamplingPattern 
            = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Rendering.Images.SamplingPattern>(
            @"Linear",
            false, "PwY6LKPeo6iO0yovVrdC7t","HrNevlE9LnyPEskS84jEDQ");
        #endregion Sampling Pattern
        #endregion Constant Inputs
        #endregion Pins
        #region Calculation
        /// <summary>
        /// Per-frame step. Input_In is scaled into a texture of the replaced size and format, that
        /// texture is read back after Frame_Delay_In, and the bytes become Output_Out once
        /// Result_Available_Out is true. Is_Blocking_Out and Readback_Time_Out come straight from
        /// ReadBack. Returns the instance to keep, which is a copy in an immutable context when any
        /// state changed.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "Fdr0wXfFCFgQcDIAuDiWe1",
            Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public TextureToImage_V5rkdEbku2xLhp2yiawFb9 Update([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] global::Stride.Graphics.Texture Input_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute(@"5", false)] int Frame_Delay_In, [VL.Core.CompilerServices.PinAttribute("Size", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] global::Stride.Core.Mathematics.Int2 Size_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute(@"R8G8B8A8_UNorm_SRgb", false)] global::Stride.Graphics.PixelFormat New_Format_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out VL.Lib.Basics.Imaging.IImage Output_Out, out bool Is_Blocking_Out, out float Readback_Time_Out, out bool Result_Available_Out)
        {
            // Call kept before any field is read; its result is not used here.
            __GetContext__();
            global::Stride.Rendering.Images.ImageScaler scaler = Scaler;
            bool isSlotEnabled = IsSlotEnabled;
            bool readBackFlag = ReadBackFlag;
            // Captured before the fields are rewritten below, so the fallback image is the one
            // from the previous call.
            VL.Lib.Basics.Imaging.IImage previousImage = Image;
            
            #region Info
            global::Stride.Graphics.Texture inputTexture;
            global::Stride.Core.Mathematics.Int2 inputSize;
            global::Stride.Graphics.PixelFormat inputFormat;
            global::Stride.Core.Mathematics.Int2 mipSize;
            global::Stride.Graphics.PixelFormat mipFormat;
            bool isValid;
            // Splits the input into texture, size and format; only inputTexture, inputSize and
            // inputFormat are used further on.
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.Info(Input_In, out inputTexture, out inputSize, out inputFormat, out mipSize, out mipFormat, out isValid);
            int inputIndex = 0;
            
            ((global::Stride.Rendering.Images.IImageEffect)scaler).SetInput(inputIndex, inputTexture);
            global::Stride.Core.Mathematics.Int2 targetSize;
            // targetSize comes from the input size combined with Size_In through ReplaceSize, and
            // also sets the width and height given to ToImage.
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.ReplaceSize(inputSize, Size_In, out targetSize);
            global::Stride.Graphics.PixelFormat targetFormat;
            // targetFormat is derived the same way from the input format and New_Format_In, and
            // goes to ComputeTexture.
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.ReplaceFormat(inputFormat, New_Format_In, out targetFormat);
            // Empty provider array passed as the inputs argument of ComputeTexture.Update.
            VL.Stride.Graphics.IGraphicsDataProvider[] inputs = _VL_Collections_.Collections.Mutable.MutableArray._Operations_.CreateDefault<VL.Stride.Graphics.IGraphicsDataProvider>();
            // Fixed texture settings: one mip level and one array slice. With one level of one
            // slice, the read-back bytes describe a single width by height image.
            int mipmapCount = 1;
            int arraySize = 1;
            // The remaining flags are constants for every call; only isSlotEnabled among the
            // boolean arguments can differ, through the static field.
            bool mapStage = true;
            bool dynamicBuffer = false;
            bool computeShaderWrite = false;
            bool autoRecreate = false;
            #endregion Info
            #region ComputeTexture2D
            _VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy computeTexture;
            global::Stride.Graphics.Texture outputTexture;
            bool computeTextureFlag;
            // The returned instance is stored as the new ComputeTexture at the end; outputTexture
            // becomes the scaler's output and the read-back source.
            computeTexture = 
        this.ComputeTexture.Update(targetSize, inputs, mipmapCount, arraySize, targetFormat, mapStage, isSlotEnabled, dynamicBuffer, computeShaderWrite, autoRecreate, out outputTexture, out computeTextureFlag);
            #endregion ComputeTexture2D
            #region SetOutput (Imaging)
            ((global::Stride.Rendering.Images.IImageEffect)scaler).SetOutput(outputTexture);
            #endregion SetOutput (Imaging)
            #region ReadBackTexture
            ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte> readBack;
            byte[] data;
            bool resultAvailable;
            bool isBlocking;
            float readbackTime;
            global::Stride.Rendering.IGraphicsRendererBase readBackRenderer;
            // Reads the scaler's output texture with Frame_Delay_In as delay. data is used only
            // when resultAvailable is true, and readBackRenderer joins the group below.
            readBack = 
        this.ReadBack.Update(outputTexture, Frame_Delay_In, readBackFlag, out data, out resultAvailable, out isBlocking, out readbackTime, out readBackRenderer);
            #endregion ReadBackTexture
            #region ToImage
            VL.Lib.Basics.Imaging.IImage image;
            // Only a result-bearing call rebuilds the image; any other call repeats previousImage,
            // so the output never goes empty once an image exists.
            if (resultAvailable)
            {
                byte[] imageData = data;
                int width; int height;
                // Width and height come from targetSize rather than from the texture. Example: a
                // Size of 512 by 256 yields width 512 and height 256 for ToImage.
                _CoreLibBasics_.Primitive.Int2._Operations_.Split(targetSize, out width, out height);
                VL.Lib.Basics.Imaging.PixelFormat pixelFormat; bool pixelFormatFlag;
                // Pixel format is read from outputTexture, so it matches the format the texture
                // was created with.
                pixelFormat = VL.Stride.Graphics.TextureExtensions.GetVLImagePixelFormat(outputTexture, out pixelFormatFlag);
                string info = "";
                bool option = true;
                VL.Lib.Basics.Imaging.IImage newImage;
                // Wraps the byte array with the given width, height and pixel format into a new
                // image, with an empty info string.
                _VL_Collections_.Collections.Mutable.MutableArray._Operations_.ToImage<byte>(imageData, width, height, pixelFormat, info, option, out newImage);
                image = newImage;
            }
            else
            {
                // No result this call: the image from the previous call is carried forward and
                // stored again below.
                image = previousImage;
            }
            
            #endregion ToImage
            #region GroupRenderer
            global::Stride.Rendering.IGraphicsRendererBase scalerRenderer = scaler;
            // Builder based on the previous GroupInput with room for two renderers.
            var groupBuilder = VL.Core.Utils.CollectionBuilders.GetBuilder<global::Stride.Rendering.IGraphicsRendererBase>(GroupInput, 2);
            groupBuilder.Add(scalerRenderer);
            // Order in the spread: the scaler, which writes outputTexture, comes before the
            // read-back renderer, which reads it.
            groupBuilder.Add(readBackRenderer);
            VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase> groupInput = groupBuilder.Commit();
            VL.Stride.Rendering.GraphicsRendererGroup rendererGroup;
            // Group.Update turns the spread into one renderer group; the returned Group instance
            // is stored at the end.
            _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR group = Group.Update(groupInput, out rendererGroup);
            #endregion GroupRenderer
            #region Draw
            // The whole group is the renderer that gets scheduled.
            global::Stride.Rendering.IGraphicsRendererBase renderer = rendererGroup;
            bool schedule = true;
            _VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D scheduler = Scheduler;
            // schedule is the constant true, so Schedule runs on every call and its returned
            // instance replaces Scheduler.
            if (schedule)
            {
                scheduler = Scheduler.Schedule(renderer);
            }
            
            #endregion Draw
            // The four outputs are set before state is stored, so they are the same in both
            // branches below.
            Output_Out = image;
            Is_Blocking_Out = isBlocking;
            Readback_Time_Out = readbackTime;
            Result_Available_Out = resultAvailable;
            var _this = this;
            // Same copy-or-mutate rule as __WITH__, over the six fields Update can change; Scaler
            // is never replaced here.
            if (this.__GetContext__().IsImmutable)
            {
                // When every sub-node returned itself and the image is unchanged, no copy is made
                // and this is returned.
                var @this = (EqualityComparer<_VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy>.Default.Equals(computeTexture, this.ComputeTexture) && EqualityComparer<ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte>>.Default.Equals(readBack, this.ReadBack) && EqualityComparer<VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase>>.Default.Equals(groupInput, this.GroupInput) && EqualityComparer<_VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR>.Default.Equals(group, this.Group) && EqualityComparer<_VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D>.Default.Equals(scheduler, this.Scheduler) && EqualityComparer<VL.Lib.Basics.Imaging.IImage>.Default.Equals(image, this.Image));
                if (!@this)
                {
                    _this = new TextureToImage_V5rkdEbku2xLhp2yiawFb9(this);
                    _this.ComputeTexture = computeTexture;
                    _this.ReadBack = readBack;
                    _this.GroupInput = groupInput;
                    _this.Group = group;
                    _this.Scheduler = scheduler;
                    _this.Image = image;
                }
            }
            else
            {
                // Mutable context: sub-node instances, the group spread and the image are written
                // back in place.
                ComputeTexture = computeTexture;
                ReadBack = readBack;
                GroupInput = groupInput;
                Group = group;
                Scheduler = scheduler;
                Image = image;
            }
            return _this;
        }
        #endregion Calculation
        /// <summary>
        /// Returns this, then in the finally block disposes ComputeTexture, ReadBack, Group and
        /// Scheduler in that order. Scaler and Image are not disposed here.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t",
            PersistentId = "DSRa6mNxXYbOJlS0ATQTt4",
            Name = "Dispose")]
        [VL.Core.CompilerServices.NameAttribute(@"Dispose")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public TextureToImage_V5rkdEbku2xLhp2yiawFb9 Dispose_()
        {
            // Context is fetched before the try, so the disposal in the finally block does not
            // start if this call throws.
            __GetContext__();
            try
            {
                return this;
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ComputeTexture);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ReadBack);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Group);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Scheduler);
            }
        }
    
        /// <summary>
        /// Builds the scaler with the linear sampling pattern and mipmap false, then creates each
        /// sub-node under a sub-context whose ids and tracing number match the attribute of its
        /// field.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public TextureToImage_V5rkdEbku2xLhp2yiawFb9 __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] _VL_Lib_Core_.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to its limit,
            // instead of overflowing while nested nodes are created.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            global::Stride.Rendering.Images.SamplingPattern samplingPattern = DefaultSamplingPattern;
            bool mipmap = false;
            global::Stride.Rendering.Images.ImageScaler scaler = new global::Stride.Rendering.Images.ImageScaler(samplingPattern, mipmap);
            _VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy computeTexture = _VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy.Create(nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t","Mi2yc3JadVJAsatYzhBAm6",360513u));
            _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR group = _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR.Create(nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t","RoUdJiWQfrzT1EUpm4R7XA",360524u));
            _VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D scheduler = _VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D.Create(nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t","C3vNleT1qUWLEUswEFiqPV",360533u));
            ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte> readBack = ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte>.Create(nodeContext.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t","Sy6ajrWje5DC6rDEXjL3j5",360543u));
            // The fields are assigned only after every sub-node exists, so a failing Create leaves
            // this instance unchanged.
            var _ = this;
            Scaler = scaler;
            // Starts with a default image, so Output_Out has a value before the first read-back
            // result arrives.
            Image = _VL_Imaging_.Graphics.Imaging.Image._Operations_.CreateDefault();
            // Null spread; the first Update starts its builder from this.
            GroupInput = null;
            ComputeTexture = computeTexture;
            Group = group;
            Scheduler = scheduler;
            ReadBack = readBack;
            return _;
        }
        /// <summary>
        /// Fills every field without a node context: the sub-nodes come from their own
        /// CreateDefault, and Scaler stays at its type's default.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public TextureToImage_V5rkdEbku2xLhp2yiawFb9 __CreateDefault__()
        {
            var defaultNodeContext = VL.Core.NodeContext.Default;
            var _ = this;
            Scaler = default(global::Stride.Rendering.Images.ImageScaler);
            Image = _VL_Imaging_.Graphics.Imaging.Image._Operations_.CreateDefault();
            GroupInput = null;
            ComputeTexture = _VL_Stride_Graphics_.Stride.Textures.ComputeTexture2D_Vao5mu9muXYOjpaceyFIMy.CreateDefault();
            ReadBack = ReadBackTexture_GQP3tvG4YN6Nq4eGbxf7kT<byte>.CreateDefault();
            Group = _VL_Stride_Rendering_.Stride.Rendering.Group_JjpUJ7D6yd9L6tZwkMXdAR.CreateDefault();
            Scheduler = _VL_Stride_Games_.Stride.Utils.RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D.CreateDefault();
            return _;
        }
        /// <summary>
        /// IDisposable path: makes this node's service registry current when none is current, then
        /// runs Dispose_.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                // Dispose_ returns this; the value is discarded here.
                this.Dispose_();
            }
        }
    }
}
