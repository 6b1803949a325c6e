/*
 * Control nodes decide the order in which statements reach the writer. ComputeOrder writes its
 * steps one after another. Do writes a step and then gives a value's expression. IfThen puts a
 * step inside an if block. Because every node writes through the same ShaderFXWriter, the
 * statements a step adds come before any expression written after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Rendering.Materials;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// Runs steps one after the other.
    /// </summary>
    public sealed class ComputeOrder : ComputeVoid
    {
        public ComputeOrder(IEnumerable<IComputeVoid> steps)
        {
            // Null steps are dropped, and a null sequence becomes an empty order, which writes
            // nothing.
            Steps = steps?.Where(s => s != null).ToArray() ?? Array.Empty<IComputeVoid>();
        }

        public IReadOnlyList<IComputeVoid> Steps { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => Steps;

        internal override void WriteStatements(ShaderFXWriter writer)
        {
            // Steps are written in list order, so later steps see the effects of earlier ones.
            foreach (var step in Steps)
                writer.Write(step);
        }
    }
}

namespace VL.Stride.Shaders.ShaderFX.Control
{
    /// <summary>
    /// Runs a step, then gives a value.
    /// </summary>
    public sealed class Do<T> : ComputeValue<T>
    {
        public Do(IComputeVoid before, IComputeValue<T> value)
        {
            Before = before;
            Value = value;
        }

        public IComputeVoid Before { get; }

        public IComputeValue<T> Value { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Before, Value };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            // Before is written first so that its statements come before the expression of Value
            // that may read them.
            writer.Write(Before);
            return writer.Expression(Value);
        }
    }

    /// <summary>
    /// Runs a step only when a condition holds.
    /// </summary>
    public sealed class IfThen : ComputeVoid
    {
        public IfThen(IComputeVoid then, IComputeValue<bool> condition)
        {
            Then = then;
            Condition = condition;
        }

        public IComputeVoid Then { get; }

        public IComputeValue<bool> Condition { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Condition, Then };

        internal override void WriteStatements(ShaderFXWriter writer)
        {
            writer.WriteOnce(this, () =>
            {
                // The condition's expression is taken before the block opens, so any statements it
                // depends on land outside and ahead of the if line.
                var condition = writer.Expression(Condition);
                // Only Then's statements go inside the block; Then runs only when the condition is
                // true.
                writer.AddBlock($"if ({condition})", () => writer.Write(Then));
            });
        }
    }
}
