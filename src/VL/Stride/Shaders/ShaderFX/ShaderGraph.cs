using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Stride.Core;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Stride.Rendering.Materials;
using Stride.Shaders;
using VL.Stride.Rendering.ComputeEffect;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// The final graph of a shader: its root, and extra nodes that run after it.
    /// </summary>
    public sealed class FinalShaderGraph : ComputeVoid
    {
        public FinalShaderGraph(IComputeNode root, IEnumerable<IComputeNode> extraNodes)
        {
            Root = root;
            ExtraNodes = extraNodes?.Where(n => n != null).ToArray() ?? Array.Empty<IComputeNode>();
        }

        public IComputeNode Root { get; }

        public IReadOnlyList<IComputeNode> ExtraNodes { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => ExtraNodes.Prepend(Root).Where(n => n != null);

        internal override void WriteStatements(ShaderFXWriter writer)
        {
            if (Root != null)
                writer.WriteEffects(Root);
            foreach (var node in ExtraNodes)
                writer.WriteEffects(node);
        }
    }

    /// <summary>
    /// Builds shaders of graphs.
    /// </summary>
    public static partial class ShaderGraph
    {
        /// <summary>The graph that runs the root (for a value: all it depends on) and then the extra nodes.</summary>
        public static IComputeVoid BuildFinalShaderGraph(IComputeNode root, IEnumerable<IComputeNode> extraNodes = null)
            => new FinalShaderGraph(root, extraNodes);

        /// <summary>
        /// The effect that draws with the graphs: the vertex graph gives the position, the pixel graph the color.
        /// Its parameters are those the graphs set, and follow their inputs when these change.
        /// </summary>
        public static DynamicEffectInstance ComposeDrawShader<TColor>(GraphicsDevice graphicsDevice, IComputeValue<Vector4> vertexPosition, IComputeValue<TColor> pixelColor)
        {
            var effect = new DynamicEffectInstance("ShaderFXEffect");
            var writer = new ShaderFXWriter(new ShaderGeneratorContext { Parameters = effect.Parameters }, new MaterialComputeColorKeys());
            writer.BeginMethod("stage override void VSMain()");
            writer.AddStatement($"streams.ShadingPosition = {writer.Expression(vertexPosition)};");
            writer.BeginMethod("stage override void PSMain()");
            writer.AddStatement($"streams.ColorTarget = {writer.Expression(pixelColor)};");
            effect.Source = writer.ToShaderClass(ShaderFXWriter.NewClassName(), "ShaderBase");
            return effect;
        }

        /// <summary>
        /// The compute shader that runs the graph once per thread. Its parameters are those the graph sets, and
        /// follow its inputs when these change.
        /// </summary>
        public static VLComputeEffectShader ComposeComputeShader(GraphicsDevice graphicsDevice, IServiceRegistry services, IComputeVoid root)
        {
            var effect = new DynamicEffectInstance("ShaderFXCompute");
            var writer = new ShaderFXWriter(new ShaderGeneratorContext { Parameters = effect.Parameters }, new MaterialComputeColorKeys());
            writer.BeginMethod("override void Compute()");
            writer.WriteEffects(root);
            effect.Source = writer.ToShaderClass(ShaderFXWriter.NewClassName(), "ComputeShaderBase");
            return new VLComputeEffectShader(effect);
        }
    }

    /// <summary>
    /// A node whose shader class comes from a delegate (a class by name or with its code), with other nodes
    /// composed into its composition members. Remembers the parameter collections it was generated into, so
    /// values can be set on them later.
    /// </summary>
    public sealed class GenericComputeNode<T> : ComputeValue<T>
    {
        public GenericComputeNode(Func<ShaderGeneratorContext, MaterialComputeColorKeys, ShaderClassCode> getShaderSource,
            IEnumerable<KeyValuePair<string, IComputeNode>> inputs = null)
        {
            GetShaderSource = getShaderSource;
            Inputs = inputs?.ToArray() ?? Array.Empty<KeyValuePair<string, IComputeNode>>();
        }

        public Func<ShaderGeneratorContext, MaterialComputeColorKeys, ShaderClassCode> GetShaderSource { get; }

        public IReadOnlyList<KeyValuePair<string, IComputeNode>> Inputs { get; }

        /// <summary>The shader class the delegate gave when the node was last generated.</summary>
        public ShaderClassCode ShaderClass { get; private set; }

        /// <summary>The parameter collections the node was generated into.</summary>
        public ImmutableArray<ParameterCollection> ParameterCollections { get; private set; } = ImmutableArray<ParameterCollection>.Empty;

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => Inputs.Select(i => i.Value).Where(n => n != null);

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var name = writer.NameOf(this, "ComputeNode");
            writer.WriteOnce(("compose", this), () =>
            {
                ShaderClass = GetShaderSource?.Invoke(writer.Context, writer.Keys);
                var parameters = writer.Context.Parameters;
                if (parameters != null && !ParameterCollections.Contains(parameters))
                    ParameterCollections = ParameterCollections.Add(parameters);
                var className = ShaderClass != null ? writer.AddSource(ShaderClass) : "ComputeVoid";
                writer.ReserveName(className);
                var compositions = Inputs.Where(i => i.Value != null)
                    .Select(i => $"{i.Key} = {writer.GenerateClassName(i.Value)};")
                    .ToList();
                writer.AddMember(compositions.Count == 0
                    ? $"compose {className} {name};"
                    : $"compose {className} {name} {{ {string.Join(" ", compositions)} }};");
            });
            return $"{name}.Compute()";
        }
    }
}
