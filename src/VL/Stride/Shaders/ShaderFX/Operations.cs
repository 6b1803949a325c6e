/*
 * Turns operation nodes of the shader graph into shader expressions. Each node first gets its
 * inputs' expressions from writer.Expression, then hands them to OperationWriter. OperationWriter
 * maps an operation name to an infix operator, an intrinsic function, or a helper function that it
 * adds to the shader as a member. Transform, MultiInputOperation and BlendOperation build their
 * own text around that: a float3 is made a point before the multiply, several inputs are folded or
 * passed as call arguments, and each blend mode gets a helper function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Rendering.Materials;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// How operations of the graph are written: the infix operators, the intrinsic functions, and the helper
    /// functions the shader language lacks (added to the shader once).
    /// </summary>
    static class OperationWriter
    {
        /// <summary>
        /// Names are matched case-insensitively, so "plus" and "Plus" both give "+". Names that are
        /// not infix go on to Function.
        /// </summary>
        static readonly Dictionary<string, string> infixOperators = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Plus"] = "+", ["Add"] = "+", ["Minus"] = "-", ["Subtract"] = "-", ["Multiply"] = "*", ["Divide"] = "/",
            ["Modulo"] = "%", ["Greater"] = ">", ["GreaterEqual"] = ">=", ["Less"] = "<", ["LessEqual"] = "<=",
            ["Equal"] = "==", ["NotEqual"] = "!=", ["And"] = "&&", ["Or"] = "||",
        };

        /// <summary>
        /// Negate maps to "-", so a call of it writes "-(x)".
        /// </summary>
        static readonly Dictionary<string, string> intrinsics = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Transform"] = "mul", ["Lerp"] = "lerp", ["SmoothStep"] = "smoothstep", ["Distance"] = "distance",
            ["Length"] = "length", ["Frac"] = "frac", ["Min"] = "min", ["Max"] = "max", ["Negate"] = "-",
        };

        // Helper functions by name: the text of each, given the shader type names of its input and output.
        static readonly Dictionary<string, Func<string, string, string>> helpers = new Dictionary<string, Func<string, string, string>>
        {
            ["DivMod"] = (i, o) => $"{o} DivMod({i} a, {i} b) {{ return {o}(a / b, a % b); }}",
        };

        /// <summary>
        /// Example: Binary with "Add", "a", "b" gives "(a + b)"; the parentheses keep precedence
        /// when results are nested. "Max" gives "max(a, b)". A name found in none of the tables
        /// passes through unchanged, so "atan2" gives "atan2(a, b)".
        /// </summary>
        public static string Binary(ShaderFXWriter writer, string operation, string left, string right, string inType, string outType)
        {
            if (infixOperators.TryGetValue(operation, out var op))
                return $"({left} {op} {right})";
            return $"{Function(writer, operation, inType, outType)}({left}, {right})";
        }

        /// <summary>
        /// Arguments are joined with ", " in order; with no arguments the result is "name()".
        /// </summary>
        public static string Call(ShaderFXWriter writer, string operation, IEnumerable<string> arguments, string inType, string outType)
            => $"{Function(writer, operation, inType, outType)}({string.Join(", ", arguments)})";

        /// <summary>
        /// An intrinsic is checked before a helper, and any other name is used as written.
        /// </summary>
        static string Function(ShaderFXWriter writer, string operation, string inType, string outType)
        {
            if (intrinsics.TryGetValue(operation, out var function))
                return function;
            if (helpers.TryGetValue(operation, out var helper))
            {
                // For a helper, its name is reserved in the writer and its text is added as a
                // member before the call that uses it. Example: DivMod with float in and float2
                // out adds "float2 DivMod(float a, float b) { return float2(a / b, a % b); }".
                writer.ReserveName(operation);
                writer.AddMember(helper(inType, outType));
            }
            return operation;
        }
    }

    /// <summary>
    /// An operation of two values of one type giving a value of that type (+, -, *, /, Min, Max, ...).
    /// </summary>
    public sealed class BinaryOperation<T> : ComputeValue<T>
    {
        public BinaryOperation(string operatorName, IComputeValue<T> left, IComputeValue<T> right)
        {
            OperatorName = operatorName;
            Left = left;
            Right = right;
        }

        public string OperatorName { get; }
        public IComputeValue<T> Left { get; }
        public IComputeValue<T> Right { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Left, Right };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            // Input and output share one type name; the type names matter only when a helper
            // function is generated.
            var type = ShaderTypes.GetTypeName<T>();
            return OperationWriter.Binary(writer, OperatorName, writer.Expression(Left), writer.Expression(Right), type, type);
        }
    }

    /// <summary>
    /// An operation of two values of one type giving a value of another type (Greater, Distance, DivMod, ...).
    /// </summary>
    public sealed class BinaryOperation2<TIn, TOut> : ComputeValue<TOut>
    {
        public BinaryOperation2(string operatorName, IComputeValue<TIn> left, IComputeValue<TIn> right)
        {
            OperatorName = operatorName;
            Left = left;
            Right = right;
        }

        public string OperatorName { get; }
        public IComputeValue<TIn> Left { get; }
        public IComputeValue<TIn> Right { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Left, Right };

        /// <summary>
        /// Here the input and output types can differ. For example, Greater of two float4 can give
        /// a bool4, and DivMod of float can give float2.
        /// </summary>
        internal override string GetExpression(ShaderFXWriter writer)
            => OperationWriter.Binary(writer, OperatorName, writer.Expression(Left), writer.Expression(Right),
                ShaderTypes.GetTypeName<TIn>(), ShaderTypes.GetTypeName<TOut>());
    }

    /// <summary>
    /// A function of one value giving a value of the same type (Frac, ...).
    /// </summary>
    public sealed class UnaryOperation<T> : ComputeValue<T>
    {
        public UnaryOperation(string operatorName, IComputeValue<T> value)
        {
            OperatorName = operatorName;
            Value = value;
        }

        public string OperatorName { get; }
        public IComputeValue<T> Value { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Value };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var type = ShaderTypes.GetTypeName<T>();
            // A single argument is always written as a call, so Frac of x gives "frac(x)".
            return OperationWriter.Call(writer, OperatorName, new[] { writer.Expression(Value) }, type, type);
        }
    }

    /// <summary>
    /// A function of one value giving a value of another type (Length, ...).
    /// </summary>
    public sealed class UnaryOperation2<TIn, TOut> : ComputeValue<TOut>
    {
        public UnaryOperation2(string operatorName, IComputeValue<TIn> value)
        {
            OperatorName = operatorName;
            Value = value;
        }

        public string OperatorName { get; }
        public IComputeValue<TIn> Value { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Value };

        internal override string GetExpression(ShaderFXWriter writer)
            => OperationWriter.Call(writer, OperatorName, new[] { writer.Expression(Value) }, ShaderTypes.GetTypeName<TIn>(), ShaderTypes.GetTypeName<TOut>());
    }

    /// <summary>
    /// Transforms a value by a matrix; a float3 is transformed as a point.
    /// </summary>
    public sealed class Transform<TMatrix, T> : ComputeValue<T>
    {
        public Transform(string operatorName, IComputeValue<T> value, IComputeValue<TMatrix> matrix)
        {
            OperatorName = operatorName;
            Value = value;
            Matrix = matrix;
        }

        public string OperatorName { get; }
        public IComputeValue<T> Value { get; }
        public IComputeValue<TMatrix> Matrix { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Value, Matrix };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var value = writer.Expression(Value);
            var matrix = writer.Expression(Matrix);
            // A float3 is widened with w = 1.0 so the matrix's translation applies, then cut back
            // with .xyz; for p and M this gives "mul(float4(p, 1.0), M).xyz". Other types are
            // multiplied directly, with the value on the left of mul.
            return ShaderTypes.GetTypeName<T>() == "float3" ? $"mul(float4({value}, 1.0), {matrix}).xyz" : $"mul({value}, {matrix})";
        }
    }

    /// <summary>
    /// A named input of an operation with many inputs.
    /// </summary>
    public sealed class ShaderInput
    {
        public ShaderInput(IComputeNode value, string name)
        {
            Value = value;
            Name = name;
        }

        public IComputeNode Value { get; }

        public string Name { get; }
    }

    /// <summary>
    /// An operation of many inputs (SmoothStep, Lerp, ...): a function call of the inputs in their order, or, when
    /// not a function, the infix operator between them. Free parameters are written after the inputs as constants.
    /// </summary>
    public sealed class MultiInputOperation<T> : ComputeValue<T>
    {
        public MultiInputOperation(string operatorName, IEnumerable<ShaderInput> inputs, bool isFunction = true, object[] freeParameters = null)
        {
            OperatorName = operatorName;
            // Null inputs become an empty list, and null free parameters become none.
            Inputs = inputs?.ToArray() ?? Array.Empty<ShaderInput>();
            IsFunction = isFunction;
            FreeParameters = freeParameters ?? Array.Empty<object>();
        }

        public string OperatorName { get; }
        public IReadOnlyList<ShaderInput> Inputs { get; }
        public bool IsFunction { get; }
        public IReadOnlyList<object> FreeParameters { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => Inputs.Select(i => i.Value);

        internal override string GetExpression(ShaderFXWriter writer)
        {
            var type = ShaderTypes.GetTypeName<T>();
            // Free parameters are formatted with the invariant culture, so 0.5 is written "0.5"
            // even under a locale that uses a decimal comma.
            var arguments = Inputs.Select(i => InputExpression(writer, i.Value))
                .Concat(FreeParameters.Select(p => Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture)))
                .ToList();
            // The call form is also used with no arguments, because Aggregate needs a first
            // element. Otherwise, inputs a, b, c with "Add" fold left to "((a + b) + c)", and a
            // single input gives just its own expression.
            if (IsFunction || arguments.Count == 0)
                return OperationWriter.Call(writer, OperatorName, arguments, type, type);
            return arguments.Skip(1).Aggregate(arguments[0], (left, right) => OperationWriter.Binary(writer, OperatorName, left, right, type, type));
        }

        static string InputExpression(ShaderFXWriter writer, IComputeNode value)
        {
            switch (value)
            {
                // The cases are tried in order. An input of T is read directly; a float input
                // serves a mixed call such as lerp's factor; a null input writes the default
                // constant of T. Any other node is composed into the shader and its Compute method
                // is called.
                case IComputeValue<T> v: return writer.Expression(v);
                case IComputeValue<float> f: return writer.Expression(f);
                case null: return ShaderTypes.FormatConstant<T>(default);
                default: return $"{writer.Compose(value)}.Compute()";
            }
        }
    }

    /// <summary>
    /// How a front color is blended over a back color.
    /// </summary>
    public enum BlendOperator
    {
        Average,
        Add,
        Subtract,
        Multiply,
        Screen,
        Overlay,
        Darken,
        Lighten,
        Difference,
        /// <summary>
        /// Over keeps the back's alpha where the front is transparent. Its alpha is b.a + f.a * (1
        /// - b.a): for example, 0.5 over 0.5 gives 0.75.
        /// </summary>
        Over,
    }

    /// <summary>
    /// Blends a front color over a back color with a blend operator; each operator is a helper function of the shader.
    /// </summary>
    public sealed class BlendOperation : ComputeValue<Vector4>
    {
        /// <summary>
        /// In each body, b is the back color and f is the front color; the text becomes the return
        /// expression of a float4 function of both. For Screen, b = f = 0.5 gives 1 - 0.5 * 0.5 =
        /// 0.75. In Overlay, step(0.5, b) chooses the multiply branch where b &lt; 0.5 and the
        /// screen branch otherwise.
        /// </summary>
        static readonly Dictionary<BlendOperator, string> bodies = new Dictionary<BlendOperator, string>
        {
            [BlendOperator.Average] = "(b + f) * 0.5",
            [BlendOperator.Add] = "b + f",
            [BlendOperator.Subtract] = "b - f",
            [BlendOperator.Multiply] = "b * f",
            [BlendOperator.Screen] = "1.0 - (1.0 - b) * (1.0 - f)",
            [BlendOperator.Overlay] = "lerp(2.0 * b * f, 1.0 - 2.0 * (1.0 - b) * (1.0 - f), step(0.5, b))",
            [BlendOperator.Darken] = "min(b, f)",
            [BlendOperator.Lighten] = "max(b, f)",
            [BlendOperator.Difference] = "abs(b - f)",
            [BlendOperator.Over] = "float4(lerp(b.rgb, f.rgb, f.a), b.a + f.a * (1.0 - b.a))",
        };

        /// <summary>
        /// The back color comes before the front color, matching the b, f order of the helper
        /// functions.
        /// </summary>
        public BlendOperation(BlendOperator blendOperator, IComputeValue<Vector4> back, IComputeValue<Vector4> front)
        {
            Operator = blendOperator;
            Back = back;
            Front = front;
        }

        public BlendOperator Operator { get; }
        public IComputeValue<Vector4> Back { get; }
        public IComputeValue<Vector4> Front { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Back, Front };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            // The helper's name comes from the enum name, for example BlendMultiply, so each
            // operator gets its own function.
            var function = "Blend" + Operator;
            writer.ReserveName(function);
            // The helper is added each time the expression is built, before the inputs'
            // expressions are taken.
            writer.AddMember($"float4 {function}(float4 b, float4 f) {{ return {bodies[Operator]}; }}");
            // Back is passed first and Front second, to match the b and f parameters of the
            // helper.
            return $"{function}({writer.Expression(Back)}, {writer.Expression(Front)})";
        }
    }
}
