/*
 * Builds a Stride Material for a specular-workflow PBR setup by driving a fixed graph of child VL
 * nodes. Glossiness, diffuse and specular map nodes feed a geometry-attributes node and a
 * shading-attributes node; those two and a misc-attributes node feed a material node, whose output
 * is the result. Create runs __Create__, which makes all nine nodes and wires the Lambert and
 * Microfacet models into the shading node once. Each setter writes one input pin, and Update then
 * pulls outputs down the chain, so a setter's value reaches the output on the next Update. Every
 * method returns the instance to keep using, which under an immutable context may be a copy
 * sharing the same nodes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using PinAttribute = VL.Core.CompilerServices.PinAttribute;
using SmellAttribute = VL.Core.CompilerServices.SmellAttribute;
using NameAttribute = VL.Core.CompilerServices.NameAttribute;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Mathematics;
using Stride.Rendering.Materials;
using Stride.Rendering.Materials.ComputeColors;
using VL.Stride.Rendering.Materials;
using Stride.Rendering;
using Stride.Graphics;
using Stride.Core.Mathematics;
using VL.Stride.Shaders.ShaderFX;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Materials
{
    /// <summary>
    /// A patched VL node type that owns the nine child node handles below and exposes them through
    /// the Update and Set methods; copies made by the copy constructor hold the same node objects,
    /// so disposing one instance disposes nodes that a copy may still use.
    /// </summary>
    [Serializable]
    [Name("PBRMaterial (Specular)")]
    public sealed class PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 : PatchedObject, IDisposable
    {
        /// <summary>
        /// Feeds GeometryAttributesNode input 3 in Update; its own input 0 is set by SetGlossiness.
        /// Like the other node fields, it is assigned by __Create__ and left null by
        /// __CreateDefault__.
        /// </summary>
        public IVLNode GlossinessNode;
        /// <summary>
        /// Inputs: 0 tessellation, 1 displacement and 2 normal, from their setters; 3 the
        /// micro-surface feature, written by Update. Its output goes to MaterialNode input 0.
        /// </summary>
        public IVLNode GeometryAttributesNode;
        /// <summary>
        /// Inputs: 0 geometry, 1 shading and 2 misc attributes, written by Update; 3 blend layers,
        /// from SetLayers. Its output 0 is the Material that Update returns.
        /// </summary>
        public IVLNode MaterialNode;
        /// <summary>
        /// Input 0 comes from SetDiffuse; its output is cast to the diffuse-feature interface and
        /// written to ShadingAttributesNode input 0 on each Update.
        /// </summary>
        public IVLNode DiffuseNode;
        /// <summary>
        /// Inputs: 0 diffuse and 2 specular feature, written by Update; 1 diffuse model and 3
        /// specular model, written once in __Create__; 4 emissive and 5 subsurface scattering, from
        /// setters. Its output goes to MaterialNode input 1.
        /// </summary>
        public IVLNode ShadingAttributesNode;
        /// <summary>
        /// Inputs: 0 specular colour, 1 intensity and 2 energy-conservative flag. Its output feeds
        /// ShadingAttributesNode input 2 on each Update.
        /// </summary>
        public IVLNode SpecularNode;
        /// <summary>
        /// Inputs: 0 occlusion, 1 transparency and 3 cull mode, from their setters. Its output
        /// feeds MaterialNode input 2.
        /// </summary>
        public IVLNode MiscAttributesNode;
        /// <summary>
        /// This node and MicrofacetModelNode are read only in __Create__, where their outputs are
        /// written into the shading node. Update never reads them again, but the copy constructor,
        /// Dispose and __WITH__ still carry or release them.
        /// </summary>
        public IVLNode LambertModelNode;
        public IVLNode MicrofacetModelNode;
        
        /// <summary>
        /// Entry point that builds a fully wired instance: a new identity is allocated, then
        /// __Create__ makes the child nodes on this same object and returns it.
        /// </summary>
        [CreateNew]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            var nodeInstance = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(Node_Context, PatchedObject.NewIdentity());
            return nodeInstance.__Create__(Node_Context);
        }

        /// <summary>
        /// Makes a placeholder on the default context whose node fields are all null. Update and
        /// the setters dereference those fields, so they need an instance made by Create.
        /// </summary>
        [CreateDefault]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 CreateDefault()
        {
            var nodeInstance = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(NodeContext.Default, PatchedObject.NewIdentity());
            return nodeInstance.__CreateDefault__();
        }
        
        [return: Pin("State Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 Update([Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out global::Stride.Rendering.Material Output_Out)
        {
            var contextObject = this.__GetContext__();
            
            // The glossiness output is read as the concrete map feature type and then assigned to
            // the micro-surface interface variable, because that interface is the type written to
            // the geometry pin.
            CompilationHelper.ReadPin(this.GlossinessNode.Outputs[0], out global::Stride.Rendering.Materials.MaterialGlossinessMapFeature __tmp__);
            {
                global::Stride.Rendering.Materials.IMaterialMicroSurfaceFeature microSurfaceFeature = __tmp__;
                CompilationHelper.WritePin(this.GeometryAttributesNode.Inputs[3], ref microSurfaceFeature);
                CompilationHelper.ReadPin(this.GeometryAttributesNode.Outputs[0], out VL.Stride.Rendering.Materials.GeometryAttributes __tmp0__);
                {
                    // Geometry attributes go to material input 0. The material is not read until
                    // all three attribute inputs are written.
                    CompilationHelper.WritePin(this.MaterialNode.Inputs[0], ref __tmp0__);
                    CompilationHelper.ReadPin(this.DiffuseNode.Outputs[0], out global::Stride.Rendering.Materials.MaterialDiffuseMapFeature __tmp1__);
                    {
                        // The concrete diffuse map feature is widened to IMaterialDiffuseFeature,
                        // the type written to shading input 0.
                        global::Stride.Rendering.Materials.IMaterialDiffuseFeature diffuseFeature = __tmp1__;
                        CompilationHelper.WritePin(this.ShadingAttributesNode.Inputs[0], ref diffuseFeature);
                        CompilationHelper.ReadPin(this.SpecularNode.Outputs[0], out global::Stride.Rendering.Materials.MaterialSpecularMapFeature __tmp2__);
                        {
                            global::Stride.Rendering.Materials.IMaterialSpecularFeature specularFeature = __tmp2__;
                            CompilationHelper.WritePin(this.ShadingAttributesNode.Inputs[2], ref specularFeature);
                            CompilationHelper.ReadPin(this.ShadingAttributesNode.Outputs[0], out VL.Stride.Rendering.Materials.ShadingAttributes __tmp3__);
                            {
                                CompilationHelper.WritePin(this.MaterialNode.Inputs[1], ref __tmp3__);
                                // Misc attributes need no upstream update here. Their inputs are
                                // only written by SetOcclusion, SetTransparency and SetCullMode,
                                // so reading the output picks up whatever those last set.
                                CompilationHelper.ReadPin(this.MiscAttributesNode.Outputs[0], out VL.Stride.Rendering.Materials.MiscAttributes __tmp4__);
                                {
                                    CompilationHelper.WritePin(this.MaterialNode.Inputs[2], ref __tmp4__);
                                    // Read last, after inputs 0 to 2 are written. Input 3 keeps
                                    // the layers from the latest SetLayers call.
                                    CompilationHelper.ReadPin(this.MaterialNode.Outputs[0], out global::Stride.Rendering.Material __tmp5__);
                                    {
                                        Output_Out = __tmp5__;
                                        var currentContext = this;
                                        // The return value depends on the context's mutability.
                                        // Under an immutable context a separate copy is returned
                                        // when the node fields differ. Otherwise the fields are
                                        // assigned in place and this instance is returned.
                                        if (this.__GetContext__().IsImmutable)
                                        {
                                            if (this.GlossinessNode == this.GlossinessNode && this.GeometryAttributesNode == this.GeometryAttributesNode && this.MaterialNode == this.MaterialNode && this.DiffuseNode == this.DiffuseNode && this.ShadingAttributesNode == this.ShadingAttributesNode && this.SpecularNode == this.SpecularNode && this.MiscAttributesNode == this.MiscAttributesNode)
                                            {
                                                currentContext = this;
                                            }
                                            else
                                            {
                                                var __tmp6__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                                                __tmp6__.GlossinessNode = this.GlossinessNode;
                                                __tmp6__.GeometryAttributesNode = this.GeometryAttributesNode;
                                                __tmp6__.MaterialNode = this.MaterialNode;
                                                __tmp6__.DiffuseNode = this.DiffuseNode;
                                                __tmp6__.ShadingAttributesNode = this.ShadingAttributesNode;
                                                __tmp6__.SpecularNode = this.SpecularNode;
                                                __tmp6__.MiscAttributesNode = this.MiscAttributesNode;
                                                currentContext = __tmp6__;
                                            }
                                        }
                                        else
                                        {
                                            this.GlossinessNode = this.GlossinessNode;
                                            this.GeometryAttributesNode = this.GeometryAttributesNode;
                                            this.MaterialNode = this.MaterialNode;
                                            this.DiffuseNode = this.DiffuseNode;
                                            this.ShadingAttributesNode = this.ShadingAttributesNode;
                                            this.SpecularNode = this.SpecularNode;
                                            this.MiscAttributesNode = this.MiscAttributesNode;
                                        }
                                        return currentContext;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        /// Writes the cull mode to MiscAttributesNode input 3. The default value is Back. It
        /// affects the output only after the next Update reads the misc output.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetCullMode([SerializedDefaultValue("Back", false)] global::Stride.Graphics.CullMode Cull_Mode_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.MiscAttributesNode.Inputs[3], ref Cull_Mode_In);
            var currentContext = this;
            // Same return rule as Update, applied to the single field this setter touches.
            if (this.__GetContext__().IsImmutable)
            {
                if (this.MiscAttributesNode == this.MiscAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.MiscAttributesNode = this.MiscAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.MiscAttributesNode = this.MiscAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the diffuse colour variable to DiffuseNode input 0. Update later widens that
        /// node's output and routes it to shading input 0.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetDiffuse(VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> Diffuse_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.DiffuseNode.Inputs[0], ref Diffuse_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.DiffuseNode == this.DiffuseNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.DiffuseNode = this.DiffuseNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.DiffuseNode = this.DiffuseNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the displacement feature to GeometryAttributesNode input 1. It reaches the
        /// material through geometry output and material input 0 on the next Update.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetDisplacement(global::Stride.Rendering.Materials.IMaterialDisplacementFeature Displacement_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.GeometryAttributesNode.Inputs[1], ref Displacement_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.GeometryAttributesNode == this.GeometryAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.GeometryAttributesNode = this.GeometryAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.GeometryAttributesNode = this.GeometryAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the occlusion feature to MiscAttributesNode input 0, beside transparency (1) and
        /// cull mode (3).
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetOcclusion(global::Stride.Rendering.Materials.IMaterialOcclusionFeature Occlusion_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.MiscAttributesNode.Inputs[0], ref Occlusion_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.MiscAttributesNode == this.MiscAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.MiscAttributesNode = this.MiscAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.MiscAttributesNode = this.MiscAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the subsurface scattering feature to ShadingAttributesNode input 5. It is the
        /// highest shading input this type sets.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetSubsurfaceScattering(global::Stride.Rendering.Materials.IMaterialSubsurfaceScatteringFeature Subsurface_Scattering_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.ShadingAttributesNode.Inputs[5], ref Subsurface_Scattering_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.ShadingAttributesNode == this.ShadingAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.ShadingAttributesNode = this.ShadingAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.ShadingAttributesNode = this.ShadingAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the transparency feature to MiscAttributesNode input 1. It is picked up when
        /// Update reads the misc output.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetTransparency(global::Stride.Rendering.Materials.IMaterialTransparencyFeature Transparency_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.MiscAttributesNode.Inputs[1], ref Transparency_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.MiscAttributesNode == this.MiscAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.MiscAttributesNode = this.MiscAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.MiscAttributesNode = this.MiscAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the emissive feature to ShadingAttributesNode input 4. It is combined with the
        /// diffuse and specular features Update writes to inputs 0 and 2.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetEmissive(global::Stride.Rendering.Materials.IMaterialEmissiveFeature Emissive_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.ShadingAttributesNode.Inputs[4], ref Emissive_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.ShadingAttributesNode == this.ShadingAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.ShadingAttributesNode = this.ShadingAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.ShadingAttributesNode = this.ShadingAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the blend layer list to MaterialNode input 3. This is the one material input
        /// Update does not overwrite, so the list persists until the next SetLayers call.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetLayers(IReadOnlyList<global::Stride.Rendering.Materials.MaterialBlendLayer> Layers_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.MaterialNode.Inputs[3], ref Layers_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.MaterialNode == this.MaterialNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.MaterialNode = this.MaterialNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.MaterialNode = this.MaterialNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the normal surface feature to GeometryAttributesNode input 2, next to
        /// tessellation (0), displacement (1) and micro-surface (3).
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetNormal([Pin("Normal", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::Stride.Rendering.Materials.IMaterialSurfaceFeature Normal_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.GeometryAttributesNode.Inputs[2], ref Normal_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.GeometryAttributesNode == this.GeometryAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.GeometryAttributesNode = this.GeometryAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.GeometryAttributesNode = this.GeometryAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the specular colour variable to SpecularNode input 0. Update forwards that node's
        /// output to shading input 2.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetSpecular(VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector4> Specular_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.SpecularNode.Inputs[0], ref Specular_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.SpecularNode == this.SpecularNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.SpecularNode = this.SpecularNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.SpecularNode = this.SpecularNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the glossiness float variable to GlossinessNode input 0. Update feeds its map
        /// feature into geometry input 3 as the micro-surface.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetGlossiness(VL.Stride.Shaders.ShaderFX.SetVar<float> Glossiness_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.GlossinessNode.Inputs[0], ref Glossiness_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.GlossinessNode == this.GlossinessNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.GlossinessNode = this.GlossinessNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.GlossinessNode = this.GlossinessNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the specular intensity variable to SpecularNode input 1. It shares the node with
        /// colour (0) and the energy-conservative flag (2).
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetSpecularIntensity(VL.Stride.Shaders.ShaderFX.SetVar<float> Specular_Intensity_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.SpecularNode.Inputs[1], ref Specular_Intensity_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.SpecularNode == this.SpecularNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.SpecularNode = this.SpecularNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.SpecularNode = this.SpecularNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the energy-conservative flag to SpecularNode input 2. The serialized default is
        /// True.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetEnergyConservative([SerializedDefaultValue("True", false)] bool Energy_Conservative_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.SpecularNode.Inputs[2], ref Energy_Conservative_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.SpecularNode == this.SpecularNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.SpecularNode = this.SpecularNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.SpecularNode = this.SpecularNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Writes the tessellation feature to GeometryAttributesNode input 0.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 SetTesselation([Pin("Tessellation", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::Stride.Rendering.Materials.IMaterialTessellationFeature Tessellation_In)
        {
            var contextObject = this.__GetContext__();
            
            CompilationHelper.WritePin(this.GeometryAttributesNode.Inputs[0], ref Tessellation_In);
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (this.GeometryAttributesNode == this.GeometryAttributesNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.GeometryAttributesNode = this.GeometryAttributesNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.GeometryAttributesNode = this.GeometryAttributesNode;
            }
            return currentContext;
        }
        
        /// <summary>
        /// Creates the nine child nodes by name and category through the node context and wires the
        /// two fixed shading models. Then it stores every handle on this instance and returns it.
        /// Create calls this right after construction.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any nodes are created, so deep recursive node creation fails early.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var Node_Context_Renamed = Node_Context;
            {
                // Node creation
                var __tmp0__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "Lambert", "Stride.Advanced.Materials.ShadingAttributes.DiffuseModel");
                // The Lambert model output is read once, right after creation, and widened to the
                // diffuse-model interface. It is not refreshed later, so shading input 1 keeps
                // this value.
                CompilationHelper.ReadPin(__tmp0__.Outputs[0], out global::Stride.Rendering.Materials.MaterialDiffuseLambertModelFeature __tmp1__);
                {
                    global::Stride.Rendering.Materials.IMaterialDiffuseModelFeature diffuseModel = __tmp1__;
                    var __tmp2__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "ShadingAttributes", "Stride.Advanced.Materials");
                    // Diffuse model goes to shading input 1. Update writes the diffuse feature to
                    // input 0 of the same node.
                    CompilationHelper.WritePin(__tmp2__.Inputs[1], ref diffuseModel);
                    var __tmp3__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "Microfacet", "Stride.Advanced.Materials.ShadingAttributes.SpecularModel");
                    // As with Lambert, the Microfacet model is read once and widened to the
                    // specular-model interface for shading input 3.
                    CompilationHelper.ReadPin(__tmp3__.Outputs[0], out global::Stride.Rendering.Materials.MaterialSpecularMicrofacetModelFeature __tmp4__);
                    {
                        global::Stride.Rendering.Materials.IMaterialSpecularModelFeature specularModel = __tmp4__;
                        CompilationHelper.WritePin(__tmp2__.Inputs[3], ref specularModel);
                        // These seven nodes get no wiring here. Update and the setters connect
                        // them through their pins by index.
                        var __tmp5__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "GeometryAttributes", "Stride.Advanced.Materials");
                        var __tmp6__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "MiscAttributes", "Stride.Advanced.Materials");
                        var __tmp7__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "Material", "Stride.Advanced.Materials");
                        var __tmp8__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "Glossiness", "Stride.Advanced.Materials.GeometryAttributes");
                        var __tmp9__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "Specular", "Stride.Advanced.Materials.ShadingAttributes");
                        var __tmp10__ = CompilationHelper.CreateNodeById(Node_Context_Renamed, "Diffuse", "Stride.Advanced.Materials.ShadingAttributes");
                        // Handles are stored only after all creations and the two model writes
                        // have run, so an exception earlier leaves the fields unset.
                        var nodeInstance = this;
                        nodeInstance.LambertModelNode = __tmp0__;
                        nodeInstance.ShadingAttributesNode = __tmp2__;
                        nodeInstance.MicrofacetModelNode = __tmp3__;
                        nodeInstance.GeometryAttributesNode = __tmp5__;
                        nodeInstance.MiscAttributesNode = __tmp6__;
                        nodeInstance.MaterialNode = __tmp7__;
                        nodeInstance.GlossinessNode = __tmp8__;
                        nodeInstance.SpecularNode = __tmp9__;
                        nodeInstance.DiffuseNode = __tmp10__;
                        return nodeInstance;
                    }
                }
            }
            
        }
        /// <summary>
        /// Clears all nine node fields, giving the placeholder that CreateDefault returns. It
        /// creates no nodes and wires nothing.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 __CreateDefault__()
        {
            var contextObject = NodeContext.Default;
            var nodeInstance = this;
            nodeInstance.GlossinessNode = null;
            nodeInstance.GeometryAttributesNode = null;
            nodeInstance.MaterialNode = null;
            nodeInstance.DiffuseNode = null;
            nodeInstance.ShadingAttributesNode = null;
            nodeInstance.SpecularNode = null;
            nodeInstance.MiscAttributesNode = null;
            nodeInstance.LambertModelNode = null;
            nodeInstance.MicrofacetModelNode = null;
            return nodeInstance;
        }
        /// <summary>
        /// Passes each of the nine node fields to ShieldedDisposeForManagedFields. This happens in
        /// the finally block, so the attempt runs for every field.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(this.GlossinessNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.GeometryAttributesNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.MaterialNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.DiffuseNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.ShadingAttributesNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.SpecularNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.MiscAttributesNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.LambertModelNode);
                CompilationHelper.ShieldedDisposeForManagedFields(this.MicrofacetModelNode);
            }
        }
        /// <summary>
        /// The interface implementation runs Dispose inside the scope returned by MakeCurrentIfNone
        /// on this instance's service registry. That scope is disposed when Dispose returns.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var currentSubscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        /// <summary>
        /// The parameterless constructor leaves all node fields null and sets no context.
        /// </summary>
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7()
        {
        }
        /// <summary>
        /// Used by Create and CreateDefault with a fresh identity from PatchedObject.NewIdentity.
        /// The node fields stay null until __Create__ or __CreateDefault__ runs.
        /// </summary>
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// Copies all nine node references, not the nodes. The copy and the original therefore
        /// drive and dispose the same child nodes. Update, the setters and __WITH__ use this
        /// constructor to produce a new instance under an immutable context.
        /// </summary>
        public PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 other) : base(other)
        {
            this.GlossinessNode = other.GlossinessNode;
            this.GeometryAttributesNode = other.GeometryAttributesNode;
            this.MaterialNode = other.MaterialNode;
            this.DiffuseNode = other.DiffuseNode;
            this.ShadingAttributesNode = other.ShadingAttributesNode;
            this.SpecularNode = other.SpecularNode;
            this.MiscAttributesNode = other.MiscAttributesNode;
            this.LambertModelNode = other.LambertModelNode;
            this.MicrofacetModelNode = other.MicrofacetModelNode;
        }
        /// <summary>
        /// For each of the nine fields, GetValueOrExisting looks up that field's key in values and
        /// falls back to the current field. The nine results go to __WITH__ in field order.
        /// Example: a dictionary holding only the SpecularNode key yields eight unchanged
        /// references and one new one.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_SR6NqExcBfXQKLbZXYEt7D", ref this.GlossinessNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_DVTgJSJtTHiMTdWTLvY2mz", ref this.GeometryAttributesNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_LWAIXt6xkzgMBKUPD9g6Ul", ref this.MaterialNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_TG8i1R7xFDrPP5o54dP98e", ref this.DiffuseNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_K6jx3IeRHrpPoOp8YxPSFb", ref this.ShadingAttributesNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_OaH9zlBOVPXLIart10a6SF", ref this.SpecularNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_AuiO9LlnzGUOGwUNFLbNIt", ref this.MiscAttributesNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_ETU0LKEKPTJLVfyIjIzCg5", ref this.LambertModelNode), CompilationHelper.GetValueOrExisting<IVLNode>(values, "__p_Nd3TVcX0cHZOKXPU7R54t6", ref this.MicrofacetModelNode));
        }
        /// <summary>
        /// Applies nine node references at once. Under an immutable context it returns this when
        /// every argument equals the current field by reference; otherwise it copies this and
        /// overwrites all nine fields on the copy. Under a mutable context it assigns the fields in
        /// place and returns this. Example: if only specularNode differs, the immutable path
        /// returns a copy sharing the other eight nodes.
        /// </summary>
        internal PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7 __WITH__(IVLNode glossinessNode, IVLNode geometryAttributesNode, IVLNode materialNode, IVLNode diffuseNode, IVLNode shadingAttributesNode, IVLNode specularNode, IVLNode miscAttributesNode, IVLNode lambertModelNode, IVLNode microfacetModelNode)
        {
            var currentContext = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (glossinessNode == this.GlossinessNode && geometryAttributesNode == this.GeometryAttributesNode && materialNode == this.MaterialNode && diffuseNode == this.DiffuseNode && shadingAttributesNode == this.ShadingAttributesNode && specularNode == this.SpecularNode && miscAttributesNode == this.MiscAttributesNode && lambertModelNode == this.LambertModelNode && microfacetModelNode == this.MicrofacetModelNode)
                {
                    currentContext = this;
                }
                else
                {
                    var __tmp0__ = new PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7(this);
                    __tmp0__.GlossinessNode = glossinessNode;
                    __tmp0__.GeometryAttributesNode = geometryAttributesNode;
                    __tmp0__.MaterialNode = materialNode;
                    __tmp0__.DiffuseNode = diffuseNode;
                    __tmp0__.ShadingAttributesNode = shadingAttributesNode;
                    __tmp0__.SpecularNode = specularNode;
                    __tmp0__.MiscAttributesNode = miscAttributesNode;
                    __tmp0__.LambertModelNode = lambertModelNode;
                    __tmp0__.MicrofacetModelNode = microfacetModelNode;
                    currentContext = __tmp0__;
                }
            }
            else
            {
                this.GlossinessNode = glossinessNode;
                this.GeometryAttributesNode = geometryAttributesNode;
                this.MaterialNode = materialNode;
                this.DiffuseNode = diffuseNode;
                this.ShadingAttributesNode = shadingAttributesNode;
                this.SpecularNode = specularNode;
                this.MiscAttributesNode = miscAttributesNode;
                this.LambertModelNode = lambertModelNode;
                this.MicrofacetModelNode = microfacetModelNode;
            }
            return currentContext;
        }
    }
}
