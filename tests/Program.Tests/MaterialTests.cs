/*
 * Unit tests that build materials and material inputs through the generated node classes and
 * inspect the results. They check the descriptor attributes each node writes, the shader source
 * that the inputs generate, and the buffers, textures and samplers that generation leaves in the
 * parameters. The private helpers sit at the top and feed the tests in a fixed order: Var makes
 * input variables, SpreadOf and SpreadData supply per-instance data, and Generate or
 * GenerateWithParameters run shader generation. Resource then recovers a declared object from that
 * output by matching names in the source against registered parameter keys. Each test owns a Host,
 * disposed at its end, and gives every node its own sub-context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Stride.Rendering.Materials;
using Stride.Shaders;
using VL.AppServices;
using VL.Core;
using VL.Lib.Collections;
using VL.Stride.Shaders.ShaderFX;
using _VL_Stride_Rendering_ShaderFX_.Stride.Materials;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX;

namespace Program.Tests
{
    public class MaterialTests
    {
        /// <summary>
        /// Declares a shader variable of the given name and sets it to an InputValue holding the
        /// value. The tests compare these objects by reference, so each call yields a distinct
        /// object to track.
        /// </summary>
        static SetVar<T> Var<T>(string name, T value) where T : struct
            => ShaderFXUtils.DeclAndSetVar<T>(name, new InputValue<T> { Input = value });

        /// <summary>
        /// An empty transparency feature with no members of its own. The tests only check that
        /// setters store this exact instance, by reference.
        /// </summary>
        sealed class Blend : IMaterialTransparencyFeature { }

        /// <summary>How the host's compiler lets a generic node write a spread of T into a buffer.</summary>
        struct SpreadData<T> : _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<Spread<T>>, _System_Memory_.System.IAdaptiveAsReadOnlyMemory<Spread<T>, T>
            where T : struct
        {
            /// <summary>
            /// Forwards every argument unchanged to the generic SetGraphicsData of _Operations_,
            /// with Spread&lt;T&gt;, T and this struct as the type arguments.
            /// </summary>
            public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, Spread<T> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
                => _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<Spread<T>, T, SpreadData<T>>(Input_In, Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In, out Output_Out);

            public static void AsReadOnlyMemory(Spread<T> Input_In, out System.ReadOnlyMemory<T> Result_Out)
                => Result_Out = Input_In.ToArray();
        }

        /// <summary>
        /// Builds an immutable Spread from the arguments in order; no arguments give an empty
        /// spread.
        /// </summary>
        static Spread<T> SpreadOf<T>(params T[] items)
        {
            var builder = new SpreadBuilder<T>();
            builder.AddRange(items);
            return builder.ToSpread();
        }

        /// <summary>The shader source of a variable, and the buffer it reads, as generating the shader gives them.</summary>
        static (string Source, Buffer Buffer) Generate(IComputeNode node)
        {
            // Runs generation once, so the source and the parameter collection searched by
            // Resource come from the same generator.
            var generated = GenerateWithParameters(node);
            return (generated.Source, Resource<Buffer>(generated));
        }

        static (string Source, ParameterCollection Parameters) GenerateWithParameters(IComputeNode node)
        {
            // A fresh context per call keeps parameters from earlier generations out of the
            // collection.
            var generator = new ShaderGeneratorContext();
            // The cast throws InvalidCastException if the node produces any source other than a
            // ShaderClassString.
            var source = ((ShaderClassString)node.GenerateShaderSource(generator, null)).ShaderSourceCode;
            return (source, generator.Parameters);
        }

        /// <summary>The keys of the parameters that the shader declares (by the names it gives them in the source).</summary>
        static IEnumerable<TKey> DeclaredKeys<TKey>(string source) where TKey : ParameterKey
            => Regex.Matches(source, @"\b(\w+);").Select(m => ParameterKeys.TryFindByName("ShaderFX." + m.Groups[1].Value)).OfType<TKey>().Distinct();

        /// <summary>The one resource of type T that the shader declares, as its parameters hold it, or null.</summary>
        static T Resource<T>((string Source, ParameterCollection Parameters) generated) where T : class
        {
            // SingleOrDefault throws if the source declares two keys of this type, and gives null
            // if it declares none.
            var key = DeclaredKeys<ObjectParameterKey<T>>(generated.Source).SingleOrDefault();
            return key is null ? null : generated.Parameters.Get(key);
        }

        /// <summary>
        /// A 4x4 RGBA8 2D texture with one mip level and one array slice, usable only as a shader
        /// resource. The tests compare it by reference and never read its pixels.
        /// </summary>
        static Texture NewTexture(NodeContext context)
            => Texture.New(VL.Stride.Resources.GetDevice(context),
                new TextureDescription { Dimension = TextureDimension.Texture2D, Width = 4, Height = 4, Depth = 1, ArraySize = 1, MipLevels = 1, Format = PixelFormat.R8G8B8A8_UNorm, Flags = TextureFlags.ShaderResource },
                new TextureViewDescription());

        [Fact]
        public void PBRMaterials_TheDescriptorCarriesEachAttributeWithTheValuesAndInputsGiven()
        {
            // The using declaration disposes the host, and with it the nodes' contexts, when the
            // test ends.
            using var host = new Host();
            var context = host.Context;
            var diffuse = Var("Diffuse", new Color4(1, 0, 0, 1));
            var specular = Var("Specular", new Color4(0.5f));
            var glossiness = Var("Glossiness", 0.25f);

            // Each node gets its own sub-context id under "test".
            var pbr = PBRMaterial_Specular_P.Create(context.CreateSubContext("test", "pbr"));
            // The setters return the node, so they chain; nothing is built until Update.
            pbr.SetDiffuse(diffuse).SetSpecular(specular).SetGlossiness(glossiness).SetCullMode(CullMode.Front);
            pbr.Update(out var material);

            var attributes = material.Descriptor.Attributes;
            // Assert.IsType returns the cast feature, and Assert.Same then shows the variable is
            // stored as given, not wrapped or copied.
            Assert.Same(diffuse, Assert.IsType<MaterialDiffuseMapFeature>(attributes.Diffuse).DiffuseMap);
            Assert.Same(specular, Assert.IsType<MaterialSpecularMapFeature>(attributes.Specular).SpecularMap);
            Assert.Same(glossiness, Assert.IsType<MaterialGlossinessMapFeature>(attributes.MicroSurface).GlossinessMap);
            Assert.IsType<MaterialDiffuseLambertModelFeature>(attributes.DiffuseModel);
            Assert.IsType<MaterialSpecularMicrofacetModelFeature>(attributes.SpecularModel);
            Assert.Equal(CullMode.Front, attributes.CullMode);

            // The setters change the material handed to them and give a material of that same descriptor.
            var normal = Var("Normal", new Color4(0.5f, 0.5f, 1, 1));
            var displacement = Var("Displacement", 0.1f);
            var occlusion = Var("Occlusion", 0.9f);
            var roughness = Var("Roughness", 0.7f);
            var transparency = new Blend();
            var translucency = Var("Translucency", 0.3f);
            var emissive = Var("Emissive", new Color4(0, 1, 0, 1));
            var intensity = Var("Intensity", 2f);

            // All three flags are true, so these asserts cannot tell them apart; they only show
            // that ScaleAndBias and IsXYNormal end true. Each setter takes the material the
            // previous one produced, so m7 carries all seven changes.
            SetNormal_P.Create(context.CreateSubContext("test", "normal")).Update(material, normal, true, true, true, out var m1);
            // The same intensity variable is reused for displacement and, below, for occlusion and
            // emission; only its identity is checked.
            SetDisplacement_P.Create(context.CreateSubContext("test", "displacement")).Update(m1, displacement, intensity, true, DisplacementMapStage.Domain, true, out var m2);
            // Occlusion fills several slots at once, and only AmbientOcclusionMap is asserted.
            SetOcclusion_P.Create(context.CreateSubContext("test", "occlusion")).Update(m2, occlusion, intensity, occlusion, occlusion, occlusion, true, out var m3);
            SetRoughness_P.Create(context.CreateSubContext("test", "roughness")).Update(m3, roughness, true, out var m4);
            SetTransparency_P.Create(context.CreateSubContext("test", "transparency")).Update(m4, transparency, true, out var m5);
            // Scattering width 0.02 and translucency 0.5 are plain floats compared by value; the
            // translucency map is compared by reference.
            SetSubsurfaceScattering_P.Create(context.CreateSubContext("test", "subsurface")).Update(m5, 0.02f, 0.5f, translucency, true, out var m6);
            SetEmissive_P.Create(context.CreateSubContext("test", "emissive")).Update(m6, emissive, intensity, true, true, out var m7);

            var result = m7.Descriptor.Attributes;
            var normalMap = Assert.IsType<MaterialNormalMapFeature>(result.Surface);
            Assert.Same(normal, normalMap.NormalMap);
            Assert.True(normalMap.ScaleAndBias);
            Assert.True(normalMap.IsXYNormal);
            var displacementMap = Assert.IsType<MaterialDisplacementMapFeature>(result.Displacement);
            Assert.Same(displacement, displacementMap.DisplacementMap);
            Assert.Same(intensity, displacementMap.Intensity);
            Assert.Equal(DisplacementMapStage.Domain, displacementMap.Stage);
            Assert.Same(occlusion, Assert.IsType<MaterialOcclusionMapFeature>(result.Occlusion).AmbientOcclusionMap);
            var roughnessMap = Assert.IsType<MaterialGlossinessMapFeature>(result.MicroSurface);
            Assert.Same(roughness, roughnessMap.GlossinessMap);
            // Roughness goes into the glossiness slot with Invert set, so the same feature type
            // serves both.
            Assert.True(roughnessMap.Invert);
            Assert.Same(transparency, result.Transparency);
            var scattering = Assert.IsType<MaterialSubsurfaceScatteringFeature>(result.SubsurfaceScattering);
            Assert.Equal(0.02f, scattering.ScatteringWidth);
            Assert.Equal(0.5f, scattering.Translucency);
            Assert.Same(translucency, scattering.TranslucencyMap);
            var emission = Assert.IsType<MaterialEmissiveMapFeature>(result.Emissive);
            Assert.Same(emissive, emission.EmissiveMap);
            Assert.True(emission.UseAlpha);
            // The attributes that no setter touched are still those of the PBR material.
            Assert.Same(diffuse, Assert.IsType<MaterialDiffuseMapFeature>(result.Diffuse).DiffuseMap);

            // PBRMaterial (Metallic): metalness and roughness start at 1, given as input parameters of the shader.
            var metallic = PBRMaterial_Metallic_C.Create(context.CreateSubContext("test", "metallic"));
            metallic.SetDiffuse(diffuse).Update(out var metal);
            var metalAttributes = metal.Descriptor.Attributes;
            Assert.Same(diffuse, Assert.IsType<MaterialDiffuseMapFeature>(metalAttributes.Diffuse).DiffuseMap);
            var metalness = Assert.IsType<SetVar<float>>(Assert.IsType<MaterialMetalnessMapFeature>(metalAttributes.Specular).MetalnessMap);
            Assert.Equal(1f, Assert.IsType<InputValue<float>>(metalness.Value).Input);
            // The node's own field holds the very variable the descriptor uses, so the default
            // metalness lives in the node, not in a copy.
            Assert.Same(metallic.__monadicValue_HaVbDJX8AKlOq9WTETZLSz, metalness);
            var metalRoughness = Assert.IsType<MaterialGlossinessMapFeature>(metalAttributes.MicroSurface);
            Assert.True(metalRoughness.Invert);
            Assert.Equal(1f, Assert.IsType<InputValue<float>>(Assert.IsType<SetVar<float>>(metalRoughness.GlossinessMap).Value).Input);
            // Same check for roughness: the descriptor's glossiness map is the node's field
            // object.
            Assert.Same(metallic.__monadicValue_CPnhjauRWS3LjE7Vf01hnv, metalRoughness.GlossinessMap);
            Assert.IsType<MaterialSpecularMicrofacetModelFeature>(metalAttributes.SpecularModel);

            // SetDiffusePerInstance: the diffuse color is read from a buffer at the index of the drawn instance.
            var device = VL.Stride.Resources.GetDevice(context);
            // 32 bytes with a structure stride of 16 holds two elements of four 4-byte floats,
            // which is exactly the two colors written below.
            var colorBuffer = Buffer.New(device, new BufferDescription(32, BufferFlags.ShaderResource | BufferFlags.StructuredBuffer, GraphicsResourceUsage.Default, 16), BufferFlags.ShaderResource | BufferFlags.StructuredBuffer, PixelFormat.None);
            var colors = new VL.Stride.Graphics.MemoryDataProvider();
            // Red then blue, so instance 0 and instance 1 would read different colors.
            colors.SetMemoryData<Vector4>(new[] { new Vector4(1, 0, 0, 1), new Vector4(0, 0, 1, 1) });
            VL.Stride.Graphics.BufferExtensions.SetDataFromProvider(colorBuffer, null, colors);
            // Applied to the metallic material, not the specular one; only the diffuse slot is
            // inspected afterwards.
            SetDiffusePerInstance_P.Create(context.CreateSubContext("test", "perInstance")).Update(metal, colorBuffer, true, out var perInstance);
            var perInstanceDiffuse = ((MaterialDiffuseMapFeature)perInstance.Descriptor.Attributes.Diffuse).DiffuseMap;
            // The diffuse map must declare exactly one buffer key, or Resource throws.
            var generated = Generate(perInstanceDiffuse);
            Assert.Same(colorBuffer, generated.Buffer);
            Assert.Contains("SV_InstanceID", generated.Source);

            // TextureMaterial: the texture, sampled, is the emitted color of an unlit material.
            var texture = NewTexture(context);
            var textureMaterial = TextureMaterial.Create(context.CreateSubContext("test", "textureMaterial"));
            textureMaterial.SetTexture(texture).SetCullMode(CullMode.None).Update(out var textured);
            var emissiveMap = Assert.IsType<MaterialEmissiveMapFeature>(textured.Descriptor.Attributes.Emissive).EmissiveMap;
            // The sampled texture reaches the shader only through the generator's parameters,
            // which is why the parameter lookup is needed.
            Assert.Same(texture, Resource<Texture>(GenerateWithParameters(emissiveMap)));
            Assert.Equal(CullMode.None, textured.Descriptor.Attributes.CullMode);
            // CreateDefault takes no context, yet the cull-mode setter still works on it.
            var defaultTextureMaterial = TextureMaterial.CreateDefault().SetCullMode(CullMode.None);
            // The fourth input of MiscAttributes is the one that receives the cull mode.
            Assert.Equal(CullMode.None, defaultTextureMaterial.MiscAttributes.Inputs[3].BoxedValue);

            // SetMetalness on it replaces the metalness map.
            var half = Var("Metalness", 0.5f);
            // Applied to the metallic material, where the metalness feature sits in the Specular
            // slot.
            SetMetalness_SkMOchnl5FNQTEBxYS6a8B.Create(context.CreateSubContext("test", "metalness")).Update(metal, half, true, out var halfMetal);
            Assert.Same(half, Assert.IsType<MaterialMetalnessMapFeature>(halfMetal.Descriptor.Attributes.Specular).MetalnessMap);
        }
        [Fact]
        public void SRgbToLinear_GivesAVariableWhoseShaderConvertsTheColorWithTheSRgbCurve()
        {
            using var host = new Host();
            // Looked up by node name and category rather than by a generated class.
            var node = CompilationHelper.CreateNodeById(host.Context.CreateSubContext("test", "srgb"), "SRgbToLinear", "Stride.Rendering.Experimental.ShaderFX");
            var color = Var("Color", new Vector4(0.5f, 0.25f, 1, 1));
            // Writing the input does not build anything; the output is produced when the pin is
            // read.
            CompilationHelper.WritePin(node.Inputs[0], ref color);
            CompilationHelper.ReadPin(node.Outputs[0], out SetVar<Vector4> linear);

            // IsType here fails the test with a message instead of throwing a cast exception.
            var source = Assert.IsType<ShaderClassString>(linear.GenerateShaderSource(new ShaderGeneratorContext(), null)).ShaderSourceCode;
            Assert.Contains("float4 SRgbToLinear(float4 c)", source);
            // The standard sRGB curve for values above the linear segment: (c + 0.055) / 1.055
            // raised to 2.4.
            Assert.Contains("pow(abs((c.rgb + 0.055) / 1.055), 2.4)", source);
            // Generated identifiers may carry suffixes, hence \w* after each name.
            Assert.Matches(@"LinearColor\w* = SRgbToLinear\(Color\w*\);", source);

            // Read again with the same input, the node hands out the same variable; a new input gives a new one.
            CompilationHelper.ReadPin(node.Outputs[0], out SetVar<Vector4> again);
            Assert.Same(linear, again);
            var other = Var("Other", new Vector4(1));
            CompilationHelper.WritePin(node.Inputs[0], ref other);
            CompilationHelper.ReadPin(node.Outputs[0], out SetVar<Vector4> changed);
            Assert.NotSame(linear, changed);
            // The new output's value is an SRgbToLinear node whose Color reads the new input
            // variable through a GetVar.
            Assert.Same(other, Assert.IsType<GetVar<Vector4>>(Assert.IsType<VL.Stride.Rendering.Materials.SRgbToLinear>(changed.Value).Color).Var);
        }
        [Fact]
        public void MaterialInputs_EachYieldsTheComputeNodeThatFeedsTheGivenValueTextureOrBuffer()
        {
            using var host = new Host();
            var context = host.Context;

            // ValueIn: a float parameter of the named constant buffer, starting at the default.
            var valueIn = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ValueIn.Create(context.CreateSubContext("test", "valueIn"), "PerMaterial", 0.5f);
            valueIn.Update(out var value);
            var input = Assert.IsType<InputValue<float>>(value.Value);
            Assert.Equal("PerMaterial", input.ConstantBufferName);
            Assert.Equal(0.5f, input.Input);
            // Changing the value keeps the same variable; the new value is held by the generated
            // parameter, as the check on 0.8 below shows.
            valueIn.SetValue(0.8f).Update(out var sameValue);
            Assert.Same(value, sameValue);
            var generator = new ShaderGeneratorContext();
            var source = ((ShaderClassString)value.GenerateShaderSource(generator, null)).ShaderSourceCode;
            Assert.Contains("cbuffer PerMaterial", source);
            Assert.Contains("float " + input.MemberName, source);
            // The parameter holds 0.8, not the starting 0.5, so the value set before generation is
            // what the shader receives.
            Assert.Equal(0.8f, generator.Parameters.Get(input.Key));
            // A default ValueIn has no parameter yet: a value set on it goes nowhere.
            _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ValueIn.CreateDefault().SetValue(0.8f).Update(out var noValue);
            Assert.Null(noValue);

            // ColorIn: a color parameter, given in the device's color space (linear here) and premultiplied.
            var colorIn = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ColorIn_T2iy60yYGgPPEaHgTUxRyG.Create(context.CreateSubContext("test", "colorIn"), "PerMaterial");
            var color = new Color4(1, 0.5f, 0, 0.5f);
            // The true flag requests premultiplication, as the check below confirms.
            colorIn.SetValue(color, true).Update(out var colorVar);
            // Under the sRGB curve 1 stays 1, so red ends at 1 × 0.5 = 0.5 after premultiplying;
            // blue is 0 before and after.
            var linear = color.ToLinear();
            // Alpha stays 0.5 and multiplies only the color channels.
            Assert.Equal(new Vector4(linear.R * 0.5f, linear.G * 0.5f, 0, 0.5f), Assert.IsType<InputValue<Vector4>>(colorVar.Value).Input);
            _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ColorIn_T2iy60yYGgPPEaHgTUxRyG.CreateDefault().SetValue(color, true).Update(out var noColor);
            Assert.Null(noColor);

            // ValuePerInstance: a float of a buffer holding the input, read at the index of the drawn instance.
            var valuePerInstance = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ValuePerInstance_C3O7jTdZIFEN0KbBEzwujR<Spread<float>>.Create(context.CreateSubContext("test", "valuePerInstance"));
            // SpreadData<float> is the adaptive implementation that lets the generic node copy the
            // spread into a buffer.
            valuePerInstance.Update<SpreadData<float>>(SpreadOf(1f, 2f, 3f), true, out var perInstanceValue);
            var values = Generate(perInstanceValue);
            // Reading the buffer back shows all three floats arrived in order.
            Assert.Equal(new[] { 1f, 2f, 3f }, values.Buffer.GetData<float>(null));
            Assert.Contains("SV_InstanceID", values.Source);

            // ColorPerInstance: the same for colors, converted from sRGB to linear when the device is linear.
            var colorPerInstance = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ColorPerInstance_NQz5iCetoSRM02WL9XZlpq<Spread<Vector4>>.Create(context.CreateSubContext("test", "colorPerInstance"));
            // Both flags true on a linear device: the generated source converts each instance's
            // color with SRgbToLinear.
            colorPerInstance.Update<SpreadData<Vector4>>(SpreadOf(new Vector4(1, 0, 0, 1), new Vector4(0, 1, 0, 1)), true, true, out var perInstanceColor);
            var colors = Generate(perInstanceColor);
            Assert.Equal(new[] { new Vector4(1, 0, 0, 1), new Vector4(0, 1, 0, 1) }, colors.Buffer.GetData<Vector4>(null));
            Assert.Contains("SRgbToLinear(", colors.Source);
            // Last flag false: the colors go to the shader as stored, with no conversion call.
            colorPerInstance.Update<SpreadData<Vector4>>(SpreadOf(new Vector4(1, 0, 0, 1)), true, false, out var deviceColor);
            Assert.DoesNotContain("SRgbToLinear(", Generate(deviceColor).Source);

            // ColorMap: without a texture, the fallback color (a normal is not converted); with one, the texture
            // sampled with the sampler at the texture coordinates.
            var texture = NewTexture(context);
            var colorMap = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ColorMap.Create(context.CreateSubContext("test", "colorMap"));
            // The fallback color comes back unchanged, since the flags given here skip conversion.
            colorMap.SetFallbackColor(new Color4(0.5f, 0.5f, 1, 1), false, true).Update(out var fallbackColor);
            Assert.Equal(new Vector4(0.5f, 0.5f, 1, 1), Assert.IsType<InputValue<Vector4>>(fallbackColor.Value).Input);
            // The method name is SetTexure as the node declares it. With a texture set, the output
            // switches from the fallback to a sample.
            colorMap.SetTexure(texture).Update(out var sampledColor);
            var colorSample = GenerateWithParameters(sampledColor);
            Assert.Same(texture, Resource<Texture>(colorSample));
            // A sampler is declared alongside the texture.
            Assert.NotNull(Resource<SamplerState>(colorSample));
            // With no coordinate chosen, sampling uses the first texture coordinate set.
            Assert.Contains("TEXCOORD0", colorSample.Source);
            Assert.Contains(".Sample(", colorSample.Source);
            var defaultColorMap = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ColorMap.CreateDefault().SetFiltering(TextureFilter.Point);
            // The sampler is read from the node's sampler child, so filtering can be checked on a
            // default node with no context.
            CompilationHelper.ReadPin(defaultColorMap.SamplerStateNode.Outputs[0], out SamplerState defaultColorSampler);
            Assert.Equal(TextureFilter.Point, defaultColorSampler.Description.Filter);

            // ValueMap: one channel of the sampled texture, or the fallback value.
            var valueMap = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ValueMap.Create(context.CreateSubContext("test", "valueMap"));
            valueMap.SetFallbackValue(0.25f).Update(out var fallbackValue);
            var fallbackInput = Assert.IsType<InputValue<float>>(fallbackValue.Value);
            // The fallback value reaches the shader as a generated parameter, like ValueIn.
            Assert.Equal(0.25f, GenerateWithParameters(fallbackValue).Parameters.Get(fallbackInput.Key));
            // Texcoord1 and channel G show up below as TEXCOORD1 and a ".g" swizzle of the sampled
            // value.
            valueMap.SetChannelAndIndex(TextureCoordinate.Texcoord1, ColorChannel.G).SetTexure(texture).Update(out var sampledValue);
            var valueSample = GenerateWithParameters(sampledValue);
            Assert.Same(texture, Resource<Texture>(valueSample));
            Assert.Contains("TEXCOORD1", valueSample.Source);
            Assert.Contains("TextureValue.g;", valueSample.Source);
            var defaultValueMap = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ValueMap.CreateDefault().SetFiltering(TextureFilter.Point);
            // The sampler child of ValueMap is reached through a field named
            // __p_DNGYls8icagOvjh5hYJlCI.
            CompilationHelper.ReadPin(defaultValueMap.__p_DNGYls8icagOvjh5hYJlCI.Outputs[0], out SamplerState defaultValueSampler);
            Assert.Equal(TextureFilter.Point, defaultValueSampler.Description.Filter);

            // VectorMap: the sampled texture as a vector, or the fallback vector.
            var vectorMap = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.VectorMap_P<Vector4>.Create<_VL_Stride_Rendering_ShaderFX_.__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(context.CreateSubContext("test", "vectorMap"));
            vectorMap.SetFallbackValue(new Vector4(1, 2, 3, 4)).Update(out var fallbackVector);
            var fallbackVectorInput = Assert.IsType<InputValue<Vector4>>(fallbackVector.Value);
            // All four components of the fallback vector arrive in the parameter.
            Assert.Equal(new Vector4(1, 2, 3, 4), GenerateWithParameters(fallbackVector).Parameters.Get(fallbackVectorInput.Key));
            vectorMap.SetTexure(texture).Update(out var sampledVector);
            Assert.Same(texture, Resource<Texture>(GenerateWithParameters(sampledVector)));
            var defaultVectorMap = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.VectorMap_P<Vector4>.CreateDefault().SetFiltering(TextureFilter.Point);
            CompilationHelper.ReadPin(defaultVectorMap.__p_DYu8QNIHyw0NTD04sCOEPC.Outputs[0], out SamplerState defaultVectorSampler);
            Assert.Equal(TextureFilter.Point, defaultVectorSampler.Description.Filter);
        }
        [Fact]
        public void ASetterThatIsDisabledOrHasNoInput_PassesTheMaterialOnUnchanged()
        {
            using var host = new Host();
            var pbr = PBRMaterial_Specular_P.Create(host.Context.CreateSubContext("test", "pbr"));
            pbr.Update(out var material);
            var diffuse = Var("Diffuse", new Color4(1));
            var setDiffuse = SetDiffuse_P.Create(host.Context.CreateSubContext("test", "diffuse"));

            // Disabled: the output is the input material itself.
            setDiffuse.Update(material, diffuse, false, out var disabled);
            Assert.Same(material, disabled);
            // A null input is passed through the same way.
            setDiffuse.Update(material, null, true, out var withoutInput);
            Assert.Same(material, withoutInput);
            // Neither call touched the descriptor: the default PBR diffuse map is still null.
            Assert.Null(((MaterialDiffuseMapFeature)material.Descriptor.Attributes.Diffuse).DiffuseMap);

            // Enabled with an input, it gives a new material of the same descriptor, which it has changed.
            setDiffuse.Update(material, diffuse, true, out var changed);
            Assert.NotSame(material, changed);
            Assert.Same(material.Descriptor, changed.Descriptor);
            // The original material's descriptor now holds the diffuse too, because both materials
            // share one descriptor.
            Assert.Same(diffuse, ((MaterialDiffuseMapFeature)material.Descriptor.Attributes.Diffuse).DiffuseMap);
            // The same inputs again give the same material.
            setDiffuse.Update(material, diffuse, true, out var again);
            // Repeating the same inputs returns the cached result instead of building again.
            Assert.Same(changed, again);
        }

        [Fact]
        public void TheMaterialNodes_BuildTheirOutputWhenReadAfterAnInputChanged()
        {
            using var host = new Host();
            // Each node is found by name and category and gets its own sub-context.
            IVLNode Node(string name, string category) => CompilationHelper.CreateNodeById(host.Context.CreateSubContext("test", name), name, category);
            var material = Node("Material", "Stride.Advanced.Materials");
            var shading = Node("ShadingAttributes", "Stride.Advanced.Materials");
            var diffuse = Node("Diffuse", "Stride.Advanced.Materials.ShadingAttributes");

            var color = Var("Color", new Vector4(1));
            CompilationHelper.WritePin(diffuse.Inputs[0], ref color);
            // Reading the diffuse output builds the feature that is then wired into the next node.
            CompilationHelper.ReadPin(diffuse.Outputs[0], out IMaterialDiffuseFeature feature);
            CompilationHelper.WritePin(shading.Inputs[0], ref feature);
            CompilationHelper.ReadPin(shading.Outputs[0], out VL.Stride.Rendering.Materials.ShadingAttributes attributes);
            // The second input of the Material node takes the shading attributes.
            CompilationHelper.WritePin(material.Inputs[1], ref attributes);
            CompilationHelper.ReadPin(material.Outputs[0], out Material first);
            Assert.Same(feature, first.Descriptor.Attributes.Diffuse);
            // Back is the cull mode when no input sets one.
            Assert.Equal(CullMode.Back, first.Descriptor.Attributes.CullMode);

            // Unchanged inputs: the same material, also after an update.
            material.Update();
            CompilationHelper.ReadPin(material.Outputs[0], out Material second);
            Assert.Same(first, second);

            // A new color makes a new feature, new attributes and a new material; the old one is left as it was.
            var other = Var("Other", new Vector4(0));
            CompilationHelper.WritePin(diffuse.Inputs[0], ref other);
            CompilationHelper.ReadPin(diffuse.Outputs[0], out IMaterialDiffuseFeature otherFeature);
            CompilationHelper.WritePin(shading.Inputs[0], ref otherFeature);
            CompilationHelper.ReadPin(shading.Outputs[0], out VL.Stride.Rendering.Materials.ShadingAttributes otherAttributes);
            CompilationHelper.WritePin(material.Inputs[1], ref otherAttributes);
            // Only after the whole chain has been rewired does the material output change.
            CompilationHelper.ReadPin(material.Outputs[0], out Material third);
            Assert.NotSame(first, third);
            Assert.Same(other, ((MaterialDiffuseMapFeature)third.Descriptor.Attributes.Diffuse).DiffuseMap);
            // The first material still holds the first color, so a rebuild creates new objects and
            // does not mutate old ones.
            Assert.Same(color, ((MaterialDiffuseMapFeature)first.Descriptor.Attributes.Diffuse).DiffuseMap);

            // An output is computed, not written.
            Assert.Throws<System.InvalidOperationException>(() => material.Outputs[0].BoxedValue = third);
        }
        [Fact]
        public void TheOtherVersionsOfPBRMaterialAndTheSetters_SetTheSameSlots()
        {
            using var host = new Host();
            var context = host.Context;
            var diffuse = Var("Diffuse", new Vector4(1, 0, 0, 1));
            // These node types carry other suffixes and take Vector4 colors, but write the same
            // descriptor slots.
            var pbr = PBRMaterial_Specular_A7CvmwppwA5NxsyZyRArZ7.Create(context.CreateSubContext("test", "pbr"));
            pbr.SetDiffuse(diffuse).SetCullMode(CullMode.None);
            pbr.Update(out var material);
            Assert.Same(diffuse, ((MaterialDiffuseMapFeature)material.Descriptor.Attributes.Diffuse).DiffuseMap);
            Assert.Equal(CullMode.None, material.Descriptor.Attributes.CullMode);

            var otherDiffuse = Var("Diffuse", new Vector4(0, 0, 1, 1));
            var normal = Var("Normal", new Vector4(0, 0, 1, 0));
            var occlusion = Var("Occlusion", 0.5f);
            var roughness = Var("Roughness", 0.3f);
            var displacement = Var("Displacement", 0.2f);
            var transparency = new Blend();
            SetDiffuse_BtWcAinwfMxPAAt5VM96Uj.Create(context.CreateSubContext("test", "diffuse")).Update(material, otherDiffuse, true, out var m1);
            // First flag false here, and ScaleAndBias ends false below.
            SetNormal_LvIXSEbtD7pQXscx8kIKgR.Create(context.CreateSubContext("test", "normal")).Update(m1, normal, false, true, true, out var m2);
            // Occlusion fills all five slots; the check below reads CavityMap.
            SetOcclusion_QXtW9kBuvp2PE8UUwBqV6r.Create(context.CreateSubContext("test", "occlusion")).Update(m2, occlusion, occlusion, occlusion, occlusion, occlusion, true, out var m3);
            SetRoughness_DiNi3f0iRgzQI7Bi3Q5zGd.Create(context.CreateSubContext("test", "roughness")).Update(m3, roughness, true, out var m4);
            SetSubsurfaceScattering_R0jbImIZHbwLHE0QqT9mQr.Create(context.CreateSubContext("test", "subsurface")).Update(m4, 0.1f, 0.2f, occlusion, true, out var m5);
            SetTransparency_HdBWZW0vOLYPIhzqAWs6fx.Create(context.CreateSubContext("test", "transparency")).Update(m5, transparency, true, out var m6);
            // Occlusion again serves as the intensity here; only the displacement map is checked.
            SetDisplacement_U3mIjEjSexYQXOMVq0SnrL.Create(context.CreateSubContext("test", "displacement")).Update(m6, displacement, occlusion, false, DisplacementMapStage.Vertex, true, out var m7);

            var texture = NewTexture(context);
            TextureMaterial_P.Create(context.CreateSubContext("test", "textureMaterial")).SetTexture(texture).Update(out var textured);
            Assert.Same(texture, Resource<Texture>(GenerateWithParameters(((MaterialEmissiveMapFeature)textured.Descriptor.Attributes.Emissive).EmissiveMap)));
            var defaultTextureMaterial = TextureMaterial_P.CreateDefault().SetCullMode(CullMode.None);
            // For this node type the cull mode lands on the fourth input of its
            // __p_JX5TPqXvMAePUiXUwMBEJV child.
            Assert.Equal(CullMode.None, defaultTextureMaterial.__p_JX5TPqXvMAePUiXUwMBEJV.Inputs[3].BoxedValue);
            // An identity function as the attribute change keeps the descriptor, even on a node
            // made without a context.
            SetMaterialAttribute_O8mKyh2nzQQO04VykvC7Li.CreateDefault().Update(material, unchanged => unchanged, out var fromDefault);
            Assert.Same(material.Descriptor, fromDefault.Descriptor);

            var attributes = m7.Descriptor.Attributes;
            Assert.Same(otherDiffuse, ((MaterialDiffuseMapFeature)attributes.Diffuse).DiffuseMap);
            var normalMap = (MaterialNormalMapFeature)attributes.Surface;
            Assert.Same(normal, normalMap.NormalMap);
            Assert.False(normalMap.ScaleAndBias);
            Assert.Same(occlusion, ((MaterialOcclusionMapFeature)attributes.Occlusion).CavityMap);
            Assert.Same(roughness, ((MaterialGlossinessMapFeature)attributes.MicroSurface).GlossinessMap);
            Assert.True(((MaterialGlossinessMapFeature)attributes.MicroSurface).Invert);
            Assert.Equal(0.1f, ((MaterialSubsurfaceScatteringFeature)attributes.SubsurfaceScattering).ScatteringWidth);
            Assert.Same(transparency, attributes.Transparency);
            Assert.Same(displacement, ((MaterialDisplacementMapFeature)attributes.Displacement).DisplacementMap);
        }
        [Fact]
        public void OnADeviceInGammaSpace_ColorsAreGivenAsTheyAre()
        {
            using var host = new Host();
            // Registers a device in gamma space on the host's services; the nodes created after
            // this read their color space from it.
            host.AppHost.Services.RegisterService(new GraphicsDevice(new GraphicsAdapter("gamma", "1", 0, new GraphicsOutput[0]), ColorSpace.Gamma));
            var color = new Color4(1, 0.5f, 0.25f, 1);
            var colorIn = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ColorIn_T2iy60yYGgPPEaHgTUxRyG.Create(host.Context.CreateSubContext("test", "colorIn"), "PerMaterial");
            // Alpha is 1, so premultiplying changes nothing, and any difference could only come
            // from color-space conversion.
            colorIn.SetValue(color, true).Update(out var colorVar);
            // Equal to the raw components, so no sRGB-to-linear conversion took place.
            Assert.Equal(color.ToVector4(), Assert.IsType<InputValue<Vector4>>(colorVar.Value).Input);

            var colorPerInstance = _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs.ColorPerInstance_NQz5iCetoSRM02WL9XZlpq<Spread<Vector4>>.Create(host.Context.CreateSubContext("test", "colorPerInstance"));
            // Conversion is requested, yet the gamma device means no SRgbToLinear call is
            // generated.
            colorPerInstance.Update<SpreadData<Vector4>>(SpreadOf(color.ToVector4()), true, true, out var perInstanceColor);
            Assert.DoesNotContain("SRgbToLinear(", Generate(perInstanceColor).Source);
        }
    }
}
