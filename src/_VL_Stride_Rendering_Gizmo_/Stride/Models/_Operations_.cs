/*
 * Provides math helpers for an interactive transform gizmo. ToVector turns a list of axis flags
 * into a vector. MoveAlongAxis and MoveInView move a 2D mouse position into the space of a
 * view-projection matrix, constrain it to a line or a plane through the projected gizmo, and map
 * the result back with the inverted matrix. GetMatrices builds the gizmo's placement, translation
 * and rotation matrices for the World, Local or View orientation. The static fields at the end
 * hold the plane normal, the two orientation values it compares against and the base rotation
 * matrix; they are read on every call, so reassigning them changes all later results.
 */
#pragma warning disable 219, 162

using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    public static class _Operations_
    {
        /// <summary>
        /// Takes a bool spread and converts it to a vector (x,y,z), where true = 1 and false = 0
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "NSbxUi5O210PPUNnNAPopg")]
        public static void ToVector([VL.Core.Import.PinAttribute(Name = "Input")] System.Collections.Generic.IEnumerable<System.Boolean> Input_In, [VL.Core.Import.PinAttribute(Name = "Result")] out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            var __input__ = new { Input_In = Input_In};

            // This holds the floats committed from the builder and is assigned only in the finally
            // block below.
            Spread<float> __temp_float_builder = default;
            
            var __temp_VL_Lib_Collections_Spread_float_constructor__1 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();

            var __temp_System_Collections_Generic_IEnumerable_bool_enumerable__2 = __input__.Input_In;

            var __temp_float_VL_Core_Utils_CollectionBuilders_SpreadBuilder_float_builder__3 = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(__temp_VL_Lib_Collections_Spread_float_constructor__1, 16);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__5;
            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__7;
            

            try
            {
                int __enumerator_index__4 = 0;
                // Each flag maps to 1 or 0 in input order, so [true, false, true] gives 1, 0, 1. A
                // null Input throws at this foreach.
                foreach (bool __input_value__13 in __temp_System_Collections_Generic_IEnumerable_bool_enumerable__2)
                {
                    float __iterator_value__6 = default;
                    _CoreLibBasics_.Primitive.Boolean._Operations_.ToFloat32(__input_value__13, out __iterator_value__6);
                    __temp_float_VL_Core_Utils_CollectionBuilders_SpreadBuilder_float_builder__3.Add(__iterator_value__6);
                    __enumerator_index__4++;
                }
            }
            finally
            {
                // The builder is committed even when enumeration throws. The float list always
                // comes from this builder.
                __temp_float_builder = __temp_float_VL_Core_Utils_CollectionBuilders_SpreadBuilder_float_builder__3.Commit();
            }

            // FromValues builds the vector from the float list in order, so the first flag drives
            // X, the second Y and the third Z. For example, [true, false, true] yields (1, 0, 1).
            _CoreLibBasics_._3D.Vector3._Operations_.FromValues(__temp_float_builder, out __temp_Stride_Core_Mathematics_Vector3__5);
            __temp_Stride_Core_Mathematics_Vector3__7 = __temp_Stride_Core_Mathematics_Vector3__5;
            Result_Out = __temp_Stride_Core_Mathematics_Vector3__7;
        }

        /// <summary>
        /// Takes in a mouse position and a gizmo axis and calculates a point along that axis based on the mouse position.
        /// This is done by finding the point on the projected axis line that is closest to the mouse position.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "MlxTaLPnTTLNxr25NYcMna")]
        public static void MoveAlongAxis([VL.Core.Import.PinAttribute(Name = "Gizmo Position")] global::Stride.Core.Mathematics.Vector3 Gizmo_Position_In, [VL.Core.Import.PinAttribute(Name = "Active Axis")] global::Stride.Core.Mathematics.Vector3 Active_Axis_In, [VL.Core.Import.PinAttribute(Name = "Mouse Position")] global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, [VL.Core.Import.PinAttribute(Name = "View Projection")] global::Stride.Core.Mathematics.Matrix View_Projection_In, [VL.Core.Import.PinAttribute(Name = "Result")] out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            var __input__ = new { Gizmo_Position_In = Gizmo_Position_In, Active_Axis_In = Active_Axis_In, Mouse_Position_In = Mouse_Position_In, View_Projection_In = View_Projection_In};

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__1;
            
            var __temp_Stride_Core_Mathematics_Vector2_vec2__2 = __input__.Mouse_Position_In;

            // The mouse position gets depth 0, so its x and y must be in the same coordinates that
            // the view-projection transform produces for the gizmo points.
            var __temp_float_z__3 = 0f;

            _CoreLibBasics_._2D.Vector2._Operations_.ToVector3(__temp_Stride_Core_Mathematics_Vector2_vec2__2, __temp_float_z__3, out __temp_Stride_Core_Mathematics_Vector3__1);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__4;
            
            var __temp_Stride_Core_Mathematics_Vector3_x__5 = __input__.Gizmo_Position_In;

            var __temp_Stride_Core_Mathematics_Matrix_view__6 = __input__.View_Projection_In;

            // This is the first point of the axis line: the gizmo position mapped by View
            // Projection.
            _CoreLibBasics_._3D.Vector3._Operations_.Transform(__temp_Stride_Core_Mathematics_Vector3_x__5, __temp_Stride_Core_Mathematics_Matrix_view__6, out __temp_Stride_Core_Mathematics_Vector3__4);

            var __temp_Stride_Core_Mathematics_Vector3_x__8 = __input__.Gizmo_Position_In;

            var __temp_Stride_Core_Mathematics_Vector3_x__9 = __input__.Active_Axis_In;

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_sum__10;

            // The second point is the gizmo position plus the axis, mapped the same way. The axis
            // length only sets how far apart the two points lie. A zero Active Axis gives two
            // equal points and therefore no direction.
            _CoreLibBasics_._3D.Vector3._Operations_.OperatorPlus(__temp_Stride_Core_Mathematics_Vector3_x__8, __temp_Stride_Core_Mathematics_Vector3_x__9, out __temp_Stride_Core_Mathematics_Vector3_sum__10);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__11;
            
            var __temp_Stride_Core_Mathematics_Vector3_x__12 = __temp_Stride_Core_Mathematics_Vector3_sum__10;

            var __temp_Stride_Core_Mathematics_Matrix_view__13 = __input__.View_Projection_In;

            _CoreLibBasics_._3D.Vector3._Operations_.Transform(__temp_Stride_Core_Mathematics_Vector3_x__12, __temp_Stride_Core_Mathematics_Matrix_view__13, out __temp_Stride_Core_Mathematics_Vector3__11);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_closestPoint__14;
            
            float __temp_float_projected_t__30;

            // This finds the point on the line through both projected points that is nearest the
            // mouse point, measured in all three components. For example, with projected points
            // (0,0,0.6) and (1,0,0.6) and mouse (0.5,0.3), the result is (0.5,0,0.6). When the two
            // points differ in depth, the mouse's depth of 0 also pulls the result along the line.
            _CoreLibBasics_.Math._Operations_.ClosestPointOnLine<global::Stride.Core.Mathematics.Vector3, __AdaptiveImplementations__UkmmXsBghGFMCsgR01w34Y>(__temp_Stride_Core_Mathematics_Vector3__1, __temp_Stride_Core_Mathematics_Vector3__4, __temp_Stride_Core_Mathematics_Vector3__11, out __temp_Stride_Core_Mathematics_Vector3_closestPoint__14, out __temp_float_projected_t__30);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_x__15;
            
            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_inverse__16;

            // The inverse maps the chosen point back into the space Gizmo Position was given in.
            // The depth taken from the line becomes the depth of the returned position.
            _CoreLibBasics_._3D.Matrix._Operations_.Invert(__input__.View_Projection_In, out __temp_Stride_Core_Mathematics_Matrix_inverse__16);

            _CoreLibBasics_._3D.Vector3._Operations_.Transform(__temp_Stride_Core_Mathematics_Vector3_closestPoint__14, __temp_Stride_Core_Mathematics_Matrix_inverse__16, out __temp_Stride_Core_Mathematics_Vector3_x__15);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__17 = __temp_Stride_Core_Mathematics_Vector3_x__15;
              
            Result_Out = __temp_Stride_Core_Mathematics_Vector3__17;
        }

        /// <summary>
        /// Takes in a mouse position and a gizmo location and projects the mouse point to the XY plane respective the camera that is in use.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "Cp2AWfAenc5LJGT5LeD9vq")]
        public static void MoveInView([VL.Core.Import.PinAttribute(Name = "Gizmo Position")] global::Stride.Core.Mathematics.Vector3 Gizmo_Position_In, [VL.Core.Import.PinAttribute(Name = "Mouse Position")] global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, [VL.Core.Import.PinAttribute(Name = "View Projection")] global::Stride.Core.Mathematics.Matrix View_Projection_In, [VL.Core.Import.PinAttribute(Name = "Result")] out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            var __input__ = new { Gizmo_Position_In = Gizmo_Position_In, Mouse_Position_In = Mouse_Position_In, View_Projection_In = View_Projection_In};

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__1;
            
            var __temp_Stride_Core_Mathematics_Vector3_x__2 = __input__.Gizmo_Position_In;

            var __temp_Stride_Core_Mathematics_Matrix_view__3 = __input__.View_Projection_In;

            // The gizmo is mapped by View Projection, and its transformed depth fixes the plane
            // that the mouse is held to.
            _CoreLibBasics_._3D.Vector3._Operations_.Transform(__temp_Stride_Core_Mathematics_Vector3_x__2, __temp_Stride_Core_Mathematics_Matrix_view__3, out __temp_Stride_Core_Mathematics_Vector3__1);

            global::Stride.Core.Mathematics.Plane __temp_Stride_Core_Mathematics_Plane_plane__4;

            // This builds a plane through the projected gizmo with normal (0,0,1) from the slot: a
            // plane of constant depth in projected space.
            _CoreLibBasics_._3D.Plane._Operations_.Plane_Join_Position_Normal(__temp_Stride_Core_Mathematics_Vector3__1, __slot_Ap8i9H7nLucLuiWiIJW38x, out __temp_Stride_Core_Mathematics_Plane_plane__4);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_x__5;
            
            global::Stride.Core.Mathematics.Vector2 __temp_Stride_Core_Mathematics_Vector2_vec2__6 = __input__.Mouse_Position_In;

            var __temp_float_z__7 = 0f;

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__8;

            _CoreLibBasics_._2D.Vector2._Operations_.ToVector3(__temp_Stride_Core_Mathematics_Vector2_vec2__6, __temp_float_z__7, out __temp_Stride_Core_Mathematics_Vector3__8);

            // Projecting the depth-0 mouse point onto that plane keeps its x and y and gives it
            // the gizmo's depth. For example, gizmo (0.2,0.1,0.7) and mouse (0.5,-0.4) give
            // (0.5,-0.4,0.7).
            _CoreLibBasics_._3D.Collision._Operations_.ClosestPointPlanePoint(__temp_Stride_Core_Mathematics_Plane_plane__4, __temp_Stride_Core_Mathematics_Vector3__8, out __temp_Stride_Core_Mathematics_Vector3_x__5);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_x__9;
            
            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_inverse__10;

            _CoreLibBasics_._3D.Matrix._Operations_.Invert(__input__.View_Projection_In, out __temp_Stride_Core_Mathematics_Matrix_inverse__10);

            // The inverse maps the point back, so the result stays at the gizmo's projected depth
            // while following the mouse in x and y.
            _CoreLibBasics_._3D.Vector3._Operations_.Transform(__temp_Stride_Core_Mathematics_Vector3_x__5, __temp_Stride_Core_Mathematics_Matrix_inverse__10, out __temp_Stride_Core_Mathematics_Vector3_x__9);

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3__11 = __temp_Stride_Core_Mathematics_Vector3_x__9;
              
            Result_Out = __temp_Stride_Core_Mathematics_Vector3__11;
        }

        /// <summary>
        /// Calculates a position and a rotation matrix from a world transformation.
        /// Also calculates the position of the marker with respect to the inverted camera view.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "QXZ8o3zzI3fNExj3QgdQrR")]
        public static void GetMatrices([VL.Core.Import.PinAttribute(Name = "Parent")] global::Stride.Core.Mathematics.Matrix Parent_In, [VL.Core.Import.PinAttribute(Name = "Position")] global::Stride.Core.Mathematics.Vector3 Position_In, [VL.Core.Import.PinAttribute(Name = "Rotation")] global::Stride.Core.Mathematics.Quaternion Rotation_In, [VL.Core.Import.PinAttribute(Name = "Orientation")] VL.Stride.Rendering.Models.TransformOrientation Orientation_In, [VL.Core.Import.PinAttribute(Name = "Camera")] global::Stride.Engine.Entity Camera_In, [VL.Core.Import.PinAttribute(Name = "Transformation")] out global::Stride.Core.Mathematics.Matrix Transformation_Out, [VL.Core.Import.PinAttribute(Name = "Translation")] out global::Stride.Core.Mathematics.Matrix Translation_Out, [VL.Core.Import.PinAttribute(Name = "Rotation")] out global::Stride.Core.Mathematics.Matrix Rotation_Out)
        {
            var __input__ = new { Parent_In = Parent_In, Position_In = Position_In, Rotation_In = Rotation_In, Orientation_In = Orientation_In, Camera_In = Camera_In};

            VL.Core.NodeContext __temp_VL_Core_NodeContext_nodeContext__1;
            
            // The root context is read here only so its IsImmutable flag can be passed to the
            // cache update in the View branch.
            __temp_VL_Core_NodeContext_nodeContext__1 = VL.Core.NodeContext.CurrentRoot;

            global::Stride.Engine.Entity __temp_Stride_Engine_Entity_camera__2 = __input__.Camera_In;

            VL.Stride.Rendering.Models.TransformOrientation __temp_VL_Stride_Rendering_Models_TransformOrientation_value__3;
            
            __temp_VL_Stride_Rendering_Models_TransformOrientation_value__3 = __input__.Orientation_In;

            VL.Stride.Rendering.Models.TransformOrientation __temp_VL_Stride_Rendering_Models_TransformOrientation_other__7;
            
            __temp_VL_Stride_Rendering_Models_TransformOrientation_other__7 = __v_PmckcyVjNlnPmQ1UhacrE9;

            bool __temp_bool_EqualHC__9;
            
            // This records whether Orientation is View, using the static field compared against.
            // It selects the final branch, which replaces the rotation with the camera's.
            __temp_bool_EqualHC__9 = __temp_VL_Stride_Rendering_Models_TransformOrientation_value__3 == __temp_VL_Stride_Rendering_Models_TransformOrientation_other__7;

            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_transformation__13;
            
            global::Stride.Core.Mathematics.Quaternion __temp_Stride_Core_Mathematics_Quaternion_rotation__17 = __input__.Rotation_In;

            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_transformation__18 = __input__.Parent_In;

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_translation__19 = __input__.Position_In;

            VL.Stride.Rendering.Models.TransformOrientation __temp_VL_Stride_Rendering_Models_TransformOrientation_value__20 = __input__.Orientation_In;

            VL.Stride.Rendering.Models.TransformOrientation __temp_VL_Stride_Rendering_Models_TransformOrientation_other__21 = VL.Stride.Rendering.Models.TransformOrientation.World;
            
            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_transformation__24;
            
            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_translation__32;
            
            VL.Stride.Rendering.Models.TransformOrientation __temp_VL_Stride_Rendering_Models_TransformOrientation_value__37;

            VL.Stride.Rendering.Models.TransformOrientation __temp_VL_Stride_Rendering_Models_TransformOrientation_other__38;

            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_transformation__48;
            
            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_rotation__50;
            
            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_translation__52;

            global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_translation__76;

            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_t__66;

            global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_inverseRot__68;

            // For World, Position is applied to Parent here. Local and View skip this step and
            // apply Position later, so Position is applied exactly once in every case.
            if (__temp_VL_Stride_Rendering_Models_TransformOrientation_value__20 == __temp_VL_Stride_Rendering_Models_TransformOrientation_other__21)
            {
                global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_x__25;

                _CoreLibBasics_._3D.Transform._Operations_.Translate(__temp_Stride_Core_Mathematics_Matrix_transformation__18, __temp_Stride_Core_Mathematics_Vector3_translation__19, out __temp_Stride_Core_Mathematics_Matrix_x__25);

                __temp_Stride_Core_Mathematics_Matrix_transformation__24 = __temp_Stride_Core_Mathematics_Matrix_x__25;
            }
            else
            {
                // For orientations other than World, Parent is kept untranslated at this stage.
                __temp_Stride_Core_Mathematics_Matrix_transformation__24 = __temp_Stride_Core_Mathematics_Matrix_transformation__18;
            }

            __temp_Stride_Core_Mathematics_Vector3_translation__32 = __input__.Position_In;

            __temp_VL_Stride_Rendering_Models_TransformOrientation_value__37 = __input__.Orientation_In;

            __temp_VL_Stride_Rendering_Models_TransformOrientation_other__38 = __v_OMfYUfRLNA7LJs6Vm1DohZ;

            // For Local, the gizmo is rotated by the Rotation input. Rotation is read only in this
            // branch.
            if (__temp_VL_Stride_Rendering_Models_TransformOrientation_value__37 == __temp_VL_Stride_Rendering_Models_TransformOrientation_other__38)
            {
                global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_x__41;
                
                _CoreLibBasics_._3D.Transform._Operations_.Translate(__temp_Stride_Core_Mathematics_Matrix_transformation__24, __temp_Stride_Core_Mathematics_Vector3_translation__32, out __temp_Stride_Core_Mathematics_Matrix_x__41);
                
                global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_x__43;
                
                // The quaternion rotation is applied to the base matrix in
                // `__v_PXcHwKLfM2FQcGG5r0yDSf` (identity as initialized), so x43 is just the
                // rotation from Rotation.
                _CoreLibBasics_._3D.Transform._Operations_.Rotate_Quaternion(__v_PXcHwKLfM2FQcGG5r0yDSf, __temp_Stride_Core_Mathematics_Quaternion_rotation__17, out __temp_Stride_Core_Mathematics_Matrix_x__43);

                global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_x__45;

                // This computes rotation times translation. In Stride's row-vector convention, a
                // point is rotated about the gizmo origin first and then moved to Parent
                // translated by Position.
                _CoreLibBasics_._3D.Matrix._Operations_.OperatorMultiply(__temp_Stride_Core_Mathematics_Matrix_x__43, __temp_Stride_Core_Mathematics_Matrix_x__41, out __temp_Stride_Core_Mathematics_Matrix_x__45);

                __temp_Stride_Core_Mathematics_Matrix_transformation__48 = __temp_Stride_Core_Mathematics_Matrix_x__45;
                __temp_Stride_Core_Mathematics_Matrix_rotation__50 = __temp_Stride_Core_Mathematics_Matrix_x__43;
                __temp_Stride_Core_Mathematics_Matrix_translation__52 = __temp_Stride_Core_Mathematics_Matrix_x__41;
            }
            else
            {
                // For non-Local orientations, placement and translation are both the current
                // matrix: Parent translated by Position for World, plain Parent otherwise. The
                // rotation is identity.
                __temp_Stride_Core_Mathematics_Matrix_transformation__48 = __temp_Stride_Core_Mathematics_Matrix_transformation__24;
                __temp_Stride_Core_Mathematics_Matrix_translation__52 = __temp_Stride_Core_Mathematics_Matrix_transformation__24;
                __temp_Stride_Core_Mathematics_Matrix_rotation__50 = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
            }

            __temp_Stride_Core_Mathematics_Vector3_translation__76 = __input__.Position_In;

            // For View, the Local and World results are set aside. The rotation is replaced by the
            // camera's orientation, so the gizmo axes follow the camera. The Camera pin is read
            // only here.
            if (__temp_bool_EqualHC__9)
            {
                global::Stride.Engine.CameraComponent __temp_anynull_id_1_Stride_Engine_CameraComponent_component__54;
                
                // Only View orientation needs a camera. Without a camera entity carrying a
                // CameraComponent, the identity is used as its view matrix.
                _VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Entity._Operations_.GetComponent<global::Stride.Engine.CameraComponent>(__temp_Stride_Engine_Entity_camera__2, out var __temp_Stride_Engine_Entity_entity__55, out __temp_anynull_id_1_Stride_Engine_CameraComponent_component__54);

                global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_viewMatrix__56 = __temp_anynull_id_1_Stride_Engine_CameraComponent_component__54?.ViewMatrix ?? _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();

                bool __did_cache_disposal__60 = false;

                // The cache maps a view matrix to the rotation derived from it. Its stored output
                // starts as identity.
                var cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<global::Stride.Core.Mathematics.Matrix>, System.ValueTuple<global::Stride.Core.Mathematics.Matrix>>(
                    new System.ValueTuple<global::Stride.Core.Mathematics.Matrix>(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault()));

                var __temp_cache_in__62 = new System.ValueTuple<global::Stride.Core.Mathematics.Matrix>(__temp_Stride_Core_Mathematics_Matrix_viewMatrix__56);

                var __temp_cache_inout__63 = cache.Outputs;

                // The rotation is recomputed only when the view matrix differs from the cache's
                // stored input. Otherwise the stored output is used.
                if (cache.InputsChanged(__temp_cache_in__62))
                {
                    global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_inverse__70;
                    // Inverting the view matrix gives the camera's own world transform, whose
                    // rotation part is the camera's orientation.
                    _CoreLibBasics_._3D.Matrix._Operations_.Invert(__temp_Stride_Core_Mathematics_Matrix_viewMatrix__56, out __temp_Stride_Core_Mathematics_Matrix_inverse__70);
                    
                    global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_scale__71;
                    global::Stride.Core.Mathematics.Quaternion __temp_Stride_Core_Mathematics_Quaternion_rot__72;
                    global::Stride.Core.Mathematics.Vector3 __temp_Stride_Core_Mathematics_Vector3_translation__73;
                    bool __temp_bool_result__69;
                    // Decompose separates scale and translation so that only the rotation is kept.
                    // For example, a camera at (0,0,5) with no rotation gives an identity
                    // rotation, and the gizmo stays axis-aligned.
                    _CoreLibBasics_._3D.Matrix._Operations_.Decompose(__temp_Stride_Core_Mathematics_Matrix_inverse__70, out __temp_bool_result__69, out __temp_Stride_Core_Mathematics_Vector3_scale__71, out __temp_Stride_Core_Mathematics_Quaternion_rot__72, out __temp_Stride_Core_Mathematics_Vector3_translation__73);

                    global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_inverseRot__75;
                    _CoreLibBasics_._3D.Matrix._Operations_.Rotation_Quaternion(__temp_Stride_Core_Mathematics_Quaternion_rot__72, out __temp_Stride_Core_Mathematics_Matrix_inverseRot__75);

                    __temp_cache_inout__63 =
                        new System.ValueTuple<global::Stride.Core.Mathematics.Matrix>(__temp_Stride_Core_Mathematics_Matrix_inverseRot__75);

                    // The new input and outputs are stored, along with the context's IsImmutable
                    // flag and the disposal flag.
                    cache = cache.Update(__temp_cache_in__62, __temp_VL_Core_NodeContext_nodeContext__1.IsImmutable, __did_cache_disposal__60, null, __temp_cache_inout__63);
                }
                else
                {
                    cache.Update(__temp_cache_in__62, __temp_VL_Core_NodeContext_nodeContext__1.IsImmutable, __did_cache_disposal__60);
                }
                
                // The rotation always comes from the cache's output tuple, whether it was just
                // recomputed or reused.
                __temp_Stride_Core_Mathematics_Matrix_inverseRot__68 = __temp_cache_inout__63.Item1;

                global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_x__77;
                // Here transformation48 is plain Parent, because View matches neither World nor
                // Local. This translates Parent by Position.
                _CoreLibBasics_._3D.Transform._Operations_.Translate(__temp_Stride_Core_Mathematics_Matrix_transformation__48, __temp_Stride_Core_Mathematics_Vector3_translation__76, out __temp_Stride_Core_Mathematics_Matrix_x__77);
                
                global::Stride.Core.Mathematics.Matrix __temp_Stride_Core_Mathematics_Matrix_x__79;
                // This computes the camera rotation times the translation: the gizmo is oriented
                // like the camera and then placed at the translated position.
                _CoreLibBasics_._3D.Matrix._Operations_.OperatorMultiply(__temp_Stride_Core_Mathematics_Matrix_inverseRot__68, __temp_Stride_Core_Mathematics_Matrix_x__77, out __temp_Stride_Core_Mathematics_Matrix_x__79);
                
                __temp_Stride_Core_Mathematics_Matrix_transformation__13 = __temp_Stride_Core_Mathematics_Matrix_x__79;
                __temp_Stride_Core_Mathematics_Matrix_t__66 = __temp_Stride_Core_Mathematics_Matrix_x__77;

                // Dispose shielded: cache
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(cache);
            }
            else
            {
                // When the orientation is not View, the results of the Local or non-Local step
                // pass through unchanged.
                __temp_Stride_Core_Mathematics_Matrix_transformation__13 = __temp_Stride_Core_Mathematics_Matrix_transformation__48;
                __temp_Stride_Core_Mathematics_Matrix_t__66 = __temp_Stride_Core_Mathematics_Matrix_translation__52;
                __temp_Stride_Core_Mathematics_Matrix_inverseRot__68 = __temp_Stride_Core_Mathematics_Matrix_rotation__50;
            }

            // For World, Transformation and Translation both equal Parent translated by Position,
            // and Rotation is identity. For Local and View, Translation is that same translated
            // Parent and Transformation is Rotation times it. Any other orientation value gives
            // Parent for both, with identity Rotation.
            Transformation_Out = __temp_Stride_Core_Mathematics_Matrix_transformation__13;
            var __temp_Stride_Core_Mathematics_Matrix_t__12 = __temp_Stride_Core_Mathematics_Matrix_t__66;
            Translation_Out = __temp_Stride_Core_Mathematics_Matrix_t__12;
            var __temp_Stride_Core_Mathematics_Matrix_inverseRot__12 = __temp_Stride_Core_Mathematics_Matrix_inverseRot__68;
            Rotation_Out = __temp_Stride_Core_Mathematics_Matrix_inverseRot__12;
            return;
    }
        
        /// <summary>
        /// This is the plane normal used by MoveInView: (0,0,1), the depth axis of projected space.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "Ap8i9H7nLucLuiWiIJW38x", IsAutoGenerated = true)]
        public static global::Stride.Core.Mathematics.Vector3 __slot_Ap8i9H7nLucLuiWiIJW38x = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector3>("0, 0, 1", false, "UkmmXsBghGFMCsgR01w34Y", "Ap8i9H7nLucLuiWiIJW38x");
        
        /// <summary>
        /// GetMatrices compares Orientation against this value to choose the camera-based rotation.
        /// It is deserialized as View.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "PmckcyVjNlnPmQ1UhacrE9", IsAutoGenerated = true)]
        [VL.Core.Import.NameAttribute("Input 2")]
        public static VL.Stride.Rendering.Models.TransformOrientation __v_PmckcyVjNlnPmQ1UhacrE9 = VL.AppServices.CompilationHelper.Deserialize<VL.Stride.Rendering.Models.TransformOrientation>("View", false, "UkmmXsBghGFMCsgR01w34Y", "PmckcyVjNlnPmQ1UhacrE9");
        
        /// <summary>
        /// GetMatrices compares Orientation against this value to choose the quaternion rotation.
        /// It is deserialized as Local.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "OMfYUfRLNA7LJs6Vm1DohZ", IsAutoGenerated = true)]
        [VL.Core.Import.NameAttribute("Input 2")]
        public static VL.Stride.Rendering.Models.TransformOrientation __v_OMfYUfRLNA7LJs6Vm1DohZ = VL.AppServices.CompilationHelper.Deserialize<VL.Stride.Rendering.Models.TransformOrientation>("Local", false, "UkmmXsBghGFMCsgR01w34Y", "OMfYUfRLNA7LJs6Vm1DohZ");

        /// <summary>
        /// This is the base matrix that Rotation is applied to in the Local branch. It is
        /// initialized by Matrix CreateDefault, the same default used as the identity view matrix.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "PXcHwKLfM2FQcGG5r0yDSf", IsAutoGenerated = true)]
        public static global::Stride.Core.Mathematics.Matrix __v_PXcHwKLfM2FQcGG5r0yDSf = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
        
    }
    
    
}
