/*
 * Builds the scale-handle model: one box for each entry in the axis spread
 * `__slot_JtULUv2SQ4LQI833EkHfpE`. Each box is centred at its axis direction times Gizmo Size, and
 * all boxes share one size taken from both pins. The slot is read on every call, so reassigning it
 * changes the number and placement of boxes for every later call. Boxes are gathered in a builder
 * and committed into a new Spread of OrientedBoundingBox that becomes Output.
 */
#pragma warning disable 219, 162

using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models.ScaleManipulator
{
    public static class _Operations_
    {
        /// <summary>
        /// Creates a box for every axis with its position on the end of the axis and scales it with given sizes
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "UbMXA9QH2PhOeqfMqGDwuj")]
        public static void ScaleModel([VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)] [VL.Core.Import.PinAttribute(Name = "Gizmo Size")] System.Single Gizmo_Size_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)] [VL.Core.Import.PinAttribute(Name = "Box Size")] System.Single Box_Size_In, [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> Output_Out)
        {
            var __input__ = new { Gizmo_Size_In = Gizmo_Size_In, Box_Size_In = Box_Size_In};

            VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __temp_VL_Lib_Collections_Spread_OrientedBoundingBox__1;
            
            // This empty spread seeds the builder. Only the loop over the axis slot below adds
            // boxes to it.
            var __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_s__2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>();

            // The axis directions come from the shared static slot, not from a pin. The loop below
            // makes one box for each entry.
            var __temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3__3 = __slot_JtULUv2SQ4LQI833EkHfpE;
            
            float __temp_float_x__7;
            
            var __temp_float_x__8 = __input__.Gizmo_Size_In;

            var __temp_float_x__9 = __input__.Box_Size_In;

            // The box edge length is the product of both pins, so the boxes grow with the gizmo.
            // For example, Gizmo Size 2 and Box Size 0.25 give 0.5.
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(__temp_float_x__8, __temp_float_x__9, out __temp_float_x__7);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__10;

            // The single product is turned into the size vector used for every axis. All boxes
            // therefore share the same extent, whatever their direction.
            _CoreLibBasics_._3D.Vector3._Operations_.ToVector3_Float32(__temp_float_x__7, out __temp_Stride_Core_Mathematics_Vector3__10);

            var __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__5 = VL.Core.Utils.CollectionBuilders.GetBuilder<VL.Lib.Mathematics.OrientedBoundingBox>(__temp_VL_Lib_Collections_Spread_OrientedBoundingBox_s__2, 16);

            VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __temp_index__14;


            // The builder is committed in the finally block, so it is closed out even when a step
            // inside the loop throws.
            try
            {
                System.ReadOnlySpan<global::Stride.Core.Mathematics.Vector3> __temp_spreadSpan__23 = VL.Core.CompilerServices.CollectionExtensions.AsSpan(__temp_VL_Lib_Collections_Spread_Stride_Core_Mathematics_Vector3__3);
                // There is one iteration per slot entry. With the three unit axes as deserialized,
                // this yields three boxes in X, Y, Z order.
                for (int __index__13 = 0; __index__13 < __temp_spreadSpan__23.Length; ++__index__13)
                {
                    
                    
                    global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_scale__31;
                    
                    global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_position__32 = __temp_spreadSpan__23[__index__13];

                    var __temp_System_Single_scale__33 = __input__.Gizmo_Size_In;

                    // The centre sits at the end of the axis. For example, axis (1,0,0) with Gizmo
                    // Size 2 gives a centre of (2,0,0).
                    _CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply_Scale(__temp_Stride_Core_Mathematics_Vector3_position__32, __temp_System_Single_scale__33, out __temp_Stride_Core_Mathematics_Vector3_scale__31);

                    VL.Lib.Mathematics.OrientedBoundingBox __temp_VL_Lib_Mathematics_OrientedBoundingBox_resultingBoundBox__34;
                    // Box_Join_Center_Size takes the centre first and the size second. Swapping
                    // them would place every box at the shared size vector.
                    _CoreLibBasics_._3D.Box._Operations_.Box_Join_Center_Size(__temp_Stride_Core_Mathematics_Vector3_scale__31, __temp_Stride_Core_Mathematics_Vector3__10, out __temp_VL_Lib_Mathematics_OrientedBoundingBox_resultingBoundBox__34);

                    __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__5.Add(__temp_VL_Lib_Mathematics_OrientedBoundingBox_resultingBoundBox__34);
                    }
            }
            finally
            {
                __temp_VL_Lib_Collections_Spread_OrientedBoundingBox__1 = __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__5.Commit();
            }
            
            __temp_index__14 = __temp_VL_Lib_Collections_Spread_OrientedBoundingBox__1;
            
            var __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__12 = __temp_index__14;

            Output_Out = __temp_VL_Lib_Collections_Spread_OrientedBoundingBox_Output_X2ESrnRgHXxyvMqAE1WZf2x__12;
        }
        

        
        /// <summary>
        /// Holds the axis directions, deserialized once when the class initializes from the items
        /// (1,0,0), (0,1,0) and (0,0,1). The field is public and static, so all calls share it and
        /// any reassignment affects every later model.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "JtULUv2SQ4LQI833EkHfpE", IsAutoGenerated = true)]
        public static VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> __slot_JtULUv2SQ4LQI833EkHfpE = VL.AppServices.CompilationHelper.Deserialize<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">1, 0, 0</Item>\r\n  <Item xmlns=\"\">0, 1, 0</Item>\r\n  <Item xmlns=\"\">0, 0, 1</Item>\r\n</Value>", true, "UkmmXsBghGFMCsgR01w34Y", "JtULUv2SQ4LQI833EkHfpE");
    }
    
    
}
