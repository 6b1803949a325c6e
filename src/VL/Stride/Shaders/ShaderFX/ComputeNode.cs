using System.Collections.Generic;
using System.Linq;
using Stride.Rendering.Materials;
using Stride.Shaders;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// A node of a shader graph that computes nothing but has effects: an assignment, a branch, an order of steps.
    /// </summary>
    public interface IComputeVoid : IComputeNode
    {
    }

    /// <summary>
    /// A node of a shader graph that computes a value of type T.
    /// </summary>
    public interface IComputeValue<T> : IComputeNode
    {
    }

    /// <summary>
    /// Base of the shader graph nodes. A node writes itself into a <see cref="ShaderFXWriter"/>: a value node
    /// gives its expression (adding the statements it needs first), a void node adds its statements.
    /// Generating the shader source of any node writes the whole graph behind it into one shader class.
    /// </summary>
    public abstract class ComputeNode : IComputeNode
    {
        /// <summary>The nodes this node reads.</summary>
        public virtual IEnumerable<IComputeNode> GetChildren(object context = null) => Enumerable.Empty<IComputeNode>();

        public ShaderSource GenerateShaderSource(ShaderGeneratorContext context, MaterialComputeColorKeys baseKeys)
            => GenerateClass(new ShaderFXWriter(context ?? new ShaderGeneratorContext(), baseKeys));

        /// <summary>Writes the graph behind this node into the writer and gives the shader class of it.</summary>
        internal virtual ShaderClassString GenerateClass(ShaderFXWriter writer)
        {
            writer.WriteEffects(this);
            return writer.ToShaderClass(ShaderFXWriter.NewClassName());
        }

        internal abstract void WriteStatements(ShaderFXWriter writer);

        /// <summary>Writes what the node does, without using its value.</summary>
        internal virtual void WriteEffects(ShaderFXWriter writer) => WriteStatements(writer);
    }

    /// <summary>
    /// Base of the nodes that compute a value.
    /// </summary>
    public abstract class ComputeValue<T> : ComputeNode, IComputeValue<T>
    {
        /// <summary>The shader expression of the value; statements it depends on are added to the writer first.</summary>
        internal abstract string GetExpression(ShaderFXWriter writer);

        internal override void WriteEffects(ShaderFXWriter writer) => GetExpression(writer);

        /// <summary>The class of a value computes it and returns it.</summary>
        internal override ShaderClassString GenerateClass(ShaderFXWriter writer)
        {
            writer.BeginMethod($"{ShaderTypes.GetTypeName<T>()} Compute()");
            writer.AddStatement($"return {GetExpression(writer)};");
            return writer.ToShaderClass(ShaderFXWriter.NewClassName());
        }

        // A value used as a step is evaluated into a throw-away local so its dependencies run.
        internal override void WriteStatements(ShaderFXWriter writer)
        {
            var expression = GetExpression(writer);
            var name = writer.UniqueName("Value");
            writer.DeclareLocal(ShaderTypes.GetTypeName<T>(), name);
            writer.AddStatement($"{name} = {expression};");
        }
    }

    /// <summary>
    /// Base of the nodes that compute nothing but add statements.
    /// </summary>
    public abstract class ComputeVoid : ComputeNode, IComputeVoid
    {
    }
}
