/*
 * Supplies the concrete operations that a set of adaptive interfaces require, and a hidden
 * application object with no state of its own. The struct implements default-value creation for
 * many Stride and primitive types, integer one, max and greater-than, and the Vector4 spread path
 * to read-only memory and graphics data. Each of these forwards to a shared operations library and
 * writes its result through an out parameter. Max and SetGraphicsData pass the struct itself as a
 * type argument, so the generic routines they call can reach this struct's other implementations.
 * The lookup class builds default shader, dispatcher, effect and material objects, and the
 * application class guards default construction against recursion with a thread-static marker.
 */
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;

namespace _VL_Stride_Rendering_ShaderFX_
{
    /// <summary>
    /// The struct has only static members and no fields. It is used as a type argument rather than
    /// as a value, so any generic routine constrained to one of these interfaces can call the
    /// matching static method here.
    /// </summary>
    public struct __AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp
        : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.String>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Rendering.Materials.IComputeNode>
        , _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>
        , _System_Memory_.System.IAdaptiveAsReadOnlyMemory<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>, global::Stride.Core.Mathematics.Vector4>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector4>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Rendering.ParameterCollection>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Int32>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Shaders.ShaderClassCode>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Shaders.ShaderClassSource>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Shaders.ShaderClassString>
        , _CoreLibBasics_.Math.IAdaptiveOne<System.Int32>
        , _CoreLibBasics_.Math.IAdaptiveMax<System.Int32>
        , _CoreLibBasics_.Math.IAdaptiveOperatorGreater<System.Int32>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Color4>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Rendering.Materials.MaterialAttributes>
        , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector2>
    {
        public static void CreateDefault(out System.String Output_Out)
        {
            var __0 = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Rendering.Materials.IComputeNode Output_Out)
        {
            // The generic default helper serves interface and class types that have no dedicated
            // CreateDefault of their own, such as IComputeNode here and ParameterCollection, the
            // shader class types and MaterialAttributes below.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Materials.IComputeNode>(out var __0);
            Output_Out = __0;
        }
        public static void SetGraphicsData(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Data_In, global::System.Int32 Offset_In_Bytes_In, global::System.Int32 Size_In_Bytes_In, global::System.Int32 Element_Size_In_Bytes_In, global::System.Int32 Row_Size_In_Bytes_In, global::System.Int32 Slice_Size_In_Bytes_In, out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            // Each argument is copied into a local in declaration order. The same seven values
            // then reach SetGraphicsData unchanged and in the same positions.
            var __0 = Input_In;
            var __1 = Data_In;
            var __2 = Offset_In_Bytes_In;
            var __3 = Size_In_Bytes_In;
            var __4 = Element_Size_In_Bytes_In;
            var __5 = Row_Size_In_Bytes_In;
            var __6 = Slice_Size_In_Bytes_In;
            // The struct itself is the adaptive type argument. This gives the generic routine
            // access to the AsReadOnlyMemory implementation below for the
            // Spread<Vector4>-to-Vector4 pairing, while the MemoryDataProvider result comes back
            // through the out local.
            _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> , global::Stride.Core.Mathematics.Vector4, _VL_Stride_Rendering_ShaderFX_.__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(__0, __1, __2, __3, __4, __5, __6, out global::VL.Stride.Graphics.MemoryDataProvider __7);
            Output_Out = __7;
        }
        public static void AsReadOnlyMemory(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Input_In, out System.ReadOnlyMemory<global::Stride.Core.Mathematics.Vector4> Result_Out)
        {
            // The explicit cast hands the spread to MemoryUtils.AsReadOnlyMemory as an
            // IReadOnlyList<Vector4>, which is the element type the result memory carries.
            var __0 = VL.Lib.MemoryUtils.AsReadOnlyMemory((System.Collections.Generic.IReadOnlyList<global::Stride.Core.Mathematics.Vector4>)Input_In);
            Result_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            // Vector4, Color4 and Vector2 take their defaults from their own type-specific
            // operations, not from the generic helper used for the class types.
            var __0 = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.ParameterCollection>(out var __0);
            Output_Out = __0;
        }
        public static void CreateDefault(out System.Int32 Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.Int32>(out var __0);
            Output_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Shaders.ShaderClassCode Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Shaders.ShaderClassCode>(out var __0);
            Output_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Shaders.ShaderClassSource Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Shaders.ShaderClassSource>(out var __0);
            Output_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Shaders.ShaderClassString Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Shaders.ShaderClassString>(out var __0);
            Output_Out = __0;
        }
        public static void One(out System.Int32 One_Out)
        {
            _CoreLibBasics_.Primitive.Integer32._Operations_.One(out var __0);
            One_Out = __0;
        }
        public static void Max(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out)
        {
            var __0 = Input_In;
            var __1 = Input_2_In;
            // The comparison is delegated to the generic range Max with this struct as its
            // adaptive argument. The generic code can therefore use this struct's Int32 members,
            // including OperatorGreater below, to choose between the two inputs.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<System.Int32, _VL_Stride_Rendering_ShaderFX_.__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(__0, __1, out System.Int32 __2);
            Output_Out = __2;
        }
        public static void OperatorGreater(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out)
        {
            var __0 = Input_In;
            var __1 = Input_2_In;
            // Integer32's own operation does the comparison, so the generic Max above relies on
            // plain Int32 ordering through this struct.
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(__0, __1, out System.Boolean __2);
            Result_Out = __2;
        }
        public static void CreateDefault(out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            var __0 = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Rendering.Materials.MaterialAttributes Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Materials.MaterialAttributes>(out var __0);
            Output_Out = __0;
        }
        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var __0 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Output_Out = __0;
        }
    }

    /// <summary>
    /// Holds one CreateDefault overload per node type. Generic overloads take the element type, and
    /// where needed an adaptive struct that supplies that element's default.
    /// </summary>
    public static class __AdaptiveNodeLookup__IeOwK5mcmYGQCVIub1SUlp
    {
        public static void CreateDefault<TOut>(out global::VL.Stride.Shaders.ShaderFX.GenericComputeNode<TOut> Output_Out)
        {
            // Covers GenericComputeNode<TOut> for any TOut through the generic default helper,
            // with no type-specific creation step.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.GenericComputeNode<TOut>>(out var __0);
            Output_Out = __0;
        }
        /// <summary>
        /// T must be a value type, and AdM must implement IAdaptiveCreateDefault&lt;T&gt;. Because
        /// of these constraints, InputValueSetter_C&lt;T&gt;.CreateDefault&lt;AdM&gt; can obtain a
        /// default T through AdM without knowing T itself.
        /// </summary>
        public static void CreateDefault<T, AdM>(out global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.InputValueSetter_C<T> Output_Out)
          where T : struct
          where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var __0 = global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.InputValueSetter_C<T>.CreateDefault<AdM>();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.IInputSetter_I Output_Out)
        {
            // IInputSetter_I is an interface, so its default comes from the generic helper rather
            // than from a type-specific CreateDefault.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.IInputSetter_I>(out var __0);
            Output_Out = __0;
        }
        /// <summary>
        /// This overload mirrors the value-setter one but drops the struct constraint on T.
        /// Reference-typed inputs therefore go through InputObjectSetter_C instead.
        /// </summary>
        public static void CreateDefault<T, AdM>(out global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.InputObjectSetter_C<T> Output_Out)
          where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var __0 = global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.InputObjectSetter_C<T>.CreateDefault<AdM>();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.CustomComputeDispatcher_C Output_Out)
        {
            // The dispatcher, the effect and both material types each provide their own static
            // CreateDefault, which this overload and the next three call directly.
            var __0 = global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.CustomComputeDispatcher_C.CreateDefault();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.CustomEffect_C Output_Out)
        {
            var __0 = global::_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.CustomEffect_C.CreateDefault();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_ShaderFX_.Stride.Materials.PBRMaterial_C Output_Out)
        {
            var __0 = global::_VL_Stride_Rendering_ShaderFX_.Stride.Materials.PBRMaterial_C.CreateDefault();
            Output_Out = __0;
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_ShaderFX_.Stride.Materials.PBRMaterial_Metallic_C Output_Out)
        {
            var __0 = global::_VL_Stride_Rendering_ShaderFX_.Stride.Materials.PBRMaterial_Metallic_C.CreateDefault();
            Output_Out = __0;
        }
    }
}

namespace _VL_Stride_Rendering_ShaderFX_.Stride
{
    /// <summary>
    /// Marked hidden and placed under the Stride category. Apart from the thread-static
    /// construction marker, it holds no data, so every instance behaves the same.
    /// </summary>
    [global::System.Serializable()]
    [VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "U6ox3AP4p7TNiMs80gzcUM")]
    [VL.Core.Import.Name("VL.Stride.Rendering.ShaderFXApplication")]
    [VL.Core.Import.Category("Stride")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
    public sealed class VL_Stride_Rendering_ShaderFXApplication_P : VL.Core.PatchedObject<VL_Stride_Rendering_ShaderFXApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Each thread has its own copy. It is non-null only while CreateDefault on that thread is
        /// building an instance.
        /// </summary>
        [System.ThreadStatic]
        private static VL_Stride_Rendering_ShaderFXApplication_P __instanceBeingConstructed__;
    
        [VL.Core.CompilerServices.CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "ED0ekQdQRLPPVGWDt0Pbin")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static VL_Stride_Rendering_ShaderFXApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)] VL.Core.NodeContext Node_Context) 
        {
            // The context is rebound to this element's definition ids before construction, so the
            // new instance carries them rather than the caller's ids.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "U6ox3AP4p7TNiMs80gzcUM");
            // NewIdentity gives each created instance a fresh identity. __Create__ returns the
            // same object after its stack check.
            var __instance__ = new VL_Stride_Rendering_ShaderFXApplication_P(Node_Context, NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
    
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.Element()]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static VL_Stride_Rendering_ShaderFXApplication_P CreateDefault() 
        {
            // A re-entry into CreateDefault on the same thread during construction means the
            // default depends on itself. Instead of recursing without end, the half-built instance
            // goes to ReportRecursive, and its result is returned.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
    
            try
            {
                // Unlike Create, this path takes no context argument and builds from
                // NodeContext.CurrentRoot.
                var __instance__ = new VL_Stride_Rendering_ShaderFXApplication_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "U6ox3AP4p7TNiMs80gzcUM"), NewIdentity());
                __instanceBeingConstructed__ = __instance__;
                return __instance__.__CreateDefault__();
            }
            finally
            {
                // Clearing happens in finally, so the marker is reset even if construction throws.
                // Otherwise a later call on this thread would be reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
    
        [VL.AppServices.CompilerServices.Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JlO8y7b4gHIOo8TfykiYNV")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_Stride_Rendering_ShaderFXApplication_P Update()
        {
            // There is no state to advance, so each update hands back the same instance.
            return this;
        }
    
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_Stride_Rendering_ShaderFXApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)] VL.Core.NodeContext Node_Context) 
        {
            // Throws InsufficientExecutionStackException when too little stack remains, which
            // stops a deep chain of nested creations before it overflows.
            RuntimeHelpers.EnsureSufficientExecutionStack();

            return this;
        }
    
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_Stride_Rendering_ShaderFXApplication_P __CreateDefault__() 
        {
            return this;
        }
    
        /// <summary>
        /// Holds no resources, so the public Dispose has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    
        void IDisposable.Dispose()
        {
            // Makes this object's app host current only when no host is active, and keeps it
            // current for the duration of the public Dispose call. The using block then restores
            // the previous state.
            using (var _ = this.__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
    
        /// <summary>
        /// The parameterless constructor leaves context and identity to the base class defaults.
        /// </summary>
        public VL_Stride_Rendering_ShaderFXApplication_P() { }
    
        public VL_Stride_Rendering_ShaderFXApplication_P(VL.Core.NodeContext context, System.UInt32 identity) : base(context, identity) { }
        /// <summary>
        /// Copies through the base class only, since this class adds no fields of its own.
        /// </summary>
        public VL_Stride_Rendering_ShaderFXApplication_P(VL_Stride_Rendering_ShaderFXApplication_P other) : base(other) { }
        /// <summary>
        /// The supplied values are ignored because the class exposes no settable properties. The
        /// result is always the same instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
    
        internal VL_Stride_Rendering_ShaderFXApplication_P __WITH__() 
        {
            return this;
        }
    
        protected override object __ReadProperty__(string key)
        {
            // No key maps to a property, so every read yields null.
            return null;
        }
    }
}
