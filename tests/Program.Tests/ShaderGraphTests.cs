/*
 * Builds small shader graphs out of VL node classes and checks the shader source that generating
 * from their root produces, along with the parameters set next to it. Each test makes a Host,
 * creates nodes under sub-contexts of it, and feeds each node's output into the next node's
 * Update. The final value goes to Generate, which wraps it in a RootVar node and returns both the
 * source text and the ShaderGeneratorContext. Assertions search the text for exact statements and
 * compare their positions to prove order, and parameter checks read values back from the context
 * or from an effect instance. Tests that need graphics resources create them on a device from
 * NewDevice, and draw tests use NewDrawContext.
 */
using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Buffer = Stride.Graphics.Buffer;
using Stride.Rendering;
using Stride.Rendering.Materials;
using Stride.Shaders;
using VL.Core;
using VL.Stride.Shaders.ShaderFX;
using _VL_Stride_Rendering_ShaderFX_;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Texture;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer;
using _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Functions;
using AdM = _VL_Stride_Rendering_ShaderFX_.__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp;

namespace Program.Tests
{
    public class ShaderGraphTests
    {
        /// <summary>
        /// Each node gets its own sub-context, keyed by the test-chosen id. Variable names in the
        /// generated source come from the nodes, not these ids: the "Vector4" node yields "Join",
        /// and "In" yields "Input".
        /// </summary>
        static NodeContext Sub(Host host, string id) => host.Context.CreateSubContext("ShaderGraphTests", id);

        static SetVar<T> Constant<T>(Host host, T value)
        {
            // Each call creates a new node, so two constants with equal values are still separate
            // variables. The generator numbers them Constant, Constant_1 and so on in the order it
            // writes them. The numbering restarts for every generation, which is why the DivMod
            // source reuses Constant and Constant_1.
            Constant_P<T>.Create(Sub(host, "Constant")).Update(value, out var output);
            return output;
        }

        /// <summary>The shader class a graph builds from its root variable, as the RootVar node hands it on.</summary>
        static (string Source, ShaderGeneratorContext Context) Generate<T, TAdaptive>(Host host, SetVar<T> root)
            where TAdaptive : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // The root node needs TAdaptive to create a default of T, and its output is the value
            // whose GenerateShaderSource yields the whole class.
            RootVarNode<T>.Create(Sub(host, "RootVar")).Update<TAdaptive>(root, out var value);
            // A new context per call keeps parameters from one generation out of another
            // generation's checks.
            var context = new ShaderGeneratorContext();
            // Generation must return a ShaderClassString; any other source type stops the test
            // here, before the text checks.
            var shader = Assert.IsType<ShaderClassString>(value.GenerateShaderSource(context, new MaterialComputeColorKeys()));
            // The class name is read back rather than fixed, so the tests assert only statements
            // inside the body, never the name itself.
            Assert.StartsWith("shader " + shader.ClassName, shader.ShaderSourceCode);
            return (shader.ShaderSourceCode, context);
        }

        [Fact]
        public void Operations_WriteEachStepOnceIntoTheShader()
        {
            using var host = new Host();
            var a = Constant(host, new Vector4(1, 2, 3, 4));
            var b = Constant(host, new Vector4(0.5f, 0, 0, 1));
            // The sum feeds both inputs of the multiply, and the single-occurrence check below
            // relies on that.
            OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<Vector4>.Create(Sub(host, "Plus")).Update<AdM>(a, b, out var sum);
            OperatorMultiply_VBMyNtatVpwMyhKFHrKpuZ<Vector4>.Create(Sub(host, "Multiply")).Update<AdM>(sum, sum, out var product);

            var (source, _) = Generate<Vector4, AdM>(host, product);

            Assert.Contains("float4 Constant;", source);
            Assert.Contains("Constant = float4(1.0, 2.0, 3.0, 4.0);", source);
            Assert.Contains("Constant_1 = float4(0.5, 0.0, 0.0, 1.0);", source);
            Assert.Contains("Plus = (Constant + Constant_1);", source);
            Assert.Contains("Multiply = (Plus * Plus);", source);
            // The class of a value computes it and returns it.
            Assert.Contains("float4 Compute()", source);
            Assert.Contains("return Multiply;", source);
            // The sum is used twice but computed once, before the product.
            Assert.Single(source.Split("Plus = ").AsSpan(1).ToArray());
            Assert.True(source.IndexOf("Plus = ") < source.IndexOf("Multiply = "));
        }

        [Fact]
        public void Operations_MapToOperatorsIntrinsicsAndHelperFunctions()
        {
            using var host = new Host();
            var a = Constant(host, new Vector4(4, 3, 2, 1));
            var b = Constant(host, new Vector4(1, 1, 1, 1));
            OperatorMinus_N1eoGpnDGOTNs5bEvboYvP<Vector4>.Create(Sub(host, "Minus")).Update<AdM>(a, b, out var difference);
            OperatorGreater_UvQXl11dTe1QTI6sexabt4<Vector4>.Create(Sub(host, "Greater")).Update<AdM>(difference, b, out var greater);
            Frac<Vector4>.Create(Sub(host, "Frac")).Update<AdM>(greater, out var frac);
            // BlendOp takes a BlendOperator value instead of a type argument; Multiply selects the
            // helper BlendMultiply asserted below.
            BlendOp_Gg4gUVHOObnLietoehvV1h.Create(Sub(host, "BlendOp")).Update(frac, a, BlendOperator.Multiply, out var blended);
            Length_RPr57cHcBQSPEMUD8OkqCX<Vector4>.Create(Sub(host, "Length")).Update<AdM>(blended, out var length);
            Distance_I6AGtNxs5poOQVH1qR0KZ7<Vector4>.Create(Sub(host, "Distance")).Update<AdM>(a, b, out var distance);
            // The DivMod output never reaches joined, so the first generation leaves it out. The
            // second generation below uses it as the root.
            DivMod_JkegECgIw51LBaPkbbN358.Create(Sub(host, "DivMod")).Update(Constant(host, 7u), Constant(host, 2u), out var divMod);
            Vector4Node.Create(Sub(host, "Vector4")).Update(length, distance, length, distance, out var joined);

            var (source, _) = Generate<Vector4, AdM>(host, joined);

            Assert.Contains("Minus = (Constant - Constant_1);", source);
            Assert.Contains("Greater = (Minus > Constant_1);", source);
            Assert.Contains("Frac = frac(Greater);", source);
            Assert.Contains("float4 BlendMultiply(float4 b, float4 f) { return b * f; }", source);
            // The variable named after the operation keeps clear of the helper function.
            Assert.Contains("BlendMultiply_1 = BlendMultiply(Frac, Constant);", source);
            Assert.Contains("Length = length(BlendMultiply_1);", source);
            Assert.Contains("Distance = distance(Constant, Constant_1);", source);
            Assert.Contains("Join = float4(Length, Distance, Length, Distance);", source);
            // DivMod is not used by the result, so it is not in the shader.
            Assert.DoesNotContain("DivMod", source);

            // Int2Adaptive supplies the Int2 default the root needs. Because this generation gets
            // a new context, its two constants are again Constant and Constant_1.
            var (divModSource, _) = Generate<Int2, Int2Adaptive>(host, divMod);
            // The helper takes uint inputs and packs quotient and remainder into an int2; for 7
            // and 2 that evaluates to int2(3, 1).
            Assert.Contains("int2 DivMod(uint a, uint b) { return int2(a / b, a % b); }", divModSource);
            // The call's variable becomes DivMod_1 because the helper function already holds the
            // name DivMod, just as with BlendMultiply_1 above.
            Assert.Contains("DivMod_1 = DivMod(Constant, Constant_1);", divModSource);
        }

        [Fact]
        public void DivideLerpAndDeclareVar_WriteTheirVariablesIntoTheShader()
        {
            using var host = new Host();
            var a = Constant(host, new Vector4(1, 2, 3, 4));
            // new Vector4(2) sets all four components to 2, and that vector is written as
            // Constant_1.
            var b = Constant(host, new Vector4(2));
            OperatorDivide_P<Vector4>.Create(Sub(host, "Divide")).Update<AdM>(a, b, out var quotient);
            // The 0.25 float constant is the third constant written, hence Constant_2 in the lerp
            // call.
            Lerp_P<Vector4>.Create(Sub(host, "Lerp")).Update<AdM>(quotient, b, Constant(host, 0.25f), out var lerp);
            // DeclareVar names the variable "Result". It is declared, assigned from Lerp, and
            // returned in Lerp's place.
            DeclareVar_P<Vector4>.Create(Sub(host, "DeclareVar")).Update("Result", lerp, out var result);

            var (source, _) = Generate<Vector4, AdM>(host, result);

            Assert.Contains("Divide = (Constant / Constant_1);", source);
            Assert.Contains("Lerp = lerp(Divide, Constant_1, Constant_2);", source);
            Assert.Contains("float4 Result;", source);
            Assert.Contains("Result = Lerp;", source);
            Assert.Contains("return Result;", source);
        }

        /// <summary>
        /// Gives the zero Int2 a root node of Int2 needs as its default; only the DivMod generation
        /// uses it.
        /// </summary>
        public struct Int2Adaptive : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Int2>
        {
            public static void CreateDefault(out Int2 Output_Out) => Output_Out = default;
        }

        [Fact]
        public void GenericComputeNode_ComposesItsClassAndTakesInputValues()
        {
            using var host = new Host();
            // Tint is a member of this class, and generation turns it into the parameter key
            // "Tinted.Tint".
            const string code = "shader Tinted : ComputeColor { float4 Tint; override float4 Compute() { return Tint; } };";
            // FromSourceCode takes the class name, its code and an empty spread of composition
            // inputs. It returns the value to generate and the node that collects the parameter
            // collections it was generated into.
            _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode._Operations_.FromSourceCode<Vector4>(
                "Tinted", code, SpreadOf<System.Collections.Generic.KeyValuePair<string, IComputeNode>>(), out var output, out var node);

            var (source, context) = Generate<Vector4, AdM>(host, output);

            // The custom class is composed under the name ComputeNode and called through its
            // Compute, while the class code itself is embedded verbatim in the source.
            Assert.Contains("compose Tinted ComputeNode;", source);
            Assert.Contains("Tinted_1 = ComputeNode.Compute();", source);
            Assert.Contains(code, source);
            // Exactly one collection is registered on the node, and it is the context's own
            // Parameters object.
            Assert.Same(context.Parameters, Assert.Single(node.ParameterCollections));

            // The input manager hands the setter the collections the node was generated into.
            var setter = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.InputValueSetter_C<Vector4>.Create<AdM>(Sub(host, "InputValueSetter"), "Tint");
            // In this test the manager's Update runs before the setter's, so the setter holds the
            // node's collections before it writes Tint.
            _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.InputParameterManager_P.Create(Sub(host, "InputParameterManager"))
                .Update(node, SpreadOf<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode.IInputSetter_I>(setter));
            setter.Update(new Vector4(1, 0.5f, 0, 1));

            // The key is found by the class name joined to the member name, and its value is read
            // through that typed key.
            var key = Assert.IsType<ValueParameterKey<Vector4>>(ParameterKeys.TryFindByName("Tinted.Tint"));
            Assert.Equal(new Vector4(1, 0.5f, 0, 1), context.Parameters.Get(key));
        }

        [Fact]
        public void InputValue_ChangedAfterGeneration_ReachesTheParameters()
        {
            using var host = new Host();
            // The input is created with the constant-buffer name "PerMaterial" and a starting
            // value; generation puts that value into the context's parameters.
            var input = ShaderInputNode<Vector4>.Create(Sub(host, "In"), "PerMaterial", new Vector4(1, 2, 3, 4));
            input.Update(out var value);
            SmoothStep_ArNxGrf1vXXPa8uIhBLpvS<Vector4>.Create(Sub(host, "SmoothStep")).Update<AdM>(Constant(host, Vector4.Zero), Constant(host, Vector4.One), value, false, out var smooth);

            var (source, context) = Generate<Vector4, AdM>(host, smooth);

            // The member name is generated, so the test reads it from the InputValue instead of
            // spelling it out.
            var inputValue = Assert.IsType<InputValue<Vector4>>(value.Value);
            Assert.Contains($"float4 {inputValue.MemberName};", source);
            Assert.Contains("cbuffer PerMaterial", source);
            Assert.Contains($"Input = {inputValue.MemberName};", source);
            Assert.Contains("SmoothStep = smoothstep(Constant, Constant_1, Input);", source);
            Assert.Equal(new Vector4(1, 2, 3, 4), context.Parameters.Get(inputValue.Key));

            // Assigning Input after generation writes straight into the context's parameters, and
            // the next read sees the new value without generating again.
            inputValue.Input = new Vector4(5, 6, 7, 8);
            Assert.Equal(new Vector4(5, 6, 7, 8), context.Parameters.Get(inputValue.Key));

            // An input of another type makes a key of its own name, so the two don't share a parameter.
            ShaderInputNode<float>.Create(Sub(host, "InFloat"), "PerMaterial", 0.5f).Update(out var floatValue);
            Assert.NotEqual(inputValue.Key.Name, Assert.IsType<InputValue<float>>(floatValue.Value).Key.Name);
        }

        [Fact]
        public void UnconnectedInput_FallsBackToItsDefault()
        {
            using var host = new Host();
            var a = Constant(host, new Vector4(1, 2, 3, 4));
            // The second input is null, so the generator writes a zero float4 literal in its
            // place.
            OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<Vector4>.Create(Sub(host, "Plus")).Update<AdM>(a, null, out var sum);

            var (source, _) = Generate<Vector4, AdM>(host, sum);

            Assert.Contains("Plus = (Constant + float4(0.0, 0.0, 0.0, 0.0));", source);
        }

        [Fact]
        public void ValueOfATypeWithoutShaderType_IsRefused()
        {
            using var host = new Host();
            // A string constant builds fine as a node; only generating source from it is refused.
            var text = Constant(host, "text");

            // GenerateShaderSource is called on the SetVar directly, with no root node, and throws
            // before producing any text.
            var error = Assert.Throws<NotSupportedException>(() => text.GenerateShaderSource(new ShaderGeneratorContext(), new MaterialComputeColorKeys()));
            Assert.Contains("String", error.Message);
        }

        [Fact]
        public void VariablesAndSemantics_ReadStreamsAndTransformationKeys()
        {
            using var host = new Host();
            POSITION_AB8gsyg9BisLCAUXi4HUfn.Create(Sub(host, "POSITION")).Update(out var position);
            // "PerDraw" names the constant buffer that the matrix is declared in.
            WorldViewProjection_P.Create(Sub(host, "WorldViewProjection")).Update("PerDraw", out var worldViewProjection);
            Transform_A8kd66GYo7COkrlNmdH1Tu<Vector4>.Create(Sub(host, "Transform")).Update<AdM>(position, worldViewProjection, out var transformed);
            // The result assigned to an existing variable; that variable read back after the assignment ran.
            var target = Constant(host, Vector4.Zero);
            // SetVar assigns transformed to the existing constant variable, so the source shows
            // "Constant = Transform;" rather than a new declaration.
            SetVarNode<Vector4>.Create(Sub(host, "SetVar")).Update<AdM>(target, transformed, out var set);
            GetExistingVar_P<Vector4>.Create(Sub(host, "GetExistingVar")).Update(set, out var existing);
            // Do returns existing, but only after running set, which places the assignment ahead
            // of the read.
            DoNode<SetVar<Vector4>, Vector4>.Create(Sub(host, "Do")).Update<AdM>(existing, set, out var result);

            var (source, context) = Generate<Vector4, AdM>(host, result);

            Assert.Contains("stage stream float4 POSITION : POSITION;", source);
            Assert.Contains("= streams.POSITION;", source);
            Assert.Contains("cbuffer PerDraw", source);
            Assert.Contains("float4x4 WorldViewProjection;", source);
            // The local named after the slot keeps clear of the constant-buffer member.
            Assert.Contains("WorldViewProjection_1 = WorldViewProjection;", source);
            // Semantic inputs land in locals named SemanticValue, and the transform is written as
            // HLSL mul with the position as a row vector on the left.
            Assert.Contains("Transform = mul(SemanticValue, WorldViewProjection_1);", source);
            Assert.Contains("Constant = Transform;", source);
            Assert.True(source.IndexOf("Constant = Transform;") < source.IndexOf("ExistingVar = Constant;"));
            // The transformation is the renderer's to set: the graph sets no value for it.
            Assert.Equal(0, context.Parameters.LayoutCounter);
        }

        [Fact]
        public void Semantics_ReadNormalTexCoordPositionAndTheIdsAndWriteDepth()
        {
            using var host = new Host();
            NORMAL_P.Create(Sub(host, "NORMAL")).Update(out var normal);
            // Texcoord1 produces the stream and semantic named TEXCOORD1.
            TEXCOORD_P.Create(Sub(host, "TEXCOORD")).Update(TextureCoordinate.Texcoord1, out var texCoord);
            SV_Position_P.Create(Sub(host, "SV_Position")).Update(out var svPosition);
            // The length of the float3 normal is the float value that gets written to SV_Depth.
            Length_RPr57cHcBQSPEMUD8OkqCX<Vector3>.Create(Sub(host, "Length")).Update<Vector3Adaptive>(normal, out var depth);
            SetDepth_P.Create(Sub(host, "SetDepth")).Update(depth, out var setDepth);
            // Vector3Adaptive also serves this Vector2 selector, because the struct implements the
            // default for both types.
            XComponentSelector<Vector2>.Create(Sub(host, "a")).Update<Vector3Adaptive>(texCoord, out var u);
            Vector4Node.Create(Sub(host, "Vector4")).Update(u, u, u, u, out var joined);
            OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<Vector4>.Create(Sub(host, "Plus")).Update<AdM>(joined, svPosition, out var sum);
            // The depth write is passed to Do as a side step, so it runs even though the result
            // only uses the sum.
            DoNode<IComputeVoid, Vector4>.Create(Sub(host, "Do")).Update<AdM>(sum, setDepth, out var result);

            var (source, _) = Generate<Vector4, AdM>(host, result);

            Assert.Contains("stage stream float3 NORMAL : NORMAL;", source);
            Assert.Contains("stage stream float2 TEXCOORD1 : TEXCOORD1;", source);
            Assert.Contains("stage stream float4 SV_Position : SV_Position;", source);
            Assert.Contains("stage stream float SV_Depth : SV_Depth;", source);
            Assert.Contains("streams.SV_Depth = Length;", source);
            // The depth is written before the result is read.
            Assert.True(source.IndexOf("streams.SV_Depth = Length;") < source.IndexOf("Plus = "));

            // The vertex and instance ids are system-value streams too.
            SV_VertexId_P.Create(Sub(host, "SV_VertexId")).Update(out var vertexId);
            SV_InstanceId_P.Create(Sub(host, "SV_InstanceId")).Update(out var instanceId);
            // UIntAdaptive supplies the uint default; the two ids are summed only to bring both
            // streams into one graph.
            OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<uint>.Create(Sub(host, "PlusIds")).Update<UIntAdaptive>(vertexId, instanceId, out var ids);

            var (idSource, _) = Generate<uint, UIntAdaptive>(host, ids);

            // The semantic is spelled SV_VertexID, with a capital D, although the node class is
            // SV_VertexId_P.
            Assert.Contains("stage stream uint SV_VertexID : SV_VertexID;", idSource);
            Assert.Contains("stage stream uint SV_InstanceID : SV_InstanceID;", idSource);
            Assert.Contains("(SemanticValue + SemanticValue_1)", idSource);
        }

        /// <summary>
        /// Serves two element types at once by implementing the default for both Vector3 and
        /// Vector2, each of which returns the zero vector.
        /// </summary>
        public struct Vector3Adaptive : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Vector3>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Vector2>
        {
            public static void CreateDefault(out Vector3 Output_Out) => Output_Out = default;
            public static void CreateDefault(out Vector2 Output_Out) => Output_Out = default;
        }

        /// <summary>
        /// Builds a VL spread through a SpreadBuilder. Called with no items it returns an empty
        /// spread, as for the compute node's composition inputs.
        /// </summary>
        static VL.Lib.Collections.Spread<T> SpreadOf<T>(params T[] items)
        {
            var builder = new VL.Lib.Collections.SpreadBuilder<T>();
            builder.AddRange(items);
            // ToSpread's first output is discarded; only the spread is kept.
            _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.ToSpread(builder, out _, out var spread);
            return spread;
        }

        /// <summary>
        /// The adapter has no outputs, and the device backs only the resources and contexts these
        /// tests create.
        /// </summary>
        static GraphicsDevice NewDevice() => new GraphicsDevice(new GraphicsAdapter("test", "0", 0, new GraphicsOutput[0]));

        [Fact]
        public void TextureSamplerAndBuffer_AreDeclaredAndSetAsParameters()
        {
            using var host = new Host();
            var device = NewDevice();
            // The texture is 4x4 RGBA8 with one mip and one slice, flagged for shader reads so it
            // can be declared as a Texture2D.
            var texture = Texture.New(device, new TextureDescription { Dimension = TextureDimension.Texture2D, Width = 4, Height = 4, Depth = 1, ArraySize = 1, MipLevels = 1, Format = PixelFormat.R8G8B8A8_UNorm, Flags = TextureFlags.ShaderResource }, new TextureViewDescription());
            var sampler = SamplerState.New(device, new SamplerStateDescription(TextureFilter.Linear, TextureAddressMode.Wrap));
            // The buffer holds 64 bytes with an element stride of 4, which gives 16 elements that
            // a shader can both read and write.
            var buffer = Buffer.New(device, new BufferDescription(64, BufferFlags.ShaderResource | BufferFlags.UnorderedAccess, GraphicsResourceUsage.Default, 4), BufferFlags.None, PixelFormat.None);

            var textureIn = TextureIn_OypDfnSaGa1OvYqvLU5EVc.Create(Sub(host, "TextureIn"), "PerMaterial");
            textureIn.Update(out var declTexture);
            // TextureIn's SetValue comes after Update, so the declaration already exists to
            // receive the texture.
            textureIn.SetValue(texture);
            var samplerIn = SamplerIn.Create(Sub(host, "SamplerIn"));
            // SetValue before the first Update has no sampler to write to and does nothing.
            samplerIn.SetValue(sampler);
            samplerIn.Update("PerMaterial", out var declSampler);
            samplerIn.SetValue(sampler);
            // SamplerIn_P gets SetValue both before and after Update, and the Same check shows
            // that its declaration ends up holding the sampler.
            SamplerIn_P.Create(Sub(host, "SamplerIn_P")).SetValue(sampler).Update("PerMaterial", out var declSamplerP).SetValue(sampler);
            Assert.Same(sampler, declSamplerP.Resource);
            // BufferIn takes the buffer in Update itself, with no separate SetValue.
            BufferIn.Create(Sub(host, "BufferIn")).Update(buffer, out var declBuffer);

            var uv = Constant(host, new Vector2(0.25f, 0.75f));
            SampleTexture_P<Vector4>.Create(Sub(host, "SampleTexture")).Update(declTexture, declSampler, uv, SampleMode.Sampler, out var sampled);
            SampleLevelTexture_V47lZfFzfmCMnrmXfj7mGR<Vector4>.Create(Sub(host, "SampleLevelTexture")).Update(declTexture, declSampler, uv, Constant(host, 2f), out var sampledLevel);
            // Load takes an integer coordinate, and the source appends mip level 0 by writing
            // int3(Constant_4, 0).
            LoadTexture_P<Vector4>.Create(Sub(host, "LoadTexture")).Update(declTexture, Constant(host, new Int2(1, 2)), out var loaded);
            GetItemBuffer_P<float>.Create(Sub(host, "GetItemBuffer")).Update(declBuffer, Constant(host, 3u), out var item);
            // The buffer is read at index 3 and the read item is written back at index 5; being
            // both read and written, it is declared as an RWBuffer. Constants are numbered in the
            // order they are written, so index 5 becomes Constant and index 3 becomes Constant_1.
            SetItemRWBuffer_JDQNdZOdfAwPAClNGRUjD2<float>.Create(Sub(host, "SetItemRWBuffer")).Update<UIntAdaptive>(declBuffer, item, Constant(host, 5u), out var write);

            OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<Vector4>.Create(Sub(host, "Plus")).Update<AdM>(sampled, sampledLevel, out var sum);
            OperatorPlus_PzqnaC37KDPOdTuZCUgGXD<Vector4>.Create(Sub(host, "Plus2")).Update<AdM>(sum, loaded, out var all);
            DoNode<IComputeVoid, Vector4>.Create(Sub(host, "Do")).Update<AdM>(all, write, out var result);

            var (source, context) = Generate<Vector4, AdM>(host, result);

            // Key names carry a "ShaderFX." prefix that the shader member lacks, so the prefix is
            // cut off before matching the declarations.
            var textureName = declTexture.Key.Name.Substring("ShaderFX.".Length);
            var samplerName = declSampler.Key.Name.Substring("ShaderFX.".Length);
            var bufferName = declBuffer.Key.Name.Substring("ShaderFX.".Length);
            Assert.Contains("rgroup PerMaterial", source);
            Assert.Contains($"Texture2D {textureName};", source);
            Assert.Contains($"SamplerState {samplerName};", source);
            Assert.Contains("Constant_2 = float2(0.25, 0.75);", source);
            Assert.Contains($"TextureValue = {textureName}.Sample({samplerName}, Constant_2);", source);
            Assert.Contains($"TextureValue_1 = {textureName}.SampleLevel({samplerName}, Constant_2, Constant_3);", source);
            Assert.Contains($"TextureLoad = {textureName}.Load(int3(Constant_4, 0));", source);
            // Read and written: the buffer is declared read-write; the write runs before the value is used.
            Assert.Contains($"RWBuffer<float> {bufferName};", source);
            Assert.Contains($"BufferItem = {bufferName}[Constant_1];", source);
            Assert.Contains($"{bufferName}[Constant] = BufferItem;", source);
            // The Plus2 node's variable is Plus_1, so this check places the buffer write ahead of
            // Do's assignment.
            Assert.True(source.IndexOf($"{bufferName}[Constant] = BufferItem;") < source.IndexOf("Do = Plus_1;"));
            // The resources reach the parameters the shader is drawn with.
            Assert.Same(texture, context.Parameters.Get(declTexture.Key));
            Assert.Same(sampler, context.Parameters.Get(declSampler.Key));
            Assert.Same(buffer, context.Parameters.Get(declBuffer.Key));
        }

        [Fact]
        public void Control_SwitchIfThenAndOrder_RunStepsInTheirOrder()
        {
            using var host = new Host();
            // One condition constant feeds both the Switch and the IfThen, and it is written only
            // once, as Constant_1.
            var condition = Constant(host, true);
            var whenFalse = Constant(host, new Vector4(0, 0, 0, 1));
            var whenTrue = Constant(host, new Vector4(1, 1, 1, 1));
            Switch_BnxNdjmq0MkQEmCue6feE9<Vector4>.Create(Sub(host, "Switch")).Update<AdM>(condition, whenFalse, whenTrue, out var switched);

            // IfThen runs a step only when its condition holds; Order runs steps one after the other.
            var target = Constant(host, Vector4.Zero);
            SetVarNode<Vector4>.Create(Sub(host, "SetVar")).Update<AdM>(target, switched, out var assign);
            IfThen2.Create(Sub(host, "IfThen")).Update(assign, condition, out var ifThen);
            // The switch value itself is passed as a void step ahead of the IfThen, so the switch
            // assignments come first in the source.
            Order.Create(Sub(host, "Order")).Update(SpreadOf<IComputeVoid>(switched, ifThen), out var order);
            GetExistingVar_P<Vector4>.Create(Sub(host, "GetExistingVar")).Update(assign, out var existing);
            DoNode<IComputeVoid, Vector4>.Create(Sub(host, "Do")).Update<AdM>(existing, order, out var result);

            var (source, _) = Generate<Vector4, AdM>(host, result);

            // Switch: the false value first, overwritten by the true value when the condition holds;
            // then the IfThen assigns the result; then the variable is read.
            var steps = new[] { "SwitchResult = Constant;", "Constant_1 = true;", "if (Constant_1)", "SwitchResult = Constant_2;", "if (Constant_1)", "Constant_3 = SwitchResult;", "ExistingVar = Constant_3;" };
            // Each search starts just past the previous match, so the steps must occur in exactly
            // this order. The repeated "if (Constant_1)" therefore has to be found twice: once for
            // the Switch and once for the IfThen.
            var at = 0;
            foreach (var step in steps)
            {
                at = source.IndexOf(step, at);
                Assert.True(at >= 0, step);
                at += step.Length;
            }
        }

        /// <summary>A shader function that doubles its argument.</summary>
        sealed class Double : VL.Stride.Shaders.ShaderFX.Functions.IFunk1In1OutDefinition<float, float>
        {
            /// <summary>
            /// Builds the function body from the argument: a declared variable "Doubled" set to the
            /// argument times the float constant 2, which becomes the function's return value.
            /// </summary>
            public SetVar<float> BuildFunk(SetVar<float> arg)
                => ShaderFXUtils.DeclAndSetVar("Doubled", new BinaryOperation<float>("Multiply", new GetVar<float>(arg), new Constant<float>(2)));
        }

        [Fact]
        public void FunkBuilder_WritesTheFunctionOnceAndCallsIt()
        {
            using var host = new Host();
            // UIntAdaptive supplies the float default here through its float overload.
            FunkBuilder_HTsQJB8IxYOP3xhCAxnY16<float, float>.Create(Sub(host, "FunkBuilder")).Update<Double, UIntAdaptive>(new Double(), out var funk);
            Invoke_KnW8E12q8UNLxq1dxB37ta<float, float>.Create(Sub(host, "Invoke")).Update<UIntAdaptive>(funk, Constant(host, 3f), out var first);
            // The second invoke takes the first one's result, so the function is called twice but
            // must be written only once.
            Invoke_KnW8E12q8UNLxq1dxB37ta<float, float>.Create(Sub(host, "Invoke2")).Update<UIntAdaptive>(funk, first, out var second);

            var (source, _) = Generate<float, UIntAdaptive>(host, second);

            Assert.Contains("float Funk(float Arg)", source);
            Assert.Contains("Doubled = (Arg * 2.0);", source);
            Assert.Contains("return Doubled;", source);
            Assert.Single(source.Split("float Funk(").AsSpan(1).ToArray());
            Assert.Contains("Invoke1In1Out = Funk(Constant);", source);
            Assert.Contains("Invoke1In1Out_1 = Funk(Invoke1In1Out);", source);
        }

        static RenderDrawContext NewDrawContext(RenderView view)
            => new RenderDrawContext(new RenderContext { RenderView = view }, new GraphicsContext(NewDevice()));

        [Fact]
        public void DrawFXGraph_EffectCarriesTheGraphAndItsParameters()
        {
            using var host = new Host();
            POSITION_AB8gsyg9BisLCAUXi4HUfn.Create(Sub(host, "POSITION")).Update(out var position);
            var colorIn = ShaderInputNode<Vector4>.Create(Sub(host, "In"), "PerMaterial", new Vector4(1, 0, 0, 1));
            colorIn.Update(out var color);
            var world = Matrix.Translation(1, 2, 3);
            // DrawFXGraph takes the world matrix, the vertex position and the color, and puts out
            // the effect plus an error value, which this test does not check.
            DrawFXGraph.Create(Sub(host, "DrawFXGraph")).Update(world, position, color, out var effect, out var error);

            var view = new RenderView { View = Matrix.Identity, Projection = Matrix.Identity, ViewProjection = Matrix.Identity };
            // SetParameters builds the instance from the graph; the instance must be a
            // DynamicEffectInstance, whose source and parameters are checked below.
            var instance = Assert.IsType<DynamicEffectInstance>(((VL.Stride.Rendering.IEffect)effect).SetParameters(view, NewDrawContext(view)));

            var source = Assert.IsType<ShaderClassString>(instance.Source).ShaderSourceCode;
            Assert.Contains("stage override void VSMain()", source);
            Assert.Contains("streams.ShadingPosition = ", source);
            Assert.Contains("stage override void PSMain()", source);
            Assert.Contains("streams.ColorTarget = ", source);
            var input = Assert.IsType<InputValue<Vector4>>(color.Value);
            Assert.Equal(new Vector4(1, 0, 0, 1), instance.Parameters.Get(input.Key));
            // The world matrix Translation(1, 2, 3) given to the node lands under the standard
            // World key.
            Assert.Equal(world, instance.Parameters.Get(TransformationKeys.World));

            // A value given after the effect was made reaches the effect's parameters.
            colorIn.SetValue(new Vector4(0, 1, 0, 1));
            Assert.Equal(new Vector4(0, 1, 0, 1), instance.Parameters.Get(input.Key));
        }

        [Fact]
        public void ComputeFXGraph_DispatchesTheGraphWithTheDispatchersGroupCount()
        {
            using var host = new Host();
            var device = NewDevice();
            // The buffer holds 64 bytes with a stride of 16, which gives four float4 elements.
            var buffer = Buffer.New(device, new BufferDescription(64, BufferFlags.ShaderResource | BufferFlags.UnorderedAccess, GraphicsResourceUsage.Default, 16), BufferFlags.None, PixelFormat.None);
            BufferIn.Create(Sub(host, "BufferIn")).Update(buffer, out var declBuffer);
            SV_VertexId_P.Create(Sub(host, "Id")).Update(out var id);
            SetItemRWBuffer_JDQNdZOdfAwPAClNGRUjD2<Vector4>.Create(Sub(host, "SetItem")).Update<AdM>(declBuffer, Constant(host, Vector4.One), id, out var write);
            var dispatcher = new VL.Stride.Rendering.ComputeEffect.DirectComputeEffectDispatcher(Sub(host, "Dispatcher")) { ThreadGroupCount = new Int3(4, 1, 1) };

            // Int3(64, 1, 1) goes to the graph node while the dispatcher keeps its own group
            // count. The assertion below expects the single recorded dispatch to use the
            // dispatcher's (4, 1, 1).
            ComputeFXGraph_P.Create(Sub(host, "ComputeFXGraph")).Update(dispatcher, new Int3(64, 1, 1), SpreadOf<IComputeVoid>(write), out var shader);
            var view = new RenderView();
            // Drawing once is what runs the dispatch that Dispatches records.
            shader.Draw(NewDrawContext(view));

            var source = Assert.IsType<ShaderClassString>(shader.Source).ShaderSourceCode;
            Assert.Contains("override void Compute()", source);
            // The vertex id local, SemanticValue, indexes the buffer write of the constant.
            Assert.Contains("[SemanticValue] = Constant;", source);
            Assert.Same(buffer, shader.Parameters.Get(declBuffer.Key));
            Assert.Equal(new Int3(4, 1, 1), Assert.Single(shader.Dispatches));
        }

        [Fact]
        public void FullscreenQuadRenderer_DrawsTheTextureTimesTheColor()
        {
            using var host = new Host();
            var device = NewDevice();
            var texture = Texture.New(device, new TextureDescription { Dimension = TextureDimension.Texture2D, Width = 2, Height = 2, Depth = 1, ArraySize = 1, MipLevels = 1, Format = PixelFormat.R8G8B8A8_UNorm, Flags = TextureFlags.ShaderResource }, new TextureViewDescription());
            var quad = FullscreenQuadRenderer_P.Create(Sub(host, "FullscreenQuad"));
            // The texture is passed with a transform of Scaling(2), no sampler and a color; each
            // of these is checked afterwards among the instance's parameters.
            quad.Update(Matrix.Scaling(2), texture, null, SampleMode.Sampler, default, new Color4(1, 0.5f, 0.25f, 1), default, default, out var renderer);

            var view = new RenderView();
            ((IGraphicsRendererBase)renderer).Draw(NewDrawContext(view));

            // One Draw call must give exactly one recorded draw, and the instance checked next is
            // the one it used.
            Assert.Equal(1, renderer.DrawCount);
            var instance = Assert.IsType<DynamicEffectInstance>(renderer.LastEffectInstance);
            var source = Assert.IsType<ShaderClassString>(instance.Source).ShaderSourceCode;
            Assert.Contains(".Sample(", source);
            Assert.Contains("mul(float4(", source);
            Assert.Contains("streams.ColorTarget = ", source);
            Assert.Same(texture, instance.Parameters.Get(quad.TextureDecl.Key));
            Assert.Equal(Matrix.Scaling(2), instance.Parameters.Get(quad.TextureTransform.Key));
            Assert.Equal(new Vector4(1, 0.5f, 0.25f, 1), instance.Parameters.Get(quad.Color.Key));
        }

        [Fact]
        public void FullscreenQuadRendererDepth_DefaultInstanceDrawsThePlane()
        {
            using var host = new Host();
            // CreateDefault builds the node without a host sub-context, and Update is given an
            // identity transform, no texture and a red color.
            FullscreenQuadRenderer_Depth_P.CreateDefault().Update(Matrix.Identity, null, new Color4(1, 0, 0, 1), 1f, default, default, default, out var renderer);
            // The plane's first vertex buffer holds four vertices, one for each corner of the
            // quad.
            Assert.Equal(4, renderer.Mesh.Draw.VertexBuffers[0].Count);
        }

        [Fact]
        public void TestDrawFXGraph_ReadsTheWorldViewProjectionFromThePerDrawBuffer()
        {
            using var host = new Host();
            TestDrawFXGraph_P.Create(Sub(host, "TestDrawFXGraph")).Update(out var effect);
            TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm.Create(Sub(host, "TestDrawFXGraph2")).Update(out var effect2);
            // Both effects must declare WorldViewProjection inside a PerDraw cbuffer; the pattern
            // allows any whitespace around the brace.
            foreach (var e in new VL.Stride.Rendering.IEffect[] { effect, effect2 })
            {
                var view = new RenderView();
                var instance = Assert.IsType<DynamicEffectInstance>(e.SetParameters(view, NewDrawContext(view)));
                var source = Assert.IsType<ShaderClassString>(instance.Source).ShaderSourceCode;
                Assert.Matches(@"cbuffer PerDraw\s*\{\s*float4x4 WorldViewProjection;", source);
            }

            // The default instance draws its sphere too.
            var defaultInstance = TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm.CreateDefault().Update(out _);
            Assert.NotNull(defaultInstance.Renderer.Mesh);
            Assert.NotNull(TestDrawFXGraph_P.CreateDefault().Update(out _).__p_H6fODEbxK0nQPuNuDvUPpK.Mesh);
        }

        /// <summary>
        /// Gives zero defaults for both uint and float, so the id sum, the float function and the
        /// float buffer write can all use it.
        /// </summary>
        public struct UIntAdaptive : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<uint>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>
        {
            public static void CreateDefault(out uint Output_Out) => Output_Out = 0;
            public static void CreateDefault(out float Output_Out) => Output_Out = 0;
        }
    }
}
