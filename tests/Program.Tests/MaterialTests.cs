using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Stride.Rendering.Materials;
using VL.AppServices;
using VL.Stride.Shaders.ShaderFX;
using _VL_Stride_Rendering_ShaderFX_.Stride.Materials;

namespace Program.Tests
{
    public class MaterialTests
    {
        static SetVar<T> Var<T>(string name, T value) where T : struct
            => ShaderFXUtils.DeclAndSetVar<T>(name, new InputValue<T> { Input = value });

        sealed class Blend : IMaterialTransparencyFeature { }

        [Fact]
        public void PBRMaterials_TheDescriptorCarriesEachAttributeWithTheValuesAndInputsGiven()
        {
            using var host = new Host();
            var context = host.Context;
            var diffuse = Var("Diffuse", new Color4(1, 0, 0, 1));
            var specular = Var("Specular", new Color4(0.5f));
            var glossiness = Var("Glossiness", 0.25f);

            var pbr = PBRMaterial_Specular_P.Create(context.CreateSubContext("test", "pbr"));
            pbr.SetDiffuse(diffuse).SetSpecular(specular).SetGlossiness(glossiness).SetCullMode(CullMode.Front);
            pbr.Update(out var material);

            var attributes = material.Descriptor.Attributes;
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

            SetNormal_P.Create(context.CreateSubContext("test", "normal")).Update(material, normal, true, true, true, out var m1);
            SetDisplacement_P.Create(context.CreateSubContext("test", "displacement")).Update(m1, displacement, intensity, true, DisplacementMapStage.Domain, true, out var m2);
            SetOcclusion_P.Create(context.CreateSubContext("test", "occlusion")).Update(m2, occlusion, intensity, occlusion, occlusion, occlusion, true, out var m3);
            SetRoughness_P.Create(context.CreateSubContext("test", "roughness")).Update(m3, roughness, true, out var m4);
            SetTransparency_P.Create(context.CreateSubContext("test", "transparency")).Update(m4, transparency, true, out var m5);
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
        }
    }
}
