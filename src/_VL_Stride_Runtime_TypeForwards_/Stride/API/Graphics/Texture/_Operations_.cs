/*
 * Exposes Stride texture operations as VL nodes: each method copies its input pins into locals,
 * calls one Stride or VL.Stride routine, and writes the result to its out pin. CloneWithOptions
 * builds a new texture from the source's texture description and view description, each rewritten
 * by the matching TextureDescription and TextureViewDescription operation. ViewSize reports the
 * view dimensions and format, with fixed fallback values when the input is not assigned. The async
 * members return their Task without awaiting it, so completion, exceptions and cancellation reach
 * whoever consumes the task. The methods keep no shared state and can be called in any order.
 */
#pragma warning disable CS1591

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.Texture
{
    public static class _Operations_
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "IsGqAeb6r72MIcSa5INqyT")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        public static void CloneWithOptions([VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::Stride.Graphics.Texture Input_In, [VL.Core.Import.PinAttribute(Name = "Format")] global::Stride.Graphics.PixelFormat Format_In, [VL.Core.Import.PinAttribute(Name = "Flags")] global::Stride.Graphics.TextureFlags Flags_In, [VL.Core.Import.PinAttribute(Name = "Usage")] global::Stride.Graphics.GraphicsResourceUsage Usage_In, [VL.Core.Import.PinAttribute(Name = "Options")] global::Stride.Graphics.TextureOptions Options_In, [VL.Core.Import.PinAttribute(Name = "Result")] out global::Stride.Graphics.Texture Result_Out)
        {
            
            // The device is read from the source first, so a null Input throws
            // NullReferenceException here, before any description is read; the clone is created on
            // the same device as the source.
            global::Stride.Graphics.GraphicsDevice device = Input_In.GraphicsDevice;
            global::Stride.Graphics.Texture source = Input_In;
            global::Stride.Graphics.TextureViewDescription viewDescription = source.ViewDescription;
            global::Stride.Graphics.TextureDescription description = source.Description;
            global::Stride.Graphics.PixelFormat format = Format_In;
            global::Stride.Graphics.TextureFlags flags = Flags_In;
            global::Stride.Graphics.GraphicsResourceUsage usage = Usage_In;
            global::Stride.Graphics.TextureOptions options = Options_In;
            global::Stride.Graphics.TextureDescription clonedDescription;
            // The texture description and the view description are rewritten separately; the view
            // operation below takes flags before format, the reverse of this call, so keep each
            // argument order as it is when editing.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.TextureDescription._Operations_.CloneWithOptions(description, format, flags, usage, options, out clonedDescription);
            // The view clone receives the same Flags and Format pin values as the texture clone.
            global::Stride.Graphics.TextureFlags viewFlags = Flags_In;
            global::Stride.Graphics.PixelFormat viewFormat = Format_In;
            global::Stride.Graphics.TextureViewDescription clonedViewDescription;
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.TextureViewDescription._Operations_.CloneWithOptions(viewDescription, viewFlags, viewFormat, out clonedViewDescription);
            global::Stride.Graphics.DataBox[] initialData;
            // Initial data stays null, so Texture.New gets no pixel data; nothing in this method
            // copies content from the source, only its descriptions.
            _CoreLibBasics_.Primitive.Object._Operations_.NULL(out initialData);
            // The new texture is not disposed here; whoever receives Result is responsible for it.
            global::Stride.Graphics.Texture clone = global::Stride.Graphics.Texture.New(device, clonedDescription, clonedViewDescription, initialData);
            Result_Out = clone;
        }
        
        /// <summary>
        /// Loads a texture file synchronously on the given device; when the pins are left unset,
        /// the serialized defaults are ShaderResource flags, Immutable usage and no sRGB loading.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Gem9IwlxMLePZjqG3FmKAc")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void Load([VL.Core.Import.PinAttribute(Name = "Device")] global::Stride.Graphics.GraphicsDevice Device_In, [VL.Core.Import.PinAttribute(Name = "File")] string File_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("ShaderResource", false)] [VL.Core.Import.PinAttribute(Name = "Texture Flags")] global::Stride.Graphics.TextureFlags Texture_Flags_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("Immutable", false)] [VL.Core.Import.PinAttribute(Name = "Usage")] global::Stride.Graphics.GraphicsResourceUsage Usage_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)] [VL.Core.Import.PinAttribute(Name = "Load As SRGB")] bool Load_As_SRGB_In, [VL.Core.Import.PinAttribute(Name = "Result")] out global::Stride.Graphics.Texture Result_Out)
        {
            
            global::Stride.Graphics.GraphicsDevice device = Device_In;
            string file = File_In;
            global::Stride.Graphics.TextureFlags flags = Texture_Flags_In;
            global::Stride.Graphics.GraphicsResourceUsage usage = Usage_In;
            bool loadAsSrgb = Load_As_SRGB_In;
            global::Stride.Graphics.Texture texture = VL.Stride.Graphics.TextureExtensions.Load(device, file, flags, usage, loadAsSrgb);
            Result_Out = texture;
        }
        
        /// <summary>
        /// Reports a texture's view size and view format, and passes the texture itself through on
        /// Output so nodes can be chained.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "OFjGPMJHg6cL27iGyheCDf")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        public static void ViewSize([VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::Stride.Graphics.Texture Input_In, [VL.Core.Import.PinAttribute(Name = "Output", IsState = true)] out global::Stride.Graphics.Texture Output_Out, [VL.Core.Import.PinAttribute(Name = "View Size")] out global::Stride.Core.Mathematics.Int2 View_Size_Out, [VL.Core.Import.PinAttribute(Name = "View Format")] out global::Stride.Graphics.PixelFormat View_Format_Out, [VL.Core.Import.PinAttribute(Name = "Exists")] out bool Exists_Out)
        {
            
            VL.Core.NodeContext rootContext = VL.Core.NodeContext.CurrentRoot;
            global::Stride.Graphics.Texture texture = Input_In;
            bool exists, gp;
            // exists chooses the branch below and is also sent to the Exists pin, so a (0, 0) size
            // can be told apart from a missing texture.
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out exists, out gp);
            global::Stride.Graphics.Texture widthSource = Input_In;
            global::Stride.Graphics.Texture heightSource = Input_In;
            global::Stride.Core.Mathematics.Int2 viewSize;
            global::Stride.Graphics.PixelFormat viewFormat;
            global::Stride.Graphics.Texture output;
            bool existsOutput;
            global::Stride.Core.Mathematics.Int2 viewSizeOutput;
            global::Stride.Graphics.PixelFormat viewFormatOutput;
            if (exists)
            {
                // Reads ViewWidth and ViewHeight, the dimensions of the texture's view; for
                // example a view of 1920 by 1080 gives View Size (1920, 1080).
                int viewWidth = widthSource.ViewWidth;
                int viewHeight = heightSource.ViewHeight;
                global::Stride.Core.Mathematics.Int2 createdViewSize;
                _CoreLibBasics_.Primitive.Int2._Operations_.Create(rootContext.CreateSubContext("TiJxb2oN2LtNWRy2MbJV6Q", "OSDBeYoOUiGNVcPhgkLi61"), viewWidth, viewHeight, out createdViewSize);
                viewSize = createdViewSize;
                viewFormat = texture.ViewFormat;
            }
            else
            {
                // When no texture is assigned, View Size is (0, 0) and View Format is
                // PixelFormat.None, and no property of the missing texture is read.
                viewSize = default(global::Stride.Core.Mathematics.Int2);
                viewFormat = global::Stride.Graphics.PixelFormat.None;
            }
            // Output is Input_In in both branches, including when it is null.
            output = Input_In;
            existsOutput = exists;
            viewSizeOutput = viewSize;
            viewFormatOutput = viewFormat;
            Output_Out = output;
            View_Size_Out = viewSizeOutput;
            View_Format_Out = viewFormatOutput;
            Exists_Out = existsOutput;
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "NagKq7t6unCL7aZmLAbCsw")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void CopyToStagingAsync([VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::Stride.Graphics.Texture Input_In, [VL.Core.Import.PinAttribute(Name = "Result")] out System.Threading.Tasks.Task<global::Stride.Graphics.Texture> Result_Out)
        {
            
            // The task is returned unawaited; the staging copy is the task's result once it
            // completes.
            System.Threading.Tasks.Task<global::Stride.Graphics.Texture> stagingTask = VL.Stride.Graphics.TextureExtensions.CopyToStagingAsync(Input_In);
            Result_Out = stagingTask;
        }
        
        /// <summary>
        /// T must be unmanaged; the task yields an IMemoryOwner&lt;T&gt;, which, like any
        /// IMemoryOwner, the receiver should dispose to give the memory back.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "L5hSkVg9RSxO9F7BmnwWZN")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void GetDataAsync<T>([VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::Stride.Graphics.Texture Input_In, [VL.Core.Import.PinAttribute(Name = "Result")] out System.Threading.Tasks.Task<System.Buffers.IMemoryOwner<T>> Result_Out) where T : unmanaged
        {
            
            System.Threading.Tasks.Task<System.Buffers.IMemoryOwner<T>> dataTask = VL.Stride.Graphics.TextureExtensions.GetDataAsync<T>(Input_In);
            Result_Out = dataTask;
        }
        
        /// <summary>
        /// Writes the texture to Filename using the given command list; the file type defaults to
        /// Png when the pin is unset, and nothing is returned.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "UCop4JqqiZEPP38jA3bQym")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void SaveStagingTexture([VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::Stride.Graphics.Texture Input_In, [VL.Core.Import.PinAttribute(Name = "Command List")] global::Stride.Graphics.CommandList Command_List_In, [VL.Core.Import.PinAttribute(Name = "Filename")] string Filename_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("Png", false)] [VL.Core.Import.PinAttribute(Name = "Image File Type")] VL.Stride.Graphics.TextureWriterFileType Image_File_Type_In)
        {
            
            global::Stride.Graphics.Texture texture = Input_In;
            global::Stride.Graphics.CommandList commandList = Command_List_In;
            string filename = Filename_In;
            VL.Stride.Graphics.TextureWriterFileType fileType = Image_File_Type_In;
            VL.Stride.Graphics.TextureExtensions.SaveStagingTexture(texture, commandList, filename, fileType);
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "EwV01IenFeGNgjUG36Njrz")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void LoadAsync([VL.Core.Import.PinAttribute(Name = "Device")] global::Stride.Graphics.GraphicsDevice Device_In, [VL.Core.Import.PinAttribute(Name = "File")] string File_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("ShaderResource", false)] [VL.Core.Import.PinAttribute(Name = "Texture Flags")] global::Stride.Graphics.TextureFlags Texture_Flags_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("Immutable", false)] [VL.Core.Import.PinAttribute(Name = "Usage")] global::Stride.Graphics.GraphicsResourceUsage Usage_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)] [VL.Core.Import.PinAttribute(Name = "Load As SRGB")] bool Load_As_SRGB_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute((string)null, false)] [VL.Core.Import.PinAttribute(Name = "Cancellation Token")] System.Threading.CancellationToken Cancellation_Token_In, [VL.Core.Import.PinAttribute(Name = "Result")] out System.Threading.Tasks.Task<global::Stride.Graphics.Texture> Result_Out)
        {
            
            global::Stride.Graphics.GraphicsDevice device = Device_In;
            string file = File_In;
            global::Stride.Graphics.TextureFlags flags = Texture_Flags_In;
            global::Stride.Graphics.GraphicsResourceUsage usage = Usage_In;
            bool loadAsSrgb = Load_As_SRGB_In;
            System.Threading.CancellationToken cancellationToken = Cancellation_Token_In;
            // Takes the same defaults as Load; the cancellation token is handed on unchanged, and
            // this method only forwards it and returns the task.
            System.Threading.Tasks.Task<global::Stride.Graphics.Texture> loadTask = VL.Stride.Graphics.TextureExtensions.LoadAsync(device, file, flags, usage, loadAsSrgb, cancellationToken);
            Result_Out = loadTask;
        }
        
    }
}
