using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using _CoreLibBasics_ = global::VL.Lib.Basics;
using _VL_Stride_Runtime_TypeForwards_ = global::VL.Stride.Runtime.TypeForwards;
using _VL_Collections_ = global::VL.Lib.Collections;
namespace _VL_Stride_Rendering_.Stride.Models
{
    [System.Serializable]
    [VL.Core.Import.NameAttribute("MeshesModel")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "KObDiYXchAREeTvTYe8t0T")]
    public sealed class MeshesModel_P : VL.Core.PatchedObject<MeshesModel_P>, System.IDisposable
    {
        /// <summary>
        /// This ThreadStatic field holds the instance being constructed so that Create/CreateDefault can return a state if invoked within the constructor ("internal demands").
        /// </summary>
        [System.ThreadStatic]
        private static MeshesModel_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "KMzXJ3b82XqQGl5va8ov8D")]
        public static MeshesModel_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", "KObDiYXchAREeTvTYe8t0T");
            var VL_StateObject = new MeshesModel_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return VL_StateObject.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute]
        public static MeshesModel_P CreateDefault()
        {
            // A call made while this type is still being constructed on the same thread is
            // reported as recursive, and the instance under construction is returned instead of
            // starting a second one.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new MeshesModel_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("PwY6LKPeo6iO0yovVrdC7t", "KObDiYXchAREeTvTYe8t0T"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The finally block clears the marker even if construction throws, so later calls
                // on this thread are not treated as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Disposes the materials helper, the model cache and the indices helper in that order.
        /// Each dispose is shielded, so one failure does not stop the others.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_BcXPnoaYzWHPM9kpvooJwo);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_OC3RklH2scrL6rGZlV4tNE);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_UYq8ZVWVZnSOt557WR3D5Q);
            }
        }
        
        void System.IDisposable.Dispose()
        {
            // The app host is made current only if none is, so disposal called from outside a
            // frame still runs in a valid context.
            using (var VL_Frame_Manager = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "B48RgLpJdzXOUajB1lov5v")]
        public System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Material> Materials;
        
        [VL.Core.Import.NameAttribute("Material Indices")]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "VWi1SwC1D40QIXJidM7W72")]
        public System.Collections.Generic.IReadOnlyList<int> Material_Indices;
        
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true, IsManaged = true)]
        public object __if_UYq8ZVWVZnSOt557WR3D5Q;
        
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true, IsManaged = true, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "OC3RklH2scrL6rGZlV4tNE")]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Mesh>>, System.ValueTuple<global::Stride.Rendering.Model>> __cache_OC3RklH2scrL6rGZlV4tNE;
        
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true, IsManaged = true)]
        public object __if_BcXPnoaYzWHPM9kpvooJwo;
        
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "GIeuGprZ3ElPfuRznIQ9Yr")]
        public MeshesModel_P Update([VL.Core.Import.PinAttribute(Name = "Meshes")] System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Mesh> Meshes_In, [VL.Core.Import.PinAttribute(Name = "Force Update", Visibility = (VL.Model.PinVisibility)1)] bool Force_Update_In, [VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Rendering.Model Output_Out)
        {
            var VL_SourceContext = __GetContext__();
            // Output node with id OC3RklH2scrL6rGZlV4tNE
            var OC3RklH2scrL6rGZlV4tNE_local_g = Materials;
            var OC3RklH2scrL6rGZlV4tNE_local_g_c = Material_Indices;
            var OC3RklH2scrL6rGZlV4tNE_local_g_c_n = Meshes_In;
            var OC3RklH2scrL6rGZlV4tNE_local_g_c_n_s = Force_Update_In;
            // This flag is always false here, so the model from the previous build is never
            // disposed when a new one is built.
            var OC3RklH2scrL6rGZlV4tNE_local_g_c_n_s_d = false;
            
            var OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance = __cache_OC3RklH2scrL6rGZlV4tNE;
            if (OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance is null)
            {
                // Until the first build, the cached output is a null Model, which SetMaterials and
                // SetMeshMaterialIndices check before touching it.
                OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Mesh>>, System.ValueTuple<global::Stride.Rendering.Model>>(System.ValueTuple.Create<global::Stride.Rendering.Model>(default));
            }
                
            var OC3RklH2scrL6rGZlV4tNE_input = System.ValueTuple.Create(OC3RklH2scrL6rGZlV4tNE_local_g_c_n);
            var OC3RklH2scrL6rGZlV4tNE_outValue = OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance.Outputs;
            // The cache key holds only the mesh list, so a rebuild happens only when Force Update
            // is set or a different mesh list arrives. Changing Materials or Material_Indices
            // alone does not rebuild here; SetMaterials and SetMeshMaterialIndices apply those
            // changes to the cached model instead.
            if (OC3RklH2scrL6rGZlV4tNE_local_g_c_n_s || OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance.InputsChanged(OC3RklH2scrL6rGZlV4tNE_input))
            {
                if (OC3RklH2scrL6rGZlV4tNE_local_g_c_n_s_d)
                {
                    OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance.DisposeOutputs();
                }
                
                {
                    global::Stride.Rendering.Model
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in = new global::Stride.Rendering.Model();
                    global::Stride.Core.Mathematics.BoundingBox
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5 = default(global::Stride.Core.Mathematics.BoundingBox);
                    global::Stride.Core.Mathematics.BoundingSphere
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5 = default(global::Stride.Core.Mathematics.BoundingSphere);
                    int
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_out0 = 0;
                    // Bounds start from default values and each assigned mesh is merged into them,
                    // so the starting box and sphere also take part in the union. For example, a
                    // single mesh box from (1,1,1) to (2,2,2) merged with the default box gives
                    // (0,0,0) to (2,2,2).
                    foreach (global::Stride.Rendering.Mesh j9SW5_cOut in OC3RklH2scrL6rGZlV4tNE_local_g_c_n)
                    {
                        _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned((object)j9SW5_cOut, out bool wtLu4isX7tLuKmAAcUnopN_isAssigned, out bool _);
                        global::Stride.Rendering.Model fwUG5_in_c8l52_out0;
                        global::Stride.Core.Mathematics.BoundingBox fwUG5_in_cDxF5_newBoundingBox;
                        global::Stride.Core.Mathematics.BoundingSphere fwUG5_in_cDxF5_newBoundingSphere;
                        // Null entries in the mesh list are skipped. They add no mesh and leave
                        // the bounds unchanged, so an empty or all-null list yields an empty model
                        // with default bounds.
                        if (wtLu4isX7tLuKmAAcUnopN_isAssigned)
                        {
                            // A new Mesh built from the input is added, not the input instance
                            // itself.
                            var fwUG5_in_c8l52 = new global::Stride.Rendering.Mesh(j9SW5_cOut);
                            OC3RklH2scrL6rGZlV4tNE_fwUG5_in.Add(fwUG5_in_c8l52);
                            fwUG5_in_c8l52_out0 = OC3RklH2scrL6rGZlV4tNE_fwUG5_in;
                            global::Stride.Core.Mathematics.BoundingBox
                             fwUG5_in_c8l52_newBoundingBox = fwUG5_in_c8l52.BoundingBox;
                            global::Stride.Core.Mathematics.BoundingSphere
                             fwUG5_in_c8l52_newBoundingSphere;
                            // The sphere and the box are merged separately. The model's sphere is
                            // therefore the merged mesh spheres, not one derived from the merged
                            // box.
                            _CoreLibBasics_._3D.Sphere._Operations_.Merge(fwUG5_in_c8l52.BoundingSphere, OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5, out fwUG5_in_c8l52_newBoundingSphere);
                            fwUG5_in_cDxF5_newBoundingSphere = fwUG5_in_c8l52_newBoundingSphere;
                            _CoreLibBasics_._3D.AlignedBox._Operations_.Merge(fwUG5_in_c8l52_newBoundingBox, OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5, out fwUG5_in_cDxF5_newBoundingBox);
                        }
                        else
                        {
                            fwUG5_in_c8l52_out0 = OC3RklH2scrL6rGZlV4tNE_fwUG5_in;
                            fwUG5_in_cDxF5_newBoundingBox = OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5;
                            fwUG5_in_cDxF5_newBoundingSphere = OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5;
                        }
                        OC3RklH2scrL6rGZlV4tNE_fwUG5_in = fwUG5_in_c8l52_out0;
                        OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5 = fwUG5_in_cDxF5_newBoundingBox;
                        OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5 = fwUG5_in_cDxF5_newBoundingSphere;
                        OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_out0 = OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_out0 + 1;
                    }
                    global::Stride.Rendering.Model
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in = OC3RklH2scrL6rGZlV4tNE_fwUG5_in;
                    global::Stride.Core.Mathematics.BoundingBox
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_i7hQI = OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5;
                    // The merged bounds are written only once, after every mesh has been added.
                    OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in.BoundingBox = OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_i7hQI;
                    global::Stride.Core.Mathematics.BoundingSphere
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_fiKVR = OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5;
                    OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in.BoundingSphere = OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_fiKVR;
                    global::Stride.Rendering.Model
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_EbYrb_c3J1m;
                    // Materials are applied before material indices, and both use the values held
                    // at this moment. Later changes reach this model only through the setters.
                    _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Model._Operations_.UpdateMaterials(OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in, OC3RklH2scrL6rGZlV4tNE_local_g, out OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_EbYrb_c3J1m);
                    global::Stride.Rendering.Model
                     OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_EbYrb_c3J1m_out0;
                    _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Model._Operations_.UpdateMaterialIndices(OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_EbYrb_c3J1m, OC3RklH2scrL6rGZlV4tNE_local_g_c, out OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_EbYrb_c3J1m_out0);
                    OC3RklH2scrL6rGZlV4tNE_outValue = System.ValueTuple.Create<global::Stride.Rendering.Model>(OC3RklH2scrL6rGZlV4tNE_fwUG5_in_cDxF5_j9SW5_RvMzI_in_EbYrb_c3J1m_out0);
                    // The new cache manager is kept in a local variable. It is stored back into
                    // the field, or into a copy of this object, at the end of the method.
                    OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance = OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance.Update(OC3RklH2scrL6rGZlV4tNE_input, VL_SourceContext.IsImmutable, OC3RklH2scrL6rGZlV4tNE_local_g_c_n_s_d, default, OC3RklH2scrL6rGZlV4tNE_outValue);
                }
            }
            else
            {
                // Even without a rebuild, the cache is told about the current input so that its
                // change tracking stays in step.
                OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance.Update(OC3RklH2scrL6rGZlV4tNE_input, VL_SourceContext.IsImmutable, OC3RklH2scrL6rGZlV4tNE_local_g_c_n_s_d);
            }
            
            global::Stride.Rendering.Model
            temp4lcNl = OC3RklH2scrL6rGZlV4tNE_outValue.Item1;
            
            // When nothing changed, the same Model instance as last time is returned.
            Output_Out = temp4lcNl; 
            
            var retVal =
             this;
            
            // In an immutable context this object is not mutated. A copy is made only when the
            // cache manager changed, otherwise the same instance is returned.
            if (__GetContext__().IsImmutable)
            {
                var VL_Patched_instance = retVal;
                if (!object.Equals(OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance, __cache_OC3RklH2scrL6rGZlV4tNE))
                {
                    VL_Patched_instance = new MeshesModel_P(this);
                    VL_Patched_instance.__cache_OC3RklH2scrL6rGZlV4tNE = OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance;
                }
                retVal = VL_Patched_instance;
            }
            else
            {
                __cache_OC3RklH2scrL6rGZlV4tNE = OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance;
            }
                    
            return retVal;
        }
        
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "NfBGud0EyB7O1bcRlq9IJW")]
        public MeshesModel_P SetMeshMaterialIndices([VL.Core.Import.PinAttribute(Name = "Material Indices")] System.Collections.Generic.IReadOnlyList<int> Material_Indices_In)
        {
            var VL_SourceContext = __GetContext__();
            
            var OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance =
             __cache_OC3RklH2scrL6rGZlV4tNE;
            if (OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance is null)
            {
                OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Mesh>>, System.ValueTuple<global::Stride.Rendering.Model>>(System.ValueTuple.Create<global::Stride.Rendering.Model>(default));
            }
                
            var fwUG5_out0 = OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance.Outputs;
            
            var finalValueHolder =
             fwUG5_out0;
            
            global::Stride.Rendering.Model RvMzI_local =
             finalValueHolder.Item1;
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned((object)RvMzI_local, out bool RvMzI_local_isAssigned, out bool _);
            var RvMzI_local_g =
             Material_Indices_In;
            var RvMzI_local_g_action =
             VL.AppServices.CompilationHelper.Restore<__PfTkntRmIExOjmFpBpt5uY>(__if_UYq8ZVWVZnSOt557WR3D5Q, VL_SourceContext);
            // With no model built yet, no index update runs, and the state restored from the field
            // is stored back unchanged.
            if (RvMzI_local_isAssigned)
            {
                if (RvMzI_local_g_action == null)
                {
                    RvMzI_local_g_action = new __PfTkntRmIExOjmFpBpt5uY();
                }
                System.Int32
                 RvMzI_local_g_eval_jB5RF_Dpkby =
                 0;
                System.Boolean
                 RvMzI_local_g_eval_jB5RF_c3yjh =
                 false;
                
                var RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance = RvMzI_local_g_action.__cache_JDOWGVVE5qoO0uu9r3qmhK;
                if (RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance is null)
                {
                    RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<System.Int32>>, System.ValueTuple>(System.ValueTuple.Create());
                }
                    
                var RvMzI_local_g_eval_jB5RF_JDOWG_input = System.ValueTuple.Create(RvMzI_local_g);
                var RvMzI_local_g_eval_jB5RF_JDOWG_outValue = RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance.Outputs;
                // Dpkby is always 0, so the indices are reapplied only when a different list
                // instance is passed in. Passing the same list again does nothing to the model.
                if ((RvMzI_local_g_eval_jB5RF_Dpkby != 0) || (RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance.InputsChanged(RvMzI_local_g_eval_jB5RF_JDOWG_input)))
                {
                    if (RvMzI_local_g_eval_jB5RF_c3yjh)
                    {
                        RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance.DisposeOutputs();
                    }
                    
                    {
                        global::Stride.Rendering.Model
                         RvMzI_local_g_eval_jB5RF_JDOWG_YpXLo_out0;
                        // The model is changed in place, and the out value is not used. The shared
                        // cached Model therefore sees the new indices immediately.
                        _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Model._Operations_.UpdateMaterialIndices(RvMzI_local, RvMzI_local_g, out RvMzI_local_g_eval_jB5RF_JDOWG_YpXLo_out0);
                        RvMzI_local_g_eval_jB5RF_JDOWG_outValue = System.ValueTuple.Create();
                        RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance = RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance.Update(RvMzI_local_g_eval_jB5RF_JDOWG_input, VL_SourceContext.IsImmutable, RvMzI_local_g_eval_jB5RF_c3yjh, default, RvMzI_local_g_eval_jB5RF_JDOWG_outValue);
                    }
                }
                else
                {
                    RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance.Update(RvMzI_local_g_eval_jB5RF_JDOWG_input, VL_SourceContext.IsImmutable, RvMzI_local_g_eval_jB5RF_c3yjh);
                }
                
                if (__GetContext__().IsImmutable)
                {
                    var zopzX_Patched_input =
                     RvMzI_local_g_action;
                    if (!object.Equals(RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance, zopzX_Patched_input.__cache_JDOWGVVE5qoO0uu9r3qmhK))
                    {
                        zopzX_Patched_input = new __PfTkntRmIExOjmFpBpt5uY(RvMzI_local_g_action);
                        zopzX_Patched_input.__cache_JDOWGVVE5qoO0uu9r3qmhK = RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance;
                    }
                    RvMzI_local_g_action = zopzX_Patched_input;
                }
                else
                {
                    RvMzI_local_g_action.__cache_JDOWGVVE5qoO0uu9r3qmhK = RvMzI_local_g_eval_jB5RF_JDOWG_cacheManagerInstance;
                }
            }
            var RvMzI_local_g_result =
             RvMzI_local_g_action;
            
            var retVal =
             this;
            
            if (__GetContext__().IsImmutable)
            {
                var VL_Patched_instance = retVal;
                // In an immutable context a copy is made when either the stored indices or the
                // helper state differ. Otherwise this instance is returned as is.
                if (!object.Equals(Material_Indices_In, this.Material_Indices) || !object.Equals(RvMzI_local_g_result, __if_UYq8ZVWVZnSOt557WR3D5Q))
                {
                    VL_Patched_instance = new MeshesModel_P(this);
                    VL_Patched_instance.Material_Indices = Material_Indices_In;
                    VL_Patched_instance.__if_UYq8ZVWVZnSOt557WR3D5Q = RvMzI_local_g_result;
                }
                retVal = VL_Patched_instance;
            }
            else
            {
                Material_Indices = Material_Indices_In;
                __if_UYq8ZVWVZnSOt557WR3D5Q = RvMzI_local_g_result;
            }
                    
            return retVal;
        }
        
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "MAakdXtrvj6MgfmJZiGUn2")]
        public MeshesModel_P SetMaterials([VL.Core.Import.PinAttribute(Name = "Materials")] System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Material> Materials_In)
        {
            var VL_SourceContext = __GetContext__();
            
            var OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance =
             __cache_OC3RklH2scrL6rGZlV4tNE;
            if (OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance is null)
            {
                OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Mesh>>, System.ValueTuple<global::Stride.Rendering.Model>>(System.ValueTuple.Create<global::Stride.Rendering.Model>(default));
            }
                
            var fwUG5_out0 = OC3RklH2scrL6rGZlV4tNE_cacheManagerInstance.Outputs;
            
            var finalValueHolder =
             fwUG5_out0;
            
            global::Stride.Rendering.Model NIrVA_local =
             finalValueHolder.Item1;
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned((object)NIrVA_local, out bool NIrVA_local_isAssigned, out bool _);
            var NIrVA_local_t =
             Materials_In;
            var NIrVA_local_t_action =
             VL.AppServices.CompilationHelper.Restore<__GzRpvoC7A86Lfuew4GmXdt>(__if_BcXPnoaYzWHPM9kpvooJwo, VL_SourceContext);
            if (NIrVA_local_isAssigned)
            {
                if (NIrVA_local_t_action == null)
                {
                    NIrVA_local_t_action = new __GzRpvoC7A86Lfuew4GmXdt();
                }
                System.Int32
                 NIrVA_local_t_eval_wXYNf_ZBUL0 =
                 0;
                System.Boolean
                 NIrVA_local_t_eval_wXYNf_k9mkz =
                 false;
                
                var NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance = NIrVA_local_t_action.__cache_Tq4pxZ02J91QPmHH6LYlwU;
                if (NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance is null)
                {
                    NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Material>>, System.ValueTuple>(System.ValueTuple.Create());
                }
                    
                var NIrVA_local_t_eval_wXYNf_Tq4px_input = System.ValueTuple.Create(NIrVA_local_t);
                var NIrVA_local_t_eval_wXYNf_Tq4px_outValue = NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance.Outputs;
                // ZBUL0 is always 0, so only a different list instance triggers UpdateMaterials.
                if ((NIrVA_local_t_eval_wXYNf_ZBUL0 != 0) || (NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance.InputsChanged(NIrVA_local_t_eval_wXYNf_Tq4px_input)))
                {
                    if (NIrVA_local_t_eval_wXYNf_k9mkz)
                    {
                        NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance.DisposeOutputs();
                    }
                    
                    {
                        global::Stride.Rendering.Model
                         NIrVA_local_t_eval_wXYNf_Tq4px_9TgE9_out0;
                        // Mutates the cached Model in place. Like the index setter, it does not go
                        // through the outer cache.
                        _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Model._Operations_.UpdateMaterials(NIrVA_local, NIrVA_local_t, out NIrVA_local_t_eval_wXYNf_Tq4px_9TgE9_out0);
                        NIrVA_local_t_eval_wXYNf_Tq4px_outValue = System.ValueTuple.Create();
                        NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance = NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance.Update(NIrVA_local_t_eval_wXYNf_Tq4px_input, VL_SourceContext.IsImmutable, NIrVA_local_t_eval_wXYNf_k9mkz, default, NIrVA_local_t_eval_wXYNf_Tq4px_outValue);
                    }
                }
                else
                {
                    NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance.Update(NIrVA_local_t_eval_wXYNf_Tq4px_input, VL_SourceContext.IsImmutable, NIrVA_local_t_eval_wXYNf_k9mkz);
                }
                
                if (__GetContext__().IsImmutable)
                {
                    var xksIm_Patched_input =
                     NIrVA_local_t_action;
                    if (!object.Equals(NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance, xksIm_Patched_input.__cache_Tq4pxZ02J91QPmHH6LYlwU))
                    {
                        xksIm_Patched_input = new __GzRpvoC7A86Lfuew4GmXdt(NIrVA_local_t_action);
                        xksIm_Patched_input.__cache_Tq4pxZ02J91QPmHH6LYlwU = NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance;
                    }
                    NIrVA_local_t_action = xksIm_Patched_input;
                }
                else
                {
                    NIrVA_local_t_action.__cache_Tq4pxZ02J91QPmHH6LYlwU = NIrVA_local_t_eval_wXYNf_Tq4px_cacheManagerInstance;
                }
            }
            var NIrVA_local_t_result =
             NIrVA_local_t_action;
            
            var retVal =
             this;
            
            if (__GetContext__().IsImmutable)
            {
                var VL_Patched_instance = retVal;
                // A copy is made only if the materials or their helper state changed. Otherwise
                // the same instance is returned, which keeps identity stable for callers that
                // compare states.
                if (!object.Equals(Materials_In, this.Materials) || !object.Equals(NIrVA_local_t_result, __if_BcXPnoaYzWHPM9kpvooJwo))
                {
                    VL_Patched_instance = new MeshesModel_P(this);
                    VL_Patched_instance.Materials = Materials_In;
                    VL_Patched_instance.__if_BcXPnoaYzWHPM9kpvooJwo = NIrVA_local_t_result;
                }
                retVal = VL_Patched_instance;
            }
            else
            {
                Materials = Materials_In;
                __if_BcXPnoaYzWHPM9kpvooJwo = NIrVA_local_t_result;
            }
                    
            return retVal;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public MeshesModel_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context)
        {
            // Guards against stack overflow when nested states create each other deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var VL_StateObject =
             this;
            // Both lists start empty, so Update can run before any setter is called. Empty lists
            // are then passed to UpdateMaterials and UpdateMaterialIndices.
            Materials = _VL_Collections_.Collections.Interfaces.IReadOnlyList._Operations_.CreateDefault<global::Stride.Rendering.Material>();
            Material_Indices = _VL_Collections_.Collections.Interfaces.IReadOnlyList._Operations_.CreateDefault<int>();
            
            // The model cache starts unset; Update creates it lazily on first use.
            __cache_OC3RklH2scrL6rGZlV4tNE = default;
            return VL_StateObject;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public MeshesModel_P __CreateDefault__()
        {
            var VL_StateObject =
             this;
            // Same defaults as __Create__, so both ways of construction give the same initial
            // state.
            Materials = _VL_Collections_.Collections.Interfaces.IReadOnlyList._Operations_.CreateDefault<global::Stride.Rendering.Material>();
            Material_Indices = _VL_Collections_.Collections.Interfaces.IReadOnlyList._Operations_.CreateDefault<int>();
            
            __cache_OC3RklH2scrL6rGZlV4tNE = default;
            return VL_StateObject;
        }
        
        public MeshesModel_P()
        {
        }
        
        public MeshesModel_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
            
        }
        
        /// <summary>
        /// The copy shares the same lists, cache manager and helper objects. It is not a deep copy,
        /// so the cached Model is shared between the original and the copy.
        /// </summary>
        public MeshesModel_P(MeshesModel_P other) : base(other)
        {
            Materials = other.Materials;
            Material_Indices = other.Material_Indices;
            __cache_OC3RklH2scrL6rGZlV4tNE = other.__cache_OC3RklH2scrL6rGZlV4tNE;
            __if_UYq8ZVWVZnSOt557WR3D5Q = other.__if_UYq8ZVWVZnSOt557WR3D5Q;
            __if_BcXPnoaYzWHPM9kpvooJwo = other.__if_BcXPnoaYzWHPM9kpvooJwo;
        }
        
        /// <summary>
        /// Keys missing from the dictionary keep the current field values.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Materials), ref Materials), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Material_Indices), ref Material_Indices), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__cache_OC3RklH2scrL6rGZlV4tNE), ref __cache_OC3RklH2scrL6rGZlV4tNE), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__if_UYq8ZVWVZnSOt557WR3D5Q), ref __if_UYq8ZVWVZnSOt557WR3D5Q), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__if_BcXPnoaYzWHPM9kpvooJwo), ref __if_BcXPnoaYzWHPM9kpvooJwo));
        
        internal MeshesModel_P __WITH__(System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Material> Materials, System.Collections.Generic.IReadOnlyList<int> Material_Indices, VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Mesh>>, System.ValueTuple<global::Stride.Rendering.Model>> __cache_OC3RklH2scrL6rGZlV4tNE, object __if_UYq8ZVWVZnSOt557WR3D5Q, object __if_BcXPnoaYzWHPM9kpvooJwo)
        {
            var VL_Patched_instance = this;
            if (__GetContext__().IsImmutable)
            {
                // A copy is made only if at least one field differs, compared by object.Equals.
                // Otherwise this instance is returned unchanged.
                if (!(object.Equals(Materials, this.Materials) && object.Equals(Material_Indices, this.Material_Indices) && object.Equals(__cache_OC3RklH2scrL6rGZlV4tNE, this.__cache_OC3RklH2scrL6rGZlV4tNE) && object.Equals(__if_UYq8ZVWVZnSOt557WR3D5Q, this.__if_UYq8ZVWVZnSOt557WR3D5Q) && object.Equals(__if_BcXPnoaYzWHPM9kpvooJwo, this.__if_BcXPnoaYzWHPM9kpvooJwo)))
                {
                    VL_Patched_instance = new MeshesModel_P(this);
                    VL_Patched_instance.Materials = Materials;
                    VL_Patched_instance.Material_Indices = Material_Indices;
                    VL_Patched_instance.__cache_OC3RklH2scrL6rGZlV4tNE = __cache_OC3RklH2scrL6rGZlV4tNE;
                    VL_Patched_instance.__if_UYq8ZVWVZnSOt557WR3D5Q = __if_UYq8ZVWVZnSOt557WR3D5Q;
                    VL_Patched_instance.__if_BcXPnoaYzWHPM9kpvooJwo = __if_BcXPnoaYzWHPM9kpvooJwo;
                }
            }
            else
            {
                // In a mutable context the fields are overwritten in place and this same instance
                // is returned.
                this.Materials = Materials;
                this.Material_Indices = Material_Indices;
                this.__cache_OC3RklH2scrL6rGZlV4tNE = __cache_OC3RklH2scrL6rGZlV4tNE;
                this.__if_UYq8ZVWVZnSOt557WR3D5Q = __if_UYq8ZVWVZnSOt557WR3D5Q;
                this.__if_BcXPnoaYzWHPM9kpvooJwo = __if_BcXPnoaYzWHPM9kpvooJwo;
            }
            return VL_Patched_instance;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case nameof(Materials):
                    return this.Materials;
                case nameof(Material_Indices):
                    return this.Material_Indices;
                case nameof(__cache_OC3RklH2scrL6rGZlV4tNE):
                    return this.__cache_OC3RklH2scrL6rGZlV4tNE;
                case nameof(__if_UYq8ZVWVZnSOt557WR3D5Q):
                    return this.__if_UYq8ZVWVZnSOt557WR3D5Q;
                case nameof(__if_BcXPnoaYzWHPM9kpvooJwo):
                    return this.__if_BcXPnoaYzWHPM9kpvooJwo;
                // Unknown keys return null rather than throwing.
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Holds the cache that remembers which indices list was last applied. It keeps its state
        /// across calls through the field it is restored from.
        /// </summary>
        [System.Serializable]
        private sealed class __PfTkntRmIExOjmFpBpt5uY: System.IDisposable
        {
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true, IsManaged = true, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "JDOWGVVE5qoO0uu9r3qmhK")]
            public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<int>>, System.ValueTuple> __cache_JDOWGVVE5qoO0uu9r3qmhK;
            public __PfTkntRmIExOjmFpBpt5uY()
            {
            }
            
            /// <summary>
            /// Shares the cache manager with the source and does not duplicate it.
            /// </summary>
            public __PfTkntRmIExOjmFpBpt5uY(__PfTkntRmIExOjmFpBpt5uY other)
            {
                __cache_JDOWGVVE5qoO0uu9r3qmhK = other.__cache_JDOWGVVE5qoO0uu9r3qmhK;
            }
            
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_JDOWGVVE5qoO0uu9r3qmhK);
            }
        }
        /// <summary>
        /// Holds the cache that remembers which materials list was last applied, in the same way as
        /// the indices helper.
        /// </summary>
        [System.Serializable]
        private sealed class __GzRpvoC7A86Lfuew4GmXdt: System.IDisposable
        {
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true, IsManaged = true, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "Tq4pxZ02J91QPmHH6LYlwU")]
            public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.Material>>, System.ValueTuple> __cache_Tq4pxZ02J91QPmHH6LYlwU;
            public __GzRpvoC7A86Lfuew4GmXdt()
            {
            }
            
            /// <summary>
            /// Shares the cache manager with the source and does not duplicate it.
            /// </summary>
            public __GzRpvoC7A86Lfuew4GmXdt(__GzRpvoC7A86Lfuew4GmXdt other)
            {
                __cache_Tq4pxZ02J91QPmHH6LYlwU = other.__cache_Tq4pxZ02J91QPmHH6LYlwU;
            }
            
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_Tq4pxZ02J91QPmHH6LYlwU);
            }
        }
    }
}
