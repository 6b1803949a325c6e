/*
 * Provides the adaptive implementations and default-creation lookups used by the texture effect
 * patches. The struct fulfils one default-creation interface for Texture and four arithmetic
 * interfaces for Vector2. Each of its static methods copies its inputs to locals, forwards them to
 * the matching library operation, and passes that operation's out value straight back. The static
 * lookup class offers four CreateDefault overloads, one per utility node type. Each overload
 * delegates to that type's own static CreateDefault.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Stride.Rendering;
using Stride.Engine;
using Stride.Graphics;
using Stride.Core.Mathematics;
using Stride.Core;
using Stride.Rendering.Materials;
using Stride.Shaders;

using VL.Lib.Collections;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.Import;
using Stride.Games;
using Stride.Rendering.Images;

namespace _VL_Stride_Rendering_TextureFX_ {
    /// <summary>
    /// The five interfaces are satisfied by the static methods below, one method per interface, and
    /// the struct carries no fields, so any instance has no state of its own.
    /// </summary>
    public struct __AdaptiveImplementations__BzGvoB2aLhzP7WO4jVw5sI : 
     _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Graphics.Texture>,
     _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector2>,
     _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::Stride.Core.Mathematics.Vector2>,
     _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<global::Stride.Core.Mathematics.Vector2>,
     _CoreLibBasics_.Math.IAdaptiveOperatorDivide<global::Stride.Core.Mathematics.Vector2>
    {
        public static void CreateDefault(
           out global::Stride.Graphics.Texture @Output_Out
        )
        {
            global::Stride.Graphics.Texture defaultTexture;
            // The output is whatever the generic default helper yields for Texture; this method
            // neither allocates nor inspects a texture.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.Texture>(
                out defaultTexture
            );
            Output_Out = defaultTexture;
        }
        public static void OperatorMinus(
           global::Stride.Core.Mathematics.Vector2 @Input_In,
           global::Stride.Core.Mathematics.Vector2 @Input_2_In,
           out global::Stride.Core.Mathematics.Vector2 @Output_Out
        )
        {
            global::Stride.Core.Mathematics.Vector2 left = Input_In;
            global::Stride.Core.Mathematics.Vector2 right = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 difference;
            // The argument order is kept, so the result is Input minus Input 2 and not the
            // reverse.
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(
                left, right,
                out difference
            );
            Output_Out = difference;
        }
        public static void OperatorPlus(
           global::Stride.Core.Mathematics.Vector2 @Input_In,
           global::Stride.Core.Mathematics.Vector2 @Input_2_In,
           out global::Stride.Core.Mathematics.Vector2 @Output_Out
        )
        {
            global::Stride.Core.Mathematics.Vector2 left = Input_In;
            global::Stride.Core.Mathematics.Vector2 right = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 sum;
            // This method adds nothing to the library operation; the sum it returns is passed
            // through unchanged.
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus(
                left, right,
                out sum
            );
            Output_Out = sum;
        }
        public static void OperatorMultiply(
           global::Stride.Core.Mathematics.Vector2 @Input_In,
           global::Stride.Core.Mathematics.Vector2 @Input_2_In,
           out global::Stride.Core.Mathematics.Vector2 @Output_Out
        )
        {
            global::Stride.Core.Mathematics.Vector2 left = Input_In;
            global::Stride.Core.Mathematics.Vector2 right = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 product;
            // The product is passed on as computed by the library operation, with no extra scaling
            // or clamping here.
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply(
                left, right,
                out product
            );
            Output_Out = product;
        }
        public static void OperatorDivide(
           global::Stride.Core.Mathematics.Vector2 @Input_In,
           global::Stride.Core.Mathematics.Vector2 @Input_2_In,
           out global::Stride.Core.Mathematics.Vector2 @Output_Out
        )
        {
            global::Stride.Core.Mathematics.Vector2 left = Input_In;
            global::Stride.Core.Mathematics.Vector2 right = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 quotient;
            // The divisor is not checked for zero here, so what a zero component produces depends
            // entirely on the library operation.
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide(
                left, right,
                out quotient
            );
            Output_Out = quotient;
        }
    }
    /// <summary>
    /// The four overloads differ only in their out parameter type, so the compiler chooses one from
    /// the declared type of the variable passed as the out argument.
    /// </summary>
    public static class __AdaptiveNodeLookup__BzGvoB2aLhzP7WO4jVw5sI
    {
        public static void CreateDefault(
        out _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.TextureFXDrawer_C @Output_Out
        )
        {
            // The drawer returned is the one built by the type's own default factory; no settings
            // are applied here.
            _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.TextureFXDrawer_C drawer = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.TextureFXDrawer_C.CreateDefault();
            Output_Out = drawer;
        }
        public static void CreateDefault(
        out _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Resize_Relative_C @Output_Out
        )
        {
            // Delegates to the type's default factory, so any defaults come from that type and not
            // from this lookup.
            _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Resize_Relative_C resizeRelative = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Resize_Relative_C.CreateDefault();
            Output_Out = resizeRelative;
        }
        public static void CreateDefault(
        out _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_UV_C @Output_Out
        )
        {
            // The default instance is passed on as created, without further setup or configuration
            // here.
            _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_UV_C cropUv = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_UV_C.CreateDefault();
            Output_Out = cropUv;
        }
        public static void CreateDefault(
        out _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_C @Output_Out
        )
        {
            // Like the other overloads, this one only forwards the default factory's result
            // through the out parameter.
            _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_C crop = _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils.Crop_C.CreateDefault();
            Output_Out = crop;
        }
    }
}
