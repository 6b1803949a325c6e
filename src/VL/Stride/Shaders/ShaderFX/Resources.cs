using System.Collections.Generic;
using System.Threading;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Stride.Rendering.Materials;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// Declares a resource of the shader (a texture, a sampler, a buffer) in a resource group, and sets it as
    /// an object parameter from <see cref="Resource"/>.
    /// </summary>
    public abstract class DeclResource<T> : IShaderParameterSource where T : class
    {
        static int counter;

        protected DeclResource(string resourceGroupName, string baseName)
        {
            ResourceGroupName = resourceGroupName;
            Key = ParameterKeys.NewObject<T>(null, $"ShaderFX.{baseName}{Interlocked.Increment(ref counter)}");
        }

        public string ResourceGroupName { get; }

        public ObjectParameterKey<T> Key { get; }

        readonly List<ParameterCollection> collections = new List<ParameterCollection>();
        T resource;

        public T Resource
        {
            get => resource;
            set
            {
                resource = value;
                foreach (var parameters in collections)
                    SetParameters(parameters);
            }
        }

        /// <summary>The name of the resource in the shader, declared with the given shader type.</summary>
        public string GetName(ShaderFXWriter writer, string typeName)
        {
            var baseName = Key.Name.Substring(Key.Name.LastIndexOf('.') + 1);
            var name = writer.NameOf(this, baseName);
            writer.AddResource(ResourceGroupName, name, $"{typeName} {name};");
            writer.AddParameterSource(this);
            return name;
        }

        /// <summary>Sets the resource into the collection, and again into it whenever the resource changes.</summary>
        public void SetParameters(ParameterCollection parameters)
        {
            if (!collections.Contains(parameters))
                collections.Add(parameters);
            if (resource != null)
                parameters.Set(Key, resource);
        }

        public override string ToString() => Key.Name;
    }

    public sealed class DeclTexture : DeclResource<Texture>
    {
        public DeclTexture(string resourceGroupName = null) : base(resourceGroupName, "Texture") { }
    }

    public sealed class DeclSampler : DeclResource<SamplerState>
    {
        public DeclSampler(string resourceGroupName = null) : base(resourceGroupName, "Sampler") { }
    }

    public sealed class DeclBuffer : DeclResource<Buffer>
    {
        public DeclBuffer(string resourceGroupName = null) : base(resourceGroupName, "Buffer") { }
    }

    /// <summary>
    /// How a texture is sampled: at the level the hardware picks from the coordinates' change (Sampler,
    /// AutomaticMipMap), or at an explicit level (Sample, level 0 unless given).
    /// </summary>
    public enum SampleMode
    {
        Sampler,
        Sample,
        AutomaticMipMap,
    }

    static class TextureWriter
    {
        // Sampling and loading give a float4; a smaller value takes its first components.
        public static string Narrow<T>(string float4Expression)
        {
            switch (ShaderTypes.GetTypeName<T>())
            {
                case "float": return float4Expression + ".x";
                case "float2": return float4Expression + ".xy";
                case "float3": return float4Expression + ".xyz";
                default: return float4Expression;
            }
        }
    }

    /// <summary>
    /// Samples a texture with a sampler at texture coordinates.
    /// </summary>
    public sealed class SampleTexture<T> : ComputeValue<T>
    {
        public SampleTexture(DeclTexture texture, DeclSampler sampler, IComputeValue<Vector2> texCoord, IComputeValue<float> lod = null,
            bool coordinatesInPixels = false, bool useLod = false, SampleMode sampleMode = SampleMode.Sampler)
        {
            Texture = texture;
            Sampler = sampler;
            TexCoord = texCoord;
            Lod = lod;
            CoordinatesInPixels = coordinatesInPixels;
            UseLod = useLod;
            SampleMode = sampleMode;
        }

        public DeclTexture Texture { get; }
        public DeclSampler Sampler { get; }
        public IComputeValue<Vector2> TexCoord { get; }
        public IComputeValue<float> Lod { get; }
        /// <summary>Whether the coordinates count pixels rather than run from 0 to 1.</summary>
        public bool CoordinatesInPixels { get; }
        public bool UseLod { get; }
        public SampleMode SampleMode { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { TexCoord, Lod };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var texture = Texture.GetName(writer, "Texture2D");
            var sampler = (Sampler ?? new DeclSampler()).GetName(writer, "SamplerState");
            var coordinates = writer.Expression(TexCoord);
            if (CoordinatesInPixels)
            {
                writer.AddMember("float2 TextureSize(Texture2D t) { float w, h; t.GetDimensions(w, h); return float2(w, h); }");
                coordinates = $"({coordinates} / TextureSize({texture}))";
            }
            var sample = UseLod || SampleMode == SampleMode.Sample
                ? $"{texture}.SampleLevel({sampler}, {coordinates}, {(Lod != null ? writer.Expression(Lod) : "0")})"
                : $"{texture}.Sample({sampler}, {coordinates})";
            return TextureWriter.Narrow<T>(sample);
        }
    }

    /// <summary>
    /// Loads a texel of a texture at pixel coordinates; from a read-write texture it is read by index.
    /// </summary>
    public sealed class LoadTexture<T> : ComputeValue<T>
    {
        public LoadTexture(DeclTexture texture, IComputeValue<Int2> texCoord, bool isRW = false)
        {
            Texture = texture;
            TexCoord = texCoord;
            IsRW = isRW;
        }

        public DeclTexture Texture { get; }
        public IComputeValue<Int2> TexCoord { get; }
        public bool IsRW { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { TexCoord };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var coordinates = writer.Expression(TexCoord);
            if (IsRW)
                return TextureWriter.Narrow<T>($"{Texture.GetName(writer, "RWTexture2D<float4>")}[{coordinates}]");
            return TextureWriter.Narrow<T>($"{Texture.GetName(writer, "Texture2D")}.Load(int3({coordinates}, 0))");
        }
    }

    static class BufferWriter
    {
        public static string Declare<T>(ShaderFXWriter writer, DeclBuffer buffer, bool isRW, bool isStructured)
        {
            var kind = (isRW ? "RW" : "") + (isStructured ? "StructuredBuffer" : "Buffer");
            return buffer.GetName(writer, $"{kind}<{ShaderTypes.GetTypeName<T>()}>");
        }
    }

    /// <summary>
    /// Reads the item of a buffer at an index.
    /// </summary>
    public sealed class GetItemBuffer<T> : ComputeValue<T>
    {
        public GetItemBuffer(DeclBuffer buffer, IComputeValue<uint> index, bool isRW = false, bool isStructured = false)
        {
            Buffer = buffer;
            Index = index;
            IsRW = isRW;
            IsStructured = isStructured;
        }

        public DeclBuffer Buffer { get; }
        public IComputeValue<uint> Index { get; }
        public bool IsRW { get; }
        public bool IsStructured { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Index };

        internal override string GetExpression(ShaderFXWriter writer)
            => $"{BufferWriter.Declare<T>(writer, Buffer, IsRW, IsStructured)}[{writer.Expression(Index)}]";
    }

    /// <summary>
    /// Writes a value into the item of a read-write buffer at an index.
    /// </summary>
    public sealed class SetItemRWBuffer<T> : ComputeVoid
    {
        public SetItemRWBuffer(DeclBuffer buffer, IComputeValue<T> value, IComputeValue<uint> index, bool isStructured = false)
        {
            Buffer = buffer;
            Index = index;
            Value = value;
            IsStructured = isStructured;
        }

        public DeclBuffer Buffer { get; }
        public IComputeValue<uint> Index { get; }
        public IComputeValue<T> Value { get; }
        public bool IsStructured { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Index, Value };

        internal override void WriteStatements(ShaderFXWriter writer)
        {
            writer.WriteOnce(this, () =>
            {
                var index = writer.Expression(Index);
                var value = writer.Expression(Value);
                writer.AddStatement($"{BufferWriter.Declare<T>(writer, Buffer, true, IsStructured)}[{index}] = {value};");
            });
        }
    }
}
