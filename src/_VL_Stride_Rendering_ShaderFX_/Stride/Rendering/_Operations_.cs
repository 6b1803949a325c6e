/*
 * Builds a render-time parameter setter that writes camera and object transform matrices into a
 * Stride ParameterCollection and then hands the collection on to a caller-supplied setter.
 * SetTransforms captures a fixed world transformation and returns a delegate without writing
 * anything itself. When that delegate runs, it first calls SetAllViewProjectionAndInverse for the
 * view-only matrices, then writes the World, WorldView and WorldViewProjection values. It then
 * calls SetEyeParameters for the camera position and direction, and finally invokes the additional
 * setter. The collection flows through each step in that order, so later writers see every value
 * set before them.
 */
using System;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using Stride.Rendering;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using PinAttribute = VL.Core.Import.PinAttribute; using SmellAttribute = VL.Core.Import.SmellAttribute; using NameAttribute = VL.Core.Import.NameAttribute; // both namespaces hold these attributes

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering
{
    public static partial class _Operations_
    {
        [ElementAttribute(DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="TcKMRl1HJm8POckbrDKtIy")]
        [ShowCategory(false)]
        [Smell((SymbolSmell)2)]
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void SetTransforms([Pin(Name = "Additional Parameter Setter")] Func<ParameterCollection, RenderView, RenderDrawContext, ParameterCollection> Additional_Parameter_Setter_In, [Pin(Name = "Transformation")] Matrix Transformation_In, [Pin(Name = "Functionality")] out Func<ParameterCollection, RenderView, RenderDrawContext, ParameterCollection> Functionality_Out)
        {
            // Captured when SetTransforms runs, so the delegate can make this app host current
            // when it is invoked where no host is current.
            var  __fallback___5 = AppHost.Current;
            // Matrix is a struct, so these captured copies keep the transformation given at
            // construction; later values of the input pin do not reach an already created
            // delegate.
            var  Left_1 = Transformation_In;
            var  Value_3 = Transformation_In;
            var  Left_2 = Transformation_In;
            var  Input_0 = Additional_Parameter_Setter_In;
            // Called once per draw with the collection, the render view and the draw context. It
            // reads the view's matrices at call time, so camera changes are picked up while the
            // world transformation stays fixed.
            Func<ParameterCollection, RenderView, RenderDrawContext, ParameterCollection> Functionality = (Arg_1_In_6, Arg_2_In_7, Render_Context_In_8) => { var  Left = default(Matrix);
                var  Result_4 = default(Matrix);
                var  Param_Collection = default(ParameterCollection);
                var  Param_Collection_1 = default(ParameterCollection);
                var  Param_Collection_2 = default(ParameterCollection);
                var  Result_5 = default(Matrix);
                // Disposing the frame happens only after the additional setter returns, so that
                // setter also runs with the host made current.
                using (var frame = __fallback___5.MakeCurrentIfNone())
                {
                    var  Param_Collection_In_9 = Arg_1_In_6;
                    var  Render_View_In_10 = Arg_2_In_7;
                    Left = Render_View_In_10.View;
                    var  Render_View_4 = Render_View_In_10;
                    var  Transformation_In_11 = Render_View_4.ViewProjection;
                    var  Render_View_5 = Render_View_In_10;
                    // Fills ViewProjection, View, Projection and their inverses before the
                    // object-specific keys are written.
                    SetAllViewProjectionAndInverse(Param_Collection_In_9, Render_View_5, out Param_Collection);
                    // WorldView = Transformation × View; in Stride's row-vector convention the
                    // world transform applies first. Example: a translation by (1,0,0) with an
                    // identity view yields that same translation.
                    Matrix.Multiply(ref Left_1, ref Left, out Result_4);
                    var  Mapping_1 = global::Stride.Rendering.TransformationKeys.World;
                    // World receives the captured transformation unchanged.
                    _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection._Operations_.SetValue<Matrix>(Param_Collection, Mapping_1, Value_3, out Param_Collection_1);
                    var  Mapping_2 = global::Stride.Rendering.TransformationKeys.WorldView;
                    _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection._Operations_.SetValue<Matrix>(Param_Collection_1, Mapping_2, Result_4, out Param_Collection_2);
                    var  Mapping_3 = global::Stride.Rendering.TransformationKeys.WorldViewProjection;
                    // Uses the view's combined ViewProjection rather than multiplying Result_4 by
                    // Projection again.
                    Matrix.Multiply(ref Left_2, ref Transformation_In_11, out Result_5);
                    ParameterCollection Param_Collection_3;
                    _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection._Operations_.SetValue<Matrix>(Param_Collection_2, Mapping_3, Result_5, out Param_Collection_3);
                    var  Render_View_6 = Render_View_In_10;
                    SetEyeParameters(Param_Collection_3, Render_View_6, out var  Param_Collection_5);
                    var  Render_View_7 = Render_View_In_10;
                    var  Render_Context_11 = Render_Context_In_8;
                    // The caller's setter runs last and sees every value written above; whatever
                    // it returns is the delegate's result.
                    _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1._Operations_.Invoke<global::Stride.Rendering.ParameterCollection, global::Stride.Rendering.RenderView, global::Stride.Rendering.RenderDrawContext, global::Stride.Rendering.ParameterCollection>(Input_0, Param_Collection_5, Render_View_7, Render_Context_11, out var result1);
                    return result1;
                }
            };
            // Only the delegate is output; no parameters are written until a render pass invokes
            // it.
            var  ret_4 = Functionality;
            Functionality_Out = ret_4;
        }
        [ElementAttribute(DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="HgtlLApbzKfQC0FnKenMq9")]
        [ShowCategory(false)]
        [Smell((SymbolSmell)2)]
        public static void SetEyeParameters([Pin(Name = "Input")] ParameterCollection Input_In, [Pin(Name = "Render View")] RenderView Render_View_In, [Pin(Name = "Output")] out ParameterCollection Output_Out)
        {
            var  Param_Collection = Input_In;
            var  Mapping_6 = global::Stride.Rendering.TransformationKeys.Eye;
            var  Render_View_9 = Render_View_In;
            var  View = Render_View_9.View;
            var  View_Inverse = default(Matrix);
            // The inverse view maps view space back to world space and serves both eye values
            // below.
            Matrix.Invert(ref View, out View_Inverse);
            // Row4 of the inverse view is its translation row, the camera position in world space.
            // Example: an identity view gives Eye = (0,0,0,1).
            var  Eye = View_Inverse.Row4;
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection._Operations_.SetValue<Vector4>(Param_Collection, Mapping_6, Eye, out var  Param_Collection_7);
            var  Mapping_7 = global::Stride.Rendering.TransformationKeys.EyeMS;
            var  Vector_X = 0.0f;
            var  Vector_Y = 0.0f;
            var  Vector_Z = -1.0f;
            var  Vector_W = 0.0f;
            // The view-space forward axis (0,0,-1) with w = 0, so the translation row does not
            // contribute when transformed.
            var  Vector = new Vector4(Vector_X, Vector_Y, Vector_Z, Vector_W);
            var  Result_8 = default(Vector4);
            Vector4.Transform(ref Vector, ref View_Inverse, out Result_8);
            // Normalizing keeps EyeMS unit length even if the view matrix carries scale. With an
            // identity view, EyeMS = (0,0,-1,0).
            _CoreLibBasics_._3D.Vector4._Operations_.Normalize(Result_8, out var  Result_9);
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection._Operations_.SetValue<Vector4>(Param_Collection_7, Mapping_7, Result_9, out var  Param_Collection_8);
            var  ret_5 = Param_Collection_8;
            Output_Out = ret_5;
        }
        [ElementAttribute(DocumentId="IeOwK5mcmYGQCVIub1SUlp", PersistentId="Nq3LIRuFy3OLPhNuWdYnIl")]
        [ShowCategory(false)]
        [Smell((SymbolSmell)2)]
        public static void SetAllViewProjectionAndInverse([Pin(Name = "Input")] ParameterCollection Input_In, [Pin(Name = "Render View")] RenderView Render_View_In, [Pin(Name = "Output")] out ParameterCollection Output_Out)
        {
            // Set writes into this same instance, so Output_Out is the input collection itself,
            // now modified.
            var  Param_Collection = Input_In;
            var  Mapping = global::Stride.Rendering.TransformationKeys.ViewProjection;
            var  Render_View_4 = Render_View_In;
            var  Transformation = Render_View_4.ViewProjection;
            Param_Collection.Set(Mapping, ref Transformation);
            var  Render_View = Render_View_In;
            var  View = Render_View.View;
            var  Render_View_2 = Render_View_In;
            var  Projection = Render_View_2.Projection;
            var  Matrix = default(Matrix);
            // The projection inverse is computed here but stored last, under ProjectionInverse.
            Matrix.Invert(ref Projection, out Matrix);
            var  Mapping_1 = global::Stride.Rendering.TransformationKeys.View;
            Param_Collection.Set(Mapping_1, ref View);
            var  Mapping_2 = global::Stride.Rendering.TransformationKeys.Projection;
            Param_Collection.Set(Mapping_2, ref Projection);
            var  Mapping_3 = global::Stride.Rendering.TransformationKeys.ViewInverse;
            var  Matrix_2 = default(Matrix);
            // The local named Matrix shares its type's name, so C# still resolves Matrix.Invert to
            // the static method.
            Matrix.Invert(ref View, out Matrix_2);
            Param_Collection.Set(Mapping_3, ref Matrix_2);
            var  Mapping_4 = global::Stride.Rendering.TransformationKeys.ProjectionInverse;
            Param_Collection.Set(Mapping_4, ref Matrix);
            var  ret_3 = Param_Collection;
            Output_Out = ret_3;
        }
    }
}
