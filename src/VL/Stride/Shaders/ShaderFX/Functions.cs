using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Rendering.Materials;

namespace VL.Stride.Shaders.ShaderFX.Functions
{
    /// <summary>
    /// Defines a shader function of one argument by building its result from the argument variable.
    /// </summary>
    public interface IFunk1In1OutDefinition<TIn, TOut>
    {
        SetVar<TOut> BuildFunk(SetVar<TIn> arg);
    }

    /// <summary>
    /// A shader function of one argument. It is written into a shader once, as a method, where it is first called.
    /// </summary>
    public abstract class Funk1In1Out<TIn, TOut>
    {
        /// <summary>The name of the function's method in the shader, writing the method the first time.</summary>
        internal abstract string GetFunctionName(ShaderFXWriter writer);
    }

    /// <summary>
    /// A shader function of two arguments.
    /// </summary>
    public abstract class Funk2In1Out<TIn1, TIn2, TOut>
    {
    }

    /// <summary>
    /// A shader function made of a graph: the argument variable, the graph built from it, and the variable of its result.
    /// </summary>
    public sealed class Delegate1In1Out<TIn, TOut> : Funk1In1Out<TIn, TOut>
    {
        public Delegate1In1Out(SetVar<TIn> arg, SetVar<TOut> result, IComputeVoid graph)
        {
            Arg = arg;
            Result = result;
            Graph = graph;
        }

        public SetVar<TIn> Arg { get; }

        public SetVar<TOut> Result { get; }

        public IComputeVoid Graph { get; }

        internal override string GetFunctionName(ShaderFXWriter writer)
        {
            var name = writer.NameOf(this, "Funk");
            writer.WriteOnceInShader(this, () =>
            {
                var argName = writer.NameOf(Arg.Declaration, Arg.Declaration.VarName);
                var signature = $"{ShaderTypes.GetTypeName<TOut>()} {name}({ShaderTypes.GetTypeName<TIn>()} {argName})";
                writer.WriteFunction(signature, new object[] { Arg, Arg.Declaration }, () =>
                {
                    writer.WriteEffects(Graph);
                    writer.AddStatement($"return {writer.Expression(new GetVar<TOut>(Result))};");
                });
            });
            return name;
        }
    }

    /// <summary>
    /// Calls a shader function with an argument.
    /// </summary>
    public sealed class Invoke1In1Out<TIn, TOut> : ComputeValue<TOut>
    {
        public Invoke1In1Out(Funk1In1Out<TIn, TOut> funk, IComputeValue<TIn> arg)
        {
            Funk = funk;
            Arg = arg;
        }

        public Funk1In1Out<TIn, TOut> Funk { get; }

        public IComputeValue<TIn> Arg { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Arg };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var argument = writer.Expression(Arg);
            return $"{Funk.GetFunctionName(writer)}({argument})";
        }
    }

    /// <summary>A scalar field of 2D space.</summary>
    public abstract class SF2D : Funk1In1Out<Vector2, float> { }

    /// <summary>A signed distance field of 3D space.</summary>
    public abstract class SDF3D : Funk1In1Out<Vector3, float> { }

    /// <summary>A vector field of 3D space.</summary>
    public abstract class VF3D : Funk1In1Out<Vector3, Vector3> { }

    /// <summary>An operation combining two distances.</summary>
    public abstract class OpSDF : Funk2In1Out<float, float, float> { }

    /// <summary>An operation combining two values of 2D scalar fields.</summary>
    public abstract class OpSF2D : Funk2In1Out<float, float, float> { }
}
