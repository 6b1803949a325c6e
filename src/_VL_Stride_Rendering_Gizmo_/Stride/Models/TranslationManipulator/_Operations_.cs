/*
 * Builds the translation-handle model: three boxes, each reaching from the origin to Length along
 * its own axis, with a cross-section of Thickness times Length. The size vectors for X, Y and Z
 * are assembled first. They are then walked in lockstep with the half-unit centres in
 * `__slot_V5JKaO0eDySLE1iKuaBpeJ`, and both centre and size are multiplied by Length before each
 * box is joined. The slot is read on each call, and the result is a new Spread of
 * OrientedBoundingBox returned as Model.
 */
#pragma warning disable 219, 162

using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models.TranslationManipulator
{
    public static class _Operations_
    {
        /// <summary>
        /// Constructs a model consisting of three boxes, one along each axis.
        /// Length defines the size and the distance of the boxes, thickness determines their extent perpendicular to their axis.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "KRdrIqKyF1NNsV7wS0a4Q4")]
        public static void TranslationModel([VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)] [VL.Core.Import.PinAttribute(Name = "Length")] System.Single Length_In, [VL.Core.Import.PinAttribute(Name = "Thickness")] System.Single Thickness_In, [VL.Core.Import.PinAttribute(Name = "Model")] out VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> Model_Out)
        {
            var __input__ = new { Length_In = Length_In, Thickness_In = Thickness_In};

            // This empty spread seeds the output builder, which receives one box per paired size
            // and centre.
            var __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_a__2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>();

            var __temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3__3 = __slot_V5JKaO0eDySLE1iKuaBpeJ;

            VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> __temp_Model_7;

            // The X box size is 1 along X and Thickness on Y and Z. The 1 becomes Length once the
            // loop scales the whole vector.
            var __temp_float_x__8 = 1f;

            var __temp_System_Single_y__9 = __input__.Thickness_In;

            var __temp_System_Single_z__10 = __input__.Thickness_In;

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_scale__12;

            // Vector_Join takes x, y, z in that order, giving (1, Thickness, Thickness) for the X
            // box.
            _CoreLibBasics_._3D.Vector3._Operations_.Vector_Join(__temp_float_x__8, __temp_System_Single_y__9, __temp_System_Single_z__10, out __temp_Stride_Core_Mathematics_Vector3_scale__12);

            var __temp_System_Single_x__36 = __input__.Thickness_In;

            var __temp_System_Single_x__37 = __input__.Thickness_In;

            var __temp_float_z__38 = 1f;

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_scale__40;

            // The arguments are passed as x36, z38, x37, which puts the constant 1 in the middle.
            // This gives (Thickness, 1, Thickness) for the Y box.
            _CoreLibBasics_._3D.Vector3._Operations_.Vector_Join(__temp_System_Single_x__36, __temp_float_z__38, __temp_System_Single_x__37, out __temp_Stride_Core_Mathematics_Vector3_scale__40);

            var __temp_System_Single_x__64 = __input__.Thickness_In;

            var __temp_System_Single_y__65 = __input__.Thickness_In;

            var __temp_float_z__66 = 1f;

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_scale__68;

            // The Z box size is (Thickness, Thickness, 1), with its long side along Z.
            _CoreLibBasics_._3D.Vector3._Operations_.Vector_Join(__temp_System_Single_x__64, __temp_System_Single_y__65, __temp_float_z__66, out __temp_Stride_Core_Mathematics_Vector3_scale__68);
            
            // The sizes are added in X, Y, Z order to match the order of the centres in the slot.
            // The loop pairs them by position, so reordering either list would give boxes whose
            // long side points along a different axis from their offset.
            var __temp_VL_Lib_Collections_Spread_global_Stride_Core_Mathematics_Vector3_Model_X2EhCwzytUKK6fLnnbwYnTG__4 = VL.Core.Utils.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector3>(null, 3);
            __temp_VL_Lib_Collections_Spread_global_Stride_Core_Mathematics_Vector3_Model_X2EhCwzytUKK6fLnnbwYnTG__4.Add(__temp_Stride_Core_Mathematics_Vector3_scale__12);
            __temp_VL_Lib_Collections_Spread_global_Stride_Core_Mathematics_Vector3_Model_X2EhCwzytUKK6fLnnbwYnTG__4.Add(__temp_Stride_Core_Mathematics_Vector3_scale__40);
            __temp_VL_Lib_Collections_Spread_global_Stride_Core_Mathematics_Vector3_Model_X2EhCwzytUKK6fLnnbwYnTG__4.Add(__temp_Stride_Core_Mathematics_Vector3_scale__68);

            // The committed three-element spread of sizes becomes the list walked in the loop
            // below.
            _VL_Collections_.Collections.Spread._Operations_.Cons<global::Stride.Core.Mathematics.Vector3>(__temp_VL_Lib_Collections_Spread_global_Stride_Core_Mathematics_Vector3_Model_X2EhCwzytUKK6fLnnbwYnTG__4.Commit(), out __temp_Model_7);

            VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> __temp_scales__43;
            
            __temp_scales__43 = __temp_Model_7;

            var __temp_System_Single_length__44 = __input__.Length_In;

            VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_r__15;

            var __temp_System_Single_length__17 = __temp_System_Single_length__44;
            var __temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3_scales__18 = __temp_scales__43;
            var __temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3_positions__19 = __temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3__3;
            
            // The sizes and the centres are each read through a span enumerator and advanced
            // together.
            var __temp_System_ReadOnlySpan_Stride_Core_Mathematics_Vector3__ES_20 = VL.Core.CompilerServices.CollectionExtensions.AsSpan(__temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3_scales__18).GetEnumerator();
            var __temp_System_ReadOnlySpan_Stride_Core_Mathematics_Vector3__ES_21 = VL.Core.CompilerServices.CollectionExtensions.AsSpan(__temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3_positions__19).GetEnumerator();

            var __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__6 = VL.Core.Utils.CollectionBuilders.GetBuilder<VL.Lib.Mathematics.OrientedBoundingBox>(__temp_VL_Lib_Collections_Spread_OrientedBoundingBox_a__2, 16);

            VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __temp_index__23;


            try
            {
                // The loop stops as soon as either enumerator ends. The box count is therefore the
                // shorter of the three sizes and the slot's centres, and any extra entries in the
                // longer list are ignored.
                while (__temp_System_ReadOnlySpan_Stride_Core_Mathematics_Vector3__ES_20.MoveNext() && __temp_System_ReadOnlySpan_Stride_Core_Mathematics_Vector3__ES_21.MoveNext())
                {
                    
                    
                    global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_scaledScale__41;
                    
                    global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_position__42 = __temp_System_ReadOnlySpan_Stride_Core_Mathematics_Vector3__ES_21.Current;

                    var __temp_System_Single_scale__43 = __temp_System_Single_length__17;

                    // The size is scaled by Length. With Length 2 and Thickness 0.1, the X size
                    // (1, 0.1, 0.1) becomes (2, 0.2, 0.2), so Thickness is relative to Length
                    // rather than absolute.
                    _CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply_Scale(__temp_System_ReadOnlySpan_Stride_Core_Mathematics_Vector3__ES_20.Current, __temp_System_Single_scale__43, out __temp_Stride_Core_Mathematics_Vector3_scaledScale__41);

                    global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_scaledPos__44;

                    var __temp_System_Single_scale__45 = __temp_System_Single_length__17;

                    // The centre is scaled by the same Length: (0.5, 0, 0) becomes (1, 0, 0).
                    // Together with the size of 2 along X, the box spans X from 0 to 2 and starts
                    // at the gizmo origin.
                    _CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply_Scale(__temp_Stride_Core_Mathematics_Vector3_position__42, __temp_System_Single_scale__45, out __temp_Stride_Core_Mathematics_Vector3_scaledPos__44);

                    VL.Lib.Mathematics.OrientedBoundingBox __temp_VL_Lib_Mathematics_OrientedBoundingBox_a__46;
                    // Box_Join_Center_Size takes the scaled centre first and the scaled size
                    // second.
                    _CoreLibBasics_._3D.Box._Operations_.Box_Join_Center_Size(__temp_Stride_Core_Mathematics_Vector3_scaledPos__44, __temp_Stride_Core_Mathematics_Vector3_scaledScale__41, out __temp_VL_Lib_Mathematics_OrientedBoundingBox_a__46);

                    __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__6.Add(__temp_VL_Lib_Mathematics_OrientedBoundingBox_a__46);
                    }
            }
            finally
            {
                // The builder is committed in the finally block, so it is closed out even if a
                // step in the loop throws.
                __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_r__15 = __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__6.Commit();
            }
            
            __temp_index__23 = __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_r__15;
            
            var __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__21 = __temp_index__23;

            Model_Out = __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__21;
        }
        

        
        /// <summary>
        /// Holds one half-unit centre per axis, in the same order as the size vectors. Because each
        /// is half the unit box length along its axis, each box's near face lands on the origin.
        /// The field is public and static, so it is shared by every call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "V5JKaO0eDySLE1iKuaBpeJ", IsAutoGenerated = true)]
        public static VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> __slot_V5JKaO0eDySLE1iKuaBpeJ = VL.AppServices.CompilationHelper.Deserialize<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">0.5, 0, 0</Item>\r\n  <Item xmlns=\"\">0, 0.5, 0</Item>\r\n  <Item xmlns=\"\">0, 0, 0.5</Item>\r\n</Value>", true, "UkmmXsBghGFMCsgR01w34Y", "V5JKaO0eDySLE1iKuaBpeJ");
    }
    
    
}
