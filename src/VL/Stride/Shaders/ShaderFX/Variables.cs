using System;
using System.Collections.Generic;
using System.Threading;
using Stride.Core.Mathematics;
using Stride.Rendering;
using Stride.Rendering.Materials;
using VL.Core;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// Declares a shader variable. A local variable lives in the method that uses it, a non-local one is a
    /// static member of the shader, and one with a semantic is the stream of that semantic.
    /// </summary>
    public sealed class DeclVar<T>
    {
        public DeclVar(string name, bool isLocal = true)
        {
            VarName = name;
            IsLocal = isLocal;
        }

        public DeclVar(string name, string semantic)
        {
            VarName = name;
            Semantic = semantic;
        }

        public string VarName { get; }

        public bool IsLocal { get; }

        /// <summary>The semantic of the stream (POSITION, NORMAL, TEXCOORD0, SV_Depth, ...), or null.</summary>
        public string Semantic { get; }

        /// <summary>The name of the variable in the shader, declaring it where needed.</summary>
        public string GetName(ShaderFXWriter writer)
        {
            var typeName = ShaderTypes.GetTypeName<T>();
            if (Semantic != null)
            {
                var stream = writer.NameOf("stream:" + Semantic, Semantic);
                writer.AddMember($"stage stream {typeName} {stream} : {Semantic};");
                return "streams." + stream;
            }
            var name = writer.NameOf(this, VarName);
            if (IsLocal)
                writer.DeclareLocal(typeName, name, this);
            else
                writer.AddMember($"static {typeName} {name};");
            return name;
        }

        public override string ToString() => $"{VarName} ({typeof(T).Name})";
    }

    /// <summary>
    /// Assigns a value to a declared variable. The assignment is written once per method, at the place the
    /// graph first needs it.
    /// </summary>
    public sealed class SetVar<T> : ComputeVoid, IMonadicValue<T>
    {
        /// <summary>
        /// The variable the host makes for a pin that carries a plain T (a default or a typed-in value): it reads an
        /// input parameter, and the pin's value is that parameter's.
        /// </summary>
        public SetVar()
            : this((IComputeValue<T>)Activator.CreateInstance(typeof(InputValue<>).MakeGenericType(typeof(T)), null, null, false), new DeclVar<T>("Input"))
        {
        }

        T IMonadicValue<T>.Value
        {
            get => Value is IMonadicValue<T> input ? input.Value : default;
            set
            {
                if (Value is IMonadicValue<T> input)
                    input.Value = value;
                else
                    throw new InvalidOperationException($"The variable {Declaration?.VarName} is computed by the graph; it holds no value to set.");
            }
        }

        public SetVar(IComputeValue<T> value, DeclVar<T> declaration, bool evaluateChain = true)
        {
            Value = value;
            Declaration = declaration;
            EvaluateChain = evaluateChain;
        }

        public IComputeValue<T> Value { get; }

        public DeclVar<T> Declaration { get; }

        /// <summary>Whether reading the variable writes this assignment first.</summary>
        public bool EvaluateChain { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null)
        {
            if (Value != null)
                yield return Value;
        }

        internal override void WriteStatements(ShaderFXWriter writer)
        {
            writer.WriteOnce(this, () =>
            {
                var expression = writer.Expression(Value);
                var name = Declaration.GetName(writer);
                if (expression != name)
                    writer.AddStatement($"{name} = {expression};");
            });
        }

        public override string ToString() => $"{Declaration?.VarName} = {Value}";
    }

    /// <summary>
    /// Reads a variable; read through its assignment, the assignment is written first.
    /// </summary>
    public sealed class GetVar<T> : ComputeValue<T>
    {
        public GetVar(SetVar<T> var, bool evaluateChain = true)
        {
            Var = var;
            Declaration = var?.Declaration;
            EvaluateChain = evaluateChain;
        }

        public GetVar(DeclVar<T> declaration)
        {
            Declaration = declaration;
        }

        public SetVar<T> Var { get; }

        public DeclVar<T> Declaration { get; }

        public bool EvaluateChain { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null)
        {
            if (Var != null)
                yield return Var;
        }

        internal override string GetExpression(ShaderFXWriter writer)
        {
            if (Var != null && EvaluateChain)
                writer.Write(Var);
            if (Declaration is null)
                return ShaderTypes.FormatConstant<T>(default);
            return Declaration.GetName(writer);
        }
    }

    /// <summary>
    /// A constant written into the shader source.
    /// </summary>
    public sealed class Constant<T> : ComputeValue<T>
    {
        public Constant(T value)
        {
            Value = value;
        }

        public T Value { get; }

        internal override string GetExpression(ShaderFXWriter writer) => ShaderTypes.FormatConstant(Value);

        public override string ToString() => ShaderTypes.FormatConstant(Value);
    }

    /// <summary>
    /// A value given to the shader as a parameter: a member of a constant buffer, set from <see cref="Input"/>.
    /// Without a key it makes its own. A global input (for example a transformation of the view) is set by the
    /// renderer, not by the graph.
    /// </summary>
    public sealed class InputValue<T> : ComputeValue<T>, IShaderParameterSource, IMonadicValue<T> where T : struct
    {
        readonly bool ownsKey;
        readonly List<ParameterCollection> collections = new List<ParameterCollection>();
        T input;
        bool inputSet;

        public InputValue(ValueParameterKey<T> key = null, string constantBufferName = null, bool isGlobal = false)
        {
            ownsKey = key is null;
            Key = key ?? ParameterKeys.NewValue<T>(default, "ShaderFX.Input" + Interlocked.Increment(ref InputValueKeys.Count));
            ConstantBufferName = constantBufferName;
            IsGlobal = isGlobal;
        }

        public ValueParameterKey<T> Key { get; }

        public string ConstantBufferName { get; }

        public bool IsGlobal { get; }

        public T Input
        {
            get => input;
            set
            {
                input = value;
                inputSet = true;
                foreach (var parameters in collections)
                    SetParameters(parameters);
            }
        }

        /// <summary>The name of the constant-buffer member: the last part of the key's name.</summary>
        public string MemberName
        {
            get
            {
                var name = Key.Name;
                var dot = name.LastIndexOf('.');
                return dot >= 0 ? name.Substring(dot + 1) : name;
            }
        }

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var name = writer.NameOf(Key, MemberName);
            writer.AddConstantBufferMember(ConstantBufferName, $"{ShaderTypes.GetTypeName<T>()} {name};");
            writer.AddParameterSource(this);
            return name;
        }

        T IMonadicValue<T>.Value { get => Input; set => Input = value; }

        /// <summary>Sets the value into the collection, and again into it whenever the input changes.</summary>
        public void SetParameters(ParameterCollection parameters)
        {
            if (!collections.Contains(parameters))
                collections.Add(parameters);
            if (!IsGlobal && (ownsKey || inputSet))
                parameters.Set(Key, input);
        }

        public override string ToString() => Key.Name;
    }

    /// <summary>
    /// Reads a member (a component or a swizzle) of a value.
    /// </summary>
    /// <summary>Numbers the keys that inputs make for themselves, across all their types, so that no two share a name.</summary>
    static class InputValueKeys
    {
        public static int Count;
    }

    public sealed class GetMember<TIn, TOut> : ComputeValue<TOut>
    {
        public GetMember(IComputeValue<TIn> value, string memberName)
        {
            Value = value;
            MemberName = memberName;
        }

        public IComputeValue<TIn> Value { get; }

        public string MemberName { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null)
        {
            if (Value != null)
                yield return Value;
        }

        internal override string GetExpression(ShaderFXWriter writer) => $"{writer.Expression(Value)}.{MemberName}";
    }

    /// <summary>
    /// Joins four floats to a float4.
    /// </summary>
    public sealed class JoinVector4 : ComputeValue<Vector4>
    {
        public JoinVector4(IComputeValue<float> x, IComputeValue<float> y, IComputeValue<float> z, IComputeValue<float> w)
        {
            X = x; Y = y; Z = z; W = w;
        }

        public IComputeValue<float> X { get; }
        public IComputeValue<float> Y { get; }
        public IComputeValue<float> Z { get; }
        public IComputeValue<float> W { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { X, Y, Z, W };

        internal override string GetExpression(ShaderFXWriter writer)
            => $"float4({writer.Expression(X)}, {writer.Expression(Y)}, {writer.Expression(Z)}, {writer.Expression(W)})";
    }

    /// <summary>
    /// Joins a float3 and a float to a float4.
    /// </summary>
    public sealed class JoinVector4Vector3 : ComputeValue<Vector4>
    {
        public JoinVector4Vector3(IComputeValue<Vector3> xyz, IComputeValue<float> w)
        {
            XYZ = xyz; W = w;
        }

        public IComputeValue<Vector3> XYZ { get; }
        public IComputeValue<float> W { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { XYZ, W };

        internal override string GetExpression(ShaderFXWriter writer)
            => $"float4({writer.Expression(XYZ)}, {writer.Expression(W)})";
    }

    /// <summary>
    /// Helpers that make variables of values and of semantics.
    /// </summary>
    public static class ShaderFXUtils
    {
        /// <summary>Declares a local variable of the given name and assigns the value to it.</summary>
        public static SetVar<T> DeclAndSetVar<T>(string name, IComputeValue<T> value)
            => new SetVar<T>(value, new DeclVar<T>(name), true);

        /// <summary>A variable holding the stream of the given semantic.</summary>
        public static SetVar<T> Semantic<T>(string semantic, string name = "SemanticValue")
            => DeclAndSetVar(name, new GetVar<T>(new DeclVar<T>(name, semantic)));

        /// <summary>Writes a value into the stream of the given semantic.</summary>
        public static SetVar<T> SetSemantic<T>(IComputeValue<T> value, string semantic, string name = "SemanticValue")
            => new SetVar<T>(value, new DeclVar<T>(name, semantic), true);

        /// <summary>The semantic of a texture coordinate: TEXCOORD0, TEXCOORD1, ...</summary>
        public static string GetTexCoordSemantic(TextureCoordinate textureCoordinate)
            => "TEXCOORD" + (int)textureCoordinate;
    }
}
