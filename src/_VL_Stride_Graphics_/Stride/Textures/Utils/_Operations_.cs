/*
 * Static helpers for Stride textures: they read a texture's properties, compare two textures,
 * record a copy between them, and substitute size, pixel format or flags values. TextureInfo is
 * the shared core. It guards every property read with IsAssigned and returns zeros, a None format
 * and a default handle when nothing is assigned. CanCopyTo calls TextureInfo once per texture and
 * ANDs the results, and CopyTextureSafe records CommandList.Copy only when that combined check
 * passes. Several methods take their fallback or comparison value from the public static fields at
 * the end of the class, so assigning one of those fields changes every later call that reads it.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace _VL_Stride_Graphics_.Stride.Textures.Utils
{
    public static partial class _Operations_
    {
        /// <summary>
        /// Builds an Int2 from Size and Replace Size one axis at a time. Each X component goes
        /// through ReplaceValue and then EnsureOne, and each Y component does the same. The two
        /// results are then combined again in X, Y order. The axes never interact, so any change to
        /// ReplaceValue or EnsureOne affects both axes in the same way.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "ShUXDMoHVk6N1pWzepG630")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void ReplaceSize([global::VL.Core.Import.PinAttribute(Name = "Size" )] global::Stride.Core.Mathematics.Int2 Size_In, [global::VL.Core.Import.PinAttribute(Name = "Replace Size" )] global::Stride.Core.Mathematics.Int2 Replace_Size_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out global::Stride.Core.Mathematics.Int2 Output_Out)
        {
            // Root context, used only to derive the sub-context that Int2.Create needs at the end.
            var nodeContext = global::VL.Core.NodeContext.CurrentRoot;
            int var0, var1;
            // var0 and var1 are X and Y of Replace Size; var2 and var3 below are X and Y of Size.
            _CoreLibBasics_.Primitive.Int2._Operations_.Split(Replace_Size_In, out var0, out var1);
            int var2, var3;
            _CoreLibBasics_.Primitive.Int2._Operations_.Split(Size_In, out var2, out var3);
            int var4;
            // Size.X is passed first and Replace Size.X second; the Y call below keeps the same
            // argument order.
            ReplaceValue<int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(var2, var0, out var4);
            int var5;
            ReplaceValue<int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(var3, var1, out var5);
            int var6;
            // EnsureOne is applied to Y before X here, but the results are not mixed up: var6
            // comes from Y and var7 from X.
            global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Utils._Operations_.EnsureOne<int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(var5, out var6);
            int var7;
            global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Utils._Operations_.EnsureOne<int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(var4, out var7);
            global::Stride.Core.Mathematics.Int2 var8;
            // Create receives var7 first and var6 second, so the output's X comes from the X
            // pipeline and its Y from the Y pipeline.
            _CoreLibBasics_.Primitive.Int2._Operations_.Create(nodeContext.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "TYcT5cUm8OGSVWYNUmaqmm"), var7, var6, out var8);
            global::Stride.Core.Mathematics.Int2 var9 = var8;
            Output_Out = var9;
        }
        
        /// <summary>
        /// Chooses between Input and New Format by comparing New Format with the value that
        /// __slot_TQmigsZ5UTdQJRB5skfDfC deserializes from "None". The comparison result drives
        /// Switch_Boolean, with Input as the first candidate and New Format as the second. The
        /// comparison value sits in a public static field, so reassigning it changes which New
        /// Format values select the other branch.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "Q79nYpG7p4yPkCIzJE4CH8")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void ReplaceFormat([global::VL.Core.Import.PinAttribute(Name = "Input" )] global::Stride.Graphics.PixelFormat Input_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute(@"None", false)] [global::VL.Core.Import.PinAttribute(Name = "New Format" )] global::Stride.Graphics.PixelFormat New_Format_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out global::Stride.Graphics.PixelFormat Output_Out)
        {
            var var0 = __slot_TQmigsZ5UTdQJRB5skfDfC;
            // True whenever New Format differs from the slot value; with the slot untouched, that
            // means any format other than the one parsed from "None".
            bool var1 = ! (New_Format_In == var0);
            var var2 = Input_In;
            var var3 = New_Format_In;
            global::Stride.Graphics.PixelFormat var4;
            // Switch_Boolean takes the flag and then the two candidates; keep Input before New
            // Format, because the order decides which candidate goes with which flag value.
            _CoreLibBasics_.Control._Operations_.Switch_Boolean<global::Stride.Graphics.PixelFormat>(var1, var2, var3, out var4);
            global::Stride.Graphics.PixelFormat var5 = var4;
            Output_Out = var5;
        }
        
        /// <summary>
        /// Returns Input.ArraySize, or the slot value 1 when IsAssigned reports no texture. A null
        /// input therefore gives 1 and the property is never read on it. IsDisposed is not checked,
        /// so an assigned but disposed texture still takes the property branch.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "LjgXO3O9Fx5ON0lbDSTu0x")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void GetArraySize([global::VL.Core.Import.PinAttribute(Name = "Input" )] global::Stride.Graphics.Texture Input_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out int Output_Out)
        {
            var var0 = __slot_VIqxSbYzcVyOGop3VTNhFR;
            bool var1, var2;
            // The first IsAssigned output selects the branch below.
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out var1, out var2);
            var var3 = Input_In;
            int var4;
            if (var1)
            {
                var4 = var3.ArraySize;
            }
            else
            {
                // Fallback from __slot_VIqxSbYzcVyOGop3VTNhFR, which starts at 1; reassigning that
                // field changes the result for every null input.
                var4 = var0;
            }
            int var5 = var4;
            Output_Out = var5;
        }
        
        /// <summary>
        /// Compares two textures field by field, running TextureInfo on each. Properties Equals is
        /// true only when Size (width and height), Depth, the BlockSize of each Format, MipLevels
        /// and ArraySize all match and both textures report Loaded. The shared handle does not
        /// enter the comparison. Reference Equals comes from Object OperatorEquals on the two
        /// inputs and is returned on its own, not folded into Properties Equals. For example, two
        /// 512x512 textures whose different formats have equal BlockSize pass, while 512x512
        /// against 512x256 fails on Size.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "JWkmFm8iG1lLJTMBnF2j2w")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void CanCopyTo([global::VL.Core.Import.PinAttribute(Name = "From" )] global::Stride.Graphics.Texture From_In, [global::VL.Core.Import.PinAttribute(Name = "To" )] global::Stride.Graphics.Texture To_In, [global::VL.Core.Import.PinAttribute(Name = "Properties Equals" )] out bool Properties_Equals_Out, [global::VL.Core.Import.PinAttribute(Name = "Reference Equals" )] out bool Reference_Equals_Out)
        {
            global::Stride.Graphics.Texture var0;
            global::Stride.Core.Mathematics.Int2 var1;
            int var2, var3, var4;
            global::Stride.Graphics.PixelFormat var5;
            int var6, var7;
            nint var8;
            bool var9;
            // From's fields land as var1 size, var4 depth, var5 format, var6 mip levels, var7
            // array size and var9 loaded; the separate width, height and handle outputs are not
            // compared.
            TextureInfo(From_In, out var0, out var1, out var2, out var3, out var4, out var5, out var6, out var7, out var8, out var9);
            var var10 = From_In;
            object var11 = To_In;
            bool var12;
            // To is widened to object for this comparison, and the result feeds only Reference
            // Equals.
            _CoreLibBasics_.Primitive.Object._Operations_.OperatorEquals(var10, var11, out var12);
            
            global::Stride.Graphics.Texture var13;
            global::Stride.Core.Mathematics.Int2 var14;
            int var15, var16, var17;
            global::Stride.Graphics.PixelFormat var18;
            int var19, var20;
            nint var21;
            bool var22;
            // To's matching fields land in var14, var17, var18, var19, var20 and var22, in the
            // same positions as From's.
            TextureInfo(To_In, out var13, out var14, out var15, out var16, out var17, out var18, out var19, out var20, out var21, out var22);
            bool var23 = (var1 == var14);
            bool var24;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorEquals(var4, var17, out var24);
            // Formats are compared by the BlockSize each one reports, not by enum value, so two
            // different formats with equal block size count as matching.
            int var25 = global::Stride.Graphics.PixelFormatExtensions.BlockSize(var5);
            int var26 = global::Stride.Graphics.PixelFormatExtensions.BlockSize(var18);
            bool var27;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorEquals(var25, var26, out var27);
            bool var28;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorEquals(var6, var19, out var28);
            bool var29;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorEquals(var7, var20, out var29);
            bool var30;
            // The AND chain starts with size and depth, then folds in block size, mip levels,
            // array size and each texture's Loaded flag from TextureInfo, so a single false
            // anywhere makes Properties Equals false.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(var23, var24, out var30);
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(var30, var27, out var30);
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(var30, var28, out var30);
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(var30, var29, out var30);
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(var30, var9, out var30);
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(var30, var22, out var30);
            bool var31 = var30;
            bool var32 = var12;
            Properties_Equals_Out = var31;
            Reference_Equals_Out = var32;
        }
        
        /// <summary>
        /// Runs CanCopyTo on Source and Destination and records the copy through Command List only
        /// when Properties Equals is true. Success reports that same flag. CanCopyTo's Reference
        /// Equals output does not take part in the decision. When the check fails nothing is
        /// recorded and Success is false, so callers can branch on Success without inspecting the
        /// textures themselves.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "M9TI1pmpjjFPYhdYbTSVvJ")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void CopyTextureSafe([global::VL.Core.Import.PinAttribute(Name = "Command List" )] global::Stride.Graphics.CommandList Command_List_In, [global::VL.Core.Import.PinAttribute(Name = "Source" )] global::Stride.Graphics.Texture Source_In, [global::VL.Core.Import.PinAttribute(Name = "Destination" )] global::Stride.Graphics.Texture Destination_In, [global::VL.Core.Import.PinAttribute(Name = "Success" )] out bool Success_Out)
        {
            var var0 = Source_In;
            var var1 = Destination_In;
            bool var2, var3;
            CanCopyTo(var0, var1, out var2, out var3);
            var var4 = Command_List_In;
            var var5 = Source_In;
            var var6 = Destination_In;
            // The command list is used only inside this branch, so a pair that fails the property
            // check never reaches Copy.
            if (var2)
            {
                var4.Copy(var5, var6);
            }
            bool var7 = var2;
            Success_Out = var7;
        }
        
        /// <summary>
        /// Same selection pattern as ReplaceFormat, applied to TextureFlags. New Flags is compared
        /// with the value that __slot_PpbBqiiZuzgM93Z4VRbyRv deserializes from "None", and the
        /// result drives Switch_Boolean between Input and New Flags.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "V4VIA0AEeWdLPoVpjZ3H99")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void ReplaceFlags([global::VL.Core.Import.PinAttribute(Name = "Input" )] global::Stride.Graphics.TextureFlags Input_In, [global::VL.Core.Import.PinAttribute(Name = "New Flags" )] global::Stride.Graphics.TextureFlags New_Flags_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out global::Stride.Graphics.TextureFlags Output_Out)
        {
            var var0 = __slot_PpbBqiiZuzgM93Z4VRbyRv;
            // Exact equality on the whole flags value, not a test of single bits; a combined value
            // differs from the slot unless every bit matches.
            bool var1 = ! (New_Flags_In == var0);
            var var2 = Input_In;
            var var3 = New_Flags_In;
            global::Stride.Graphics.TextureFlags var4;
            _CoreLibBasics_.Control._Operations_.Switch_Boolean<global::Stride.Graphics.TextureFlags>(var1, var2, var3, out var4);
            global::Stride.Graphics.TextureFlags var5 = var4;
            Output_Out = var5;
        }
        
        /// <summary>
        /// Passes Input through and reports whether it carries a non-zero SharedHandle. Exists is
        /// the IsAssigned result alone, with no IsDisposed check, unlike TextureInfo's Loaded. For
        /// a null input Is Shared is false and Shared Handle is the default IntPtr. For an assigned
        /// texture whose handle is zero, Exists is true and Is Shared is false.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "KfJxLXLsiIaPZPJy5CDOwB")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void IsShared([global::VL.Core.Import.PinAttribute(Name = "Input" )] global::Stride.Graphics.Texture Input_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out global::Stride.Graphics.Texture Output_Out, [global::VL.Core.Import.PinAttribute(Name = "Is Shared" )] out bool Is_Shared_Out, [global::VL.Core.Import.PinAttribute(Name = "Shared Handle" )] out nint Shared_Handle_Out, [global::VL.Core.Import.PinAttribute(Name = "Exists" )] out bool Exists_Out)
        {
            var var0 = Input_In;
            bool var1, var2;
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out var1, out var2);
            bool var3;
            nint var4;
            global::Stride.Graphics.Texture var5;
            bool var6;
            nint var7;
            bool var8;
            if (var1)
            {
                // The handle is read once and reused for both the comparison and the Shared Handle
                // output.
                nint var9 = var0.SharedHandle;
                nint var10;
                _CoreLibBasics_.Primitive.IntPtr._Operations_.Zero(out var10);
                bool var11;
                // NE against the zero pointer becomes Is Shared: a handle of 0 gives false, and
                // any other value gives true.
                _CoreLibBasics_.Primitive.IntPtr._Operations_.NE(var9, var10, out var11);
                var3 = var11;
                var4 = var9;
            }
            else
            {
                var3 = false;
                var4 = _CoreLibBasics_.Primitive.IntPtr._Operations_.CreateDefault();
            }
            var5 = Input_In;
            var6 = var1;
            var7 = var4;
            var8 = var3;
            Output_Out = var5;
            Is_Shared_Out = var8;
            Shared_Handle_Out = var7;
            Exists_Out = var6;
        }
        
        /// <summary>
        /// Central property reader, also used by CanCopyTo. When IsAssigned succeeds it reads
        /// Width, Height (also packed into Size), Depth, Format, MipLevels, ArraySize, SharedHandle
        /// and IsDisposed from Input. Otherwise every number is 0, Size is the default Int2, Format
        /// is the slot's PixelFormat.None and the handle is the default IntPtr. Loaded is built
        /// with ANDNOT from the assigned flag and IsDisposed. Input passes through unchanged. For
        /// example, a 1920x1080 texture gives Size (1920, 1080), Width 1920 and Height 1080.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "NL2mFxRU2YNOsqbStUNSOC")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)1)]
        public static void TextureInfo([global::VL.Core.Import.PinAttribute(Name = "Input" )] global::Stride.Graphics.Texture Input_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out global::Stride.Graphics.Texture Output_Out, [global::VL.Core.Import.PinAttribute(Name = "Size" )] out global::Stride.Core.Mathematics.Int2 Size_Out, [global::VL.Core.Import.PinAttribute(Name = "Width" )] out int Width_Out, [global::VL.Core.Import.PinAttribute(Name = "Height" )] out int Height_Out, [global::VL.Core.Import.PinAttribute(Name = "Depth" )] out int Depth_Out, [global::VL.Core.Import.PinAttribute(Name = "Format" )] out global::Stride.Graphics.PixelFormat Format_Out, [global::VL.Core.Import.PinAttribute(Name = "Mip Levels" )] out int Mip_Levels_Out, [global::VL.Core.Import.PinAttribute(Name = "Array Size" )] out int Array_Size_Out, [global::VL.Core.Import.PinAttribute(Name = "Shared Handle" )] out nint Shared_Handle_Out, [global::VL.Core.Import.PinAttribute(Name = "Loaded" )] out bool Loaded_Out)
        {
            var nodeContext = global::VL.Core.NodeContext.CurrentRoot;
            var var0 = __slot_BzDlKOr78Z3MzsYYOcQYAs;
            var var1 = Input_In;
            var var2 = Input_In;
            bool var3, var4;
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out var3, out var4);
            var var5 = Input_In;
            var var6 = Input_In;
            var var7 = Input_In;
            var var8 = Input_In;
            var var9 = Input_In;
            var var10 = Input_In;
            
            global::Stride.Core.Mathematics.Int2 var11;
            int var12, var13, var14;
            global::Stride.Graphics.PixelFormat var15;
            int var16, var17;
            nint var18;
            bool var19;
            bool var21, var22;
            int var23, var24, var25;
            global::Stride.Graphics.PixelFormat var26;
            int var27, var28;
            nint var29;
            global::Stride.Core.Mathematics.Int2 var30;
            // Properties of an assigned texture are read even when it is disposed; only Loaded
            // takes IsDisposed into account.
            if (var3)
            {
                int var31 = var1.Width;
                int var32 = var2.Height;
                global::Stride.Core.Mathematics.Int2 var33;
                // Size is built from the same Width and Height values written to the separate
                // outputs, so the three always agree.
                _CoreLibBasics_.Primitive.Int2._Operations_.Create(nodeContext.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "OseD9ro07L4N2ndz3G1wiO"), var31, var32, out var33);
                var13 = var32;
                var11 = var33;
                var12 = var31;
                var15 = var7.Format;
                var17 = var8.ArraySize;
                var18 = var9.SharedHandle;
                var14 = var5.Depth;
                var16 = var10.MipLevels;
                var19 = var10.IsDisposed;
            }
            else
            {
                // Null branch: zeros and defaults give every out parameter a value without
                // touching the texture.
                var11 = default(global::Stride.Core.Mathematics.Int2);
                var12 = 0;
                var13 = 0;
                var14 = 0;
                // The format comes from __slot_BzDlKOr78Z3MzsYYOcQYAs, so reassigning that field
                // changes the format reported for null inputs.
                var15 = var0;
                var16 = 0;
                var17 = 0;
                var18 = _CoreLibBasics_.Primitive.IntPtr._Operations_.CreateDefault();
                var19 = false;
            }
            var var34 = Input_In;
            // Loaded is the assigned flag ANDNOT IsDisposed; the null branch sets IsDisposed to
            // false, so there only the assigned flag varies.
            _CoreLibBasics_.Primitive.Boolean._Operations_.ANDNOT(var3, var19, out var21);
            var22 = var21;
            var23 = var12;
            var24 = var13;
            var25 = var14;
            var26 = var15;
            var27 = var16;
            var28 = var17;
            var29 = var18;
            var30 = var11;
            Output_Out = var34;
            Size_Out = var30;
            Width_Out = var23;
            Height_Out = var24;
            Depth_Out = var25;
            Format_Out = var26;
            Mip_Levels_Out = var27;
            Array_Size_Out = var28;
            Shared_Handle_Out = var29;
            Loaded_Out = var22;
        }
        
        /// <summary>
        /// Reduced form of TextureInfo that returns only Size, Width, Height and Format. Here
        /// Loaded is the IsAssigned result alone, so a disposed texture that is still referenced
        /// reports Loaded true, whereas TextureInfo folds in IsDisposed. For a null input it
        /// returns zeros, the default Int2 and the format in __slot_V2lZGvV8Fn3L4SCWZzEIzI.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "RP4OHPlK0XCOM92zuTmTG9")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.NameAttribute("TextureInfo (Basic)")]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)1)]
        public static void TextureInfo_Basic([global::VL.Core.Import.PinAttribute(Name = "Input" )] global::Stride.Graphics.Texture Input_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out global::Stride.Graphics.Texture Output_Out, [global::VL.Core.Import.PinAttribute(Name = "Size" )] out global::Stride.Core.Mathematics.Int2 Size_Out, [global::VL.Core.Import.PinAttribute(Name = "Width" )] out int Width_Out, [global::VL.Core.Import.PinAttribute(Name = "Height" )] out int Height_Out, [global::VL.Core.Import.PinAttribute(Name = "Format" )] out global::Stride.Graphics.PixelFormat Format_Out, [global::VL.Core.Import.PinAttribute(Name = "Loaded" )] out bool Loaded_Out)
        {
            var nodeContext = global::VL.Core.NodeContext.CurrentRoot;
            var var0 = __slot_V2lZGvV8Fn3L4SCWZzEIzI;
            var var1 = Input_In;
            bool var2, var3;
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out var2, out var3);
            var var4 = Input_In;
            var var5 = Input_In;
            
            global::Stride.Core.Mathematics.Int2 var6;
            int var7, var8;
            global::Stride.Graphics.PixelFormat var9;
            if (var2)
            {
                int var11 = var4.Width;
                int var12 = var5.Height;
                global::Stride.Core.Mathematics.Int2 var13;
                // Size uses the same Width and Height values as the separate outputs, under its
                // own sub-context id.
                _CoreLibBasics_.Primitive.Int2._Operations_.Create(nodeContext.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "QtKpc5o6J90IBEEfrPIPQw"), var11, var12, out var13);
                var8 = var12;
                var6 = var13;
                var7 = var11;
                var9 = var1.Format;
            }
            else
            {
                var6 = default(global::Stride.Core.Mathematics.Int2);
                var7 = 0;
                var8 = 0;
                var9 = var0;
            }
            var var14 = Input_In;
            // IsDisposed is never read, so Loaded mirrors the assigned flag directly.
            bool var15 = var2;
            global::Stride.Core.Mathematics.Int2 var16 = var6;
            int var17 = var7;
            int var18 = var8;
            global::Stride.Graphics.PixelFormat var19 = var9;
            Output_Out = var14;
            Size_Out = var16;
            Width_Out = var17;
            Height_Out = var18;
            Format_Out = var19;
            Loaded_Out = var15;
        }
        
        /// <summary>
        /// Reports the view and the resource dimensions and formats of Input. View Size and View
        /// Format come from ViewWidth, ViewHeight and ViewFormat; Resource Size and Resource Format
        /// come from Width, Height and Format. The two pairs are read from separate properties, so
        /// callers should not treat one as a copy of the other. Exists is the assigned flag ANDNOT
        /// IsDisposed, like TextureInfo's Loaded. For a null input both sizes are the default Int2
        /// and both formats are PixelFormat.None, written inline rather than taken from a slot
        /// field.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "SLW8VbGFElnNY2VR3ayFNY")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void Info([global::VL.Core.Import.PinAttribute(Name = "Input" )] global::Stride.Graphics.Texture Input_In, [global::VL.Core.Import.PinAttribute(Name = "Output" )] out global::Stride.Graphics.Texture Output_Out, [global::VL.Core.Import.PinAttribute(Name = "View Size" )] out global::Stride.Core.Mathematics.Int2 View_Size_Out, [global::VL.Core.Import.PinAttribute(Name = "View Format" )] out global::Stride.Graphics.PixelFormat View_Format_Out, [global::VL.Core.Import.PinAttribute(Name = "Resource Size" )] out global::Stride.Core.Mathematics.Int2 Resource_Size_Out, [global::VL.Core.Import.PinAttribute(Name = "Resource Format" )] out global::Stride.Graphics.PixelFormat Resource_Format_Out, [global::VL.Core.Import.PinAttribute(Name = "Exists" )] out bool Exists_Out)
        {
            var nodeContext = global::VL.Core.NodeContext.CurrentRoot;
            var var0 = Input_In;
            bool var1, var2;
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out var1, out var2);
            var var3 = Input_In;
            var var4 = Input_In;
            var var5 = Input_In;
            var var6 = Input_In;
            var var7 = Input_In;
            var var8 = Input_In;
            
            global::Stride.Core.Mathematics.Int2 var9;
            global::Stride.Graphics.PixelFormat var10;
            global::Stride.Core.Mathematics.Int2 var11;
            global::Stride.Graphics.PixelFormat var12;
            bool var13;
            bool var15, var16;
            global::Stride.Core.Mathematics.Int2 var17, var18;
            global::Stride.Graphics.PixelFormat var19, var20;
            // As in TextureInfo, properties are read from an assigned texture even when it is
            // disposed; only Exists reflects IsDisposed.
            if (var1)
            {
                int var21 = var3.ViewWidth;
                int var22 = var4.ViewHeight;
                global::Stride.Core.Mathematics.Int2 var23;
                // Each Int2.Create call gets its own sub-context id, so the view size and the
                // resource size are built under separate contexts.
                _CoreLibBasics_.Primitive.Int2._Operations_.Create(nodeContext.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "GvTR87HTVnnWd9VwAnNh7i"), var21, var22, out var23);
                var9 = var23;
                var10 = var0.ViewFormat;
                int var24 = var5.Width;
                int var25 = var6.Height;
                global::Stride.Core.Mathematics.Int2 var26;
                _CoreLibBasics_.Primitive.Int2._Operations_.Create(nodeContext.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "HwYSFSOc2A8WStl7ZrKzvu"), var24, var25, out var26);
                var11 = var26;
                var12 = var7.Format;
                var13 = var8.IsDisposed;
            }
            else
            {
                var9 = default(global::Stride.Core.Mathematics.Int2);
                var10 = global::Stride.Graphics.PixelFormat.None;
                var11 = default(global::Stride.Core.Mathematics.Int2);
                var12 = global::Stride.Graphics.PixelFormat.None;
                var13 = false;
            }
            var var27 = Input_In;
            // Exists is computed the same way as Loaded in TextureInfo: assigned flag ANDNOT
            // IsDisposed.
            _CoreLibBasics_.Primitive.Boolean._Operations_.ANDNOT(var1, var13, out var15);
            var16 = var15;
            var17 = var9;
            var18 = var11;
            var19 = var12;
            var20 = var10;
            Output_Out = var27;
            View_Size_Out = var17;
            View_Format_Out = var20;
            Resource_Size_Out = var18;
            Resource_Format_Out = var19;
            Exists_Out = var16;
        }
        
        /// <summary>
        /// Comparison value for ReplaceFormat, deserialized from the string "None" when the type
        /// initializes; the field is public and writable, and ReplaceFormat reads it on every call.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "TQmigsZ5UTdQJRB5skfDfC", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __slot_TQmigsZ5UTdQJRB5skfDfC = global::VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("None", false, "Dky5PMnuvcKN4CxmfNs7Uv", "TQmigsZ5UTdQJRB5skfDfC");
        
        /// <summary>
        /// Array size that GetArraySize returns when no texture is assigned; starts at 1.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "VIqxSbYzcVyOGop3VTNhFR", IsAutoGenerated = true)]
        public static int __slot_VIqxSbYzcVyOGop3VTNhFR = 1;
        
        /// <summary>
        /// Comparison value for ReplaceFlags, deserialized from "None" in the same way as the
        /// format field above.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "PpbBqiiZuzgM93Z4VRbyRv", IsAutoGenerated = true)]
        public static global::Stride.Graphics.TextureFlags __slot_PpbBqiiZuzgM93Z4VRbyRv = global::VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.TextureFlags>("None", false, "Dky5PMnuvcKN4CxmfNs7Uv", "PpbBqiiZuzgM93Z4VRbyRv");
        
        /// <summary>
        /// Format that TextureInfo reports for a null input.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "BzDlKOr78Z3MzsYYOcQYAs", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __slot_BzDlKOr78Z3MzsYYOcQYAs = global::Stride.Graphics.PixelFormat.None;
        
        /// <summary>
        /// Format that TextureInfo_Basic reports for a null input; it is a separate field from
        /// TextureInfo's, so each can be reassigned without affecting the other.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "V2lZGvV8Fn3L4SCWZzEIzI", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __slot_V2lZGvV8Fn3L4SCWZzEIzI = global::Stride.Graphics.PixelFormat.None;
    }
}
