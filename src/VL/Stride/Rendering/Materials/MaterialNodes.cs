/*
 * Register adds one factory per node name and category. Each factory makes its input pins, hands
 * them to Create in input order, and gives a build function that reads only those pins. Data goes
 * from feature nodes, through the GeometryAttributes, ShadingAttributes and MiscAttributes nodes,
 * into Material, whose build copies each group into a new descriptor. Create pairs the pins with a
 * ComputedPin, which keeps the snapshot of input values that decides when to rebuild.
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Stride.Rendering.Materials;
using VL.Core;
using VL.Stride.Core;
using VL.Stride.Shaders.ShaderFX;

namespace VL.Stride.Rendering.Materials
{
    /// <summary>
    /// The material nodes that the documents create by name: the features of each slot, the attribute groups
    /// and the Material node that joins them into a material's descriptor.
    /// </summary>
    /// <remarks>
    /// The documents write a node's inputs and read its output without calling its update, so the output of
    /// each node here is computed when it is read. It is rebuilt only when an input changed since the last
    /// read; otherwise the same object is handed out again, so the caches of the callers stay valid.
    /// Compute-node inputs take any shader graph value (a color input takes a Color4 or a Vector4 value).
    /// </remarks>
    public static class MaterialNodes
    {
        public const string Category = "Stride.Advanced.Materials";
        /// <summary>
        /// Shading and Geometry hold the advanced feature nodes; the three Setters categories hold
        /// the remaining features.
        /// </summary>
        const string Shading = "Stride.Advanced.Materials.ShadingAttributes";
        const string Geometry = "Stride.Advanced.Materials.GeometryAttributes";
        const string ShadingSetters = "Stride.Materials.ShadingAttributes";
        const string GeometrySetters = "Stride.Materials.GeometryAttributes";
        const string MiscSetters = "Stride.Materials.MiscAttributes";

        public static void Register(NodeFactoryRegistry registry)
        {
            // Inputs 0 to 3 are geometry, shading, misc and layers. A null group leaves its slots
            // as a new MaterialDescriptor has them, and null layers leave it without layers. Each
            // rebuild makes a new descriptor and a new Material, so the Material handed out before
            // keeps its own descriptor.
            registry.Register("Material", Category, context =>
            {
                var geometry = new Pin<GeometryAttributes>();
                var shading = new Pin<ShadingAttributes>();
                var misc = new Pin<MiscAttributes>();
                var layers = new Pin<IReadOnlyList<MaterialBlendLayer>>();
                return Create(context, new IVLPin[] { geometry, shading, misc, layers }, () =>
                {
                    var descriptor = new MaterialDescriptor();
                    geometry.Value?.CopyTo(descriptor.Attributes);
                    shading.Value?.CopyTo(descriptor.Attributes);
                    misc.Value?.CopyTo(descriptor.Attributes);
                    if (layers.Value != null)
                        descriptor.Layers.AddRange(layers.Value);
                    return new Material { Descriptor = descriptor };
                });
            });

            // A material for a descriptor that was changed elsewhere (the Set... nodes change it in place).
            registry.Register("Material (Descriptor Internal)", Category, context =>
            {
                var descriptor = new Pin<MaterialDescriptor>();
                // The output is null while no descriptor is set. Otherwise it is a new Material
                // around that same descriptor object, rebuilt only when the pin holds a descriptor
                // that does not Equal the one seen at the last build.
                return Create(context, new IVLPin[] { descriptor },
                    () => descriptor.Value != null ? new Material { Descriptor = descriptor.Value } : null);
            });

            registry.Register("GeometryAttributes", Category, context =>
            {
                var tessellation = new Pin<IMaterialTessellationFeature>();
                var displacement = new Pin<IMaterialDisplacementFeature>();
                var surface = new Pin<IMaterialSurfaceFeature>();
                var microSurface = new Pin<IMaterialMicroSurfaceFeature>();
                // Unset inputs stay null, and CopyTo then writes null into those four slots of the
                // descriptor, replacing whatever the descriptor had there.
                return Create(context, new IVLPin[] { tessellation, displacement, surface, microSurface },
                    () => new GeometryAttributes(tessellation.Value, displacement.Value, surface.Value, microSurface.Value));
            });

            registry.Register("ShadingAttributes", Category, context =>
            {
                var diffuse = new Pin<IMaterialDiffuseFeature>();
                var diffuseModel = new Pin<IMaterialDiffuseModelFeature>();
                var specular = new Pin<IMaterialSpecularFeature>();
                var specularModel = new Pin<IMaterialSpecularModelFeature>();
                var emissive = new Pin<IMaterialEmissiveFeature>();
                var subsurfaceScattering = new Pin<IMaterialSubsurfaceScatteringFeature>();
                return Create(context, new IVLPin[] { diffuse, diffuseModel, specular, specularModel, emissive, subsurfaceScattering },
                    () => new ShadingAttributes(diffuse.Value, diffuseModel.Value, specular.Value, specularModel.Value, emissive.Value, subsurfaceScattering.Value));
            });

            registry.Register("MiscAttributes", Category, context =>
            {
                var occlusion = new Pin<IMaterialOcclusionFeature>();
                var transparency = new Pin<IMaterialTransparencyFeature>();
                // Input 2 is not written by any caller; it keeps the place of the cull mode at input 3.
                var unused = new Pin<object>();
                // Starts as CullMode.Back, the value the build hands on until a caller writes
                // another mode.
                var cullMode = new Pin<CullMode>(CullMode.Back);
                // The unused pin still takes part in the snapshot, so writing a new value to it
                // rebuilds an equal MiscAttributes.
                return Create(context, new IVLPin[] { occlusion, transparency, unused, cullMode },
                    () => new MiscAttributes(occlusion.Value, transparency.Value, cullMode.Value));
            });

            registry.Register("Diffuse", Shading, context =>
            {
                var diffuseMap = new Pin<IComputeNode>();
                return Create(context, new IVLPin[] { diffuseMap },
                    () => new MaterialDiffuseMapFeature { DiffuseMap = diffuseMap.Value });
            });

            registry.Register("Specular", Shading, context =>
            {
                var specularMap = new Pin<IComputeNode>();
                var intensity = new Pin<IComputeNode>();
                // Starts true, so energy conservation is on unless a caller writes false.
                var isEnergyConservative = new Pin<bool>(true);
                return Create(context, new IVLPin[] { specularMap, intensity, isEnergyConservative },
                    () => new MaterialSpecularMapFeature { SpecularMap = specularMap.Value, Intensity = intensity.Value, IsEnergyConservative = isEnergyConservative.Value });
            });

            registry.Register("Metalness", Shading, context =>
            {
                var metalnessMap = new Pin<IComputeNode>();
                return Create(context, new IVLPin[] { metalnessMap },
                    () => new MaterialMetalnessMapFeature { MetalnessMap = metalnessMap.Value });
            });

            // With Invert the map is read as roughness.
            registry.Register("Glossiness", Geometry, context =>
            {
                var glossinessMap = new Pin<IComputeNode>();
                var invert = new Pin<bool>();
                return Create(context, new IVLPin[] { glossinessMap, invert },
                    () => new MaterialGlossinessMapFeature { GlossinessMap = glossinessMap.Value, Invert = invert.Value });
            });

            // With no inputs, Changed has nothing to compare, so after the first read the same
            // feature object is handed out for as long as the node lives; the same holds for
            // Microfacet.
            registry.Register("Lambert", "Stride.Advanced.Materials.ShadingAttributes.DiffuseModel", context =>
                Create(context, Array.Empty<IVLPin>(), () => new MaterialDiffuseLambertModelFeature()));

            registry.Register("Microfacet", "Stride.Advanced.Materials.ShadingAttributes.SpecularModel", context =>
                Create(context, Array.Empty<IVLPin>(), () => new MaterialSpecularMicrofacetModelFeature()));

            registry.Register("Normal", GeometrySetters, context =>
            {
                var normalMap = new Pin<IComputeNode>();
                // ScaleAndBias starts true here, unlike the Displacement node's, which is created
                // without a starting value.
                var scaleAndBias = new Pin<bool>(true);
                var isXYNormal = new Pin<bool>();
                return Create(context, new IVLPin[] { normalMap, scaleAndBias, isXYNormal },
                    () => new MaterialNormalMapFeature { NormalMap = normalMap.Value, ScaleAndBias = scaleAndBias.Value, IsXYNormal = isXYNormal.Value });
            });

            registry.Register("Displacement", GeometrySetters, context =>
            {
                var displacementMap = new Pin<IComputeNode>();
                var intensity = new Pin<IComputeNode>();
                var scaleAndBias = new Pin<bool>();
                var stage = new Pin<DisplacementMapStage>();
                return Create(context, new IVLPin[] { displacementMap, intensity, scaleAndBias, stage },
                    () => new MaterialDisplacementMapFeature { DisplacementMap = displacementMap.Value, Intensity = intensity.Value, ScaleAndBias = scaleAndBias.Value, Stage = stage.Value });
            });

            registry.Register("Occlusion", MiscSetters, context =>
            {
                var occlusionMap = new Pin<IComputeNode>();
                var directLightingFactor = new Pin<IComputeNode>();
                var cavityMap = new Pin<IComputeNode>();
                var diffuseCavity = new Pin<IComputeNode>();
                var specularCavity = new Pin<IComputeNode>();
                // The first input feeds AmbientOcclusionMap. The order is map, direct lighting
                // factor, cavity map, diffuse cavity and specular cavity, and callers write by
                // that position.
                return Create(context, new IVLPin[] { occlusionMap, directLightingFactor, cavityMap, diffuseCavity, specularCavity },
                    () => new MaterialOcclusionMapFeature
                    {
                        AmbientOcclusionMap = occlusionMap.Value,
                        DirectLightingFactor = directLightingFactor.Value,
                        CavityMap = cavityMap.Value,
                        DiffuseCavity = diffuseCavity.Value,
                        SpecularCavity = specularCavity.Value,
                    });
            });

            registry.Register("Emissive", ShadingSetters, context =>
            {
                var emissiveMap = new Pin<IComputeNode>();
                var intensity = new Pin<IComputeNode>();
                var useAlpha = new Pin<bool>();
                return Create(context, new IVLPin[] { emissiveMap, intensity, useAlpha },
                    () => new MaterialEmissiveMapFeature { EmissiveMap = emissiveMap.Value, Intensity = intensity.Value, UseAlpha = useAlpha.Value });
            });

            registry.Register("SubsurfaceScattering", ShadingSetters, context =>
            {
                // The two floats start at the values given and are compared by value: writing
                // 0.015 again over 0.015 makes Equals true, so nothing is rebuilt.
                var scatteringWidth = new Pin<float>(0.015f);
                var translucency = new Pin<float>(0.83f);
                var translucencyMap = new Pin<IComputeNode>();
                return Create(context, new IVLPin[] { scatteringWidth, translucency, translucencyMap },
                    () => new MaterialSubsurfaceScatteringFeature { ScatteringWidth = scatteringWidth.Value, Translucency = translucency.Value, TranslucencyMap = translucencyMap.Value });
            });

            // The ShaderFX node is registered last, into its own category.
            RegisterShaderFX(registry);
        }

        /// <summary>The node that converts a color variable of a shader graph from sRGB to linear space.</summary>
        static void RegisterShaderFX(NodeFactoryRegistry registry)
        {
            registry.Register("SRgbToLinear", "Stride.Rendering.Experimental.ShaderFX", context =>
            {
                var color = new Pin<SetVar<Vector4>>();
                // A null input gives a null output. Otherwise the result declares a Vector4
                // variable named LinearColor, set to SRgbToLinear of a read of the incoming
                // variable. Because rebuilds happen only on change, the same declaration object is
                // reused between changes.
                return Create(context, new IVLPin[] { color }, () => color.Value is null ? null
                    : ShaderFXUtils.DeclAndSetVar<Vector4>("LinearColor", new SRgbToLinear(new GetVar<Vector4>(color.Value))));
            });
        }

        /// <summary>A node whose one output is built from its inputs when read after an input changed.</summary>
        static IVLNode Create<T>(NodeContext context, IVLPin[] inputs, Func<T> build)
        {
            var output = new ComputedPin<T>(inputs, build);
            // The node's update reads output.Value and drops it, so updating and reading both
            // rebuild only on change and lead to the same cached object.
            return new Node(context, inputs, new IVLPin[] { output }, () => _ = output.Value);
        }

        /// <summary>
        /// Caches one built value together with the boxed input values it was built from; built
        /// stays null until the first build that returns.
        /// </summary>
        sealed class ComputedPin<T> : IVLPin<T>
        {
            readonly IVLPin[] inputs;
            readonly Func<T> build;
            object[] built;
            T value;

            public ComputedPin(IVLPin[] inputs, Func<T> build)
            {
                this.inputs = inputs;
                this.build = build;
            }

            public T Value
            {
                get
                {
                    // On the first read built is null, so Changed is never called with a missing
                    // snapshot. Example: for MiscAttributes with cull mode Back, a second read
                    // with nothing written returns the same object. Writing CullMode.None makes
                    // Equals(Back, None) false, and the next read builds a new one.
                    if (built is null || Changed())
                    {
                        // The snapshot is taken before build but stored only after it returns. If
                        // build throws, built keeps its old contents and the next read tries
                        // again.
                        var snapshot = Array.ConvertAll(inputs, p => p.BoxedValue);
                        value = build();
                        built = snapshot;
                    }
                    return value;
                }
                // Writing the output is refused; only the inputs decide its value.
                set => throw new InvalidOperationException("The output of a material node is computed from its inputs.");
            }

            bool Changed()
            {
                // Compares with object.Equals on boxed values. Value types such as bool, float and
                // CullMode compare by value; reference types use their own Equals, which by
                // default compares object identity.
                for (int i = 0; i < inputs.Length; i++)
                    if (!Equals(built[i], inputs[i].BoxedValue))
                        return true;
                return false;
            }

            public Type Type => typeof(T);

            public object BoxedValue
            {
                get => Value;
                // Goes through Value, so a write also ends in the exception, or first fails the
                // cast if the value is not a T.
                set => Value = (T)value;
            }
        }
    }
}
