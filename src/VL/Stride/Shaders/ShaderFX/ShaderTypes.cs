/*
 * Maps the .NET value types of a shader graph to shader type names and writes their values as
 * shader literals. GetTypeName looks the type up in one table and throws NotSupportedException for
 * any type missing from it. FormatConstant switches on the runtime value, so vectors, colors,
 * quaternions and matrices become constructor calls such as float3(...).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Stride.Core.Mathematics;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// The shader type names of the .NET types that flow through a shader graph, and their constants as shader text.
    /// </summary>
    public static class ShaderTypes
    {
        /// <summary>
        /// Several .NET types share one shader type: Vector3 and Color3 both give float3, and
        /// Vector4, Color4 and Quaternion all give float4.
        /// </summary>
        static readonly Dictionary<Type, string> typeNames = new Dictionary<Type, string>
        {
            [typeof(float)] = "float",
            [typeof(Vector2)] = "float2",
            [typeof(Vector3)] = "float3",
            [typeof(Vector4)] = "float4",
            [typeof(Color3)] = "float3",
            [typeof(Color4)] = "float4",
            [typeof(Quaternion)] = "float4",
            [typeof(Matrix)] = "float4x4",
            [typeof(int)] = "int",
            [typeof(Int2)] = "int2",
            [typeof(Int3)] = "int3",
            [typeof(Int4)] = "int4",
            [typeof(uint)] = "uint",
            [typeof(bool)] = "bool",
        };

        public static string GetTypeName<T>() => GetTypeName(typeof(T));

        public static string GetTypeName(Type type)
        {
            if (typeNames.TryGetValue(type, out var name))
                return name;
            throw new NotSupportedException($"The type {type.Name} has no shader type.");
        }

        public static string FormatConstant<T>(T value) => FormatConstant(typeof(T), value);

        static string FormatConstant(Type type, object value)
        {
            // The switch is on the value, not on T, so a null value matches no case and reaches
            // the default, which throws with T's name.
            switch (value)
            {
                case float f: return Float(f);
                case int i: return i.ToString(CultureInfo.InvariantCulture);
                // The "u" suffix keeps the literal unsigned: 5 becomes "5u".
                case uint u: return u.ToString(CultureInfo.InvariantCulture) + "u";
                case bool b: return b ? "true" : "false";
                case Vector2 v: return Vector("float2", v.X, v.Y);
                case Vector3 v: return Vector("float3", v.X, v.Y, v.Z);
                case Vector4 v: return Vector("float4", v.X, v.Y, v.Z, v.W);
                case Color3 c: return Vector("float3", c.R, c.G, c.B);
                case Color4 c: return Vector("float4", c.R, c.G, c.B, c.A);
                case Quaternion q: return Vector("float4", q.X, q.Y, q.Z, q.W);
                // All sixteen matrix components are written in ToArray's order inside one
                // float4x4(...) call.
                case Matrix m: return Vector("float4x4", m.ToArray());
                case Int2 v: return $"int2({v.X}, {v.Y})";
                case Int3 v: return $"int3({v.X}, {v.Y}, {v.Z})";
                case Int4 v: return $"int4({v.X}, {v.Y}, {v.Z}, {v.W})";
                default: throw new NotSupportedException($"The type {type.Name} has no shader constant.");
            }
        }

        static string Vector(string typeName, params float[] components)
            => $"{typeName}({string.Join(", ", components.Select(Float))})";

        static string Float(float value)
        {
            // The "R" format gives text that parses back to the same float.
            var text = value.ToString("R", CultureInfo.InvariantCulture);
            // Integral values get ".0" so the shader reads a float literal: 2f gives "2", then
            // "2.0"; 0.5 and exponent forms are kept as they are.
            return text.Contains('.') || text.Contains('E') || text.Contains("Infinity") || text.Contains("NaN") ? text : text + ".0";
        }
    }
}
