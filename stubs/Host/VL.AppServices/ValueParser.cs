// Stand-in for the host's runtime (VL.AppServices): reads the values that documents store, as
// CompilationHelper.Deserialize's callers pass them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using VL.Core;
using VL.Lib.Collections;

namespace VL.AppServices
{
    /// <summary>
    /// Parses stored values: enums (flags as "A, B"), primitives in invariant culture, strings, structs as
    /// their public fields in order ("x, y, z"), arrays and spreads as comma separated items or as XML
    /// (&lt;Value&gt;&lt;Item&gt;1, 0, 0&lt;/Item&gt;...&lt;/Value&gt;), and monadic values from the value they wrap.
    /// </summary>
    internal static class ValueParser
    {
        public static object Parse(Type type, string text, bool isXml)
        {
            if (isXml)
                return ParseXml(type, XElement.Parse(text));
            if (type == typeof(string))
                return text;
            var tokens = Tokenize(text);
            var index = 0;
            var result = Read(type, tokens, ref index);
            if (index != tokens.Count)
                throw new FormatException($"'{text}' has more parts than a {type} takes.");
            return result;
        }

        private static object ParseXml(Type type, XElement element)
        {
            var itemType = ItemType(type);
            if (itemType != null)
            {
                var items = element.Elements().Where(e => e.Name.LocalName == "Item")
                    .Select(e => ParseXml(itemType, e)).ToList();
                return MakeCollection(type, itemType, items);
            }
            return Parse(type, element.Value, isXml: false);
        }

        private static List<string> Tokenize(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return new List<string>();
            return text.Split(',').Select(t => t.Trim()).ToList();
        }

        private static object Read(Type type, List<string> tokens, ref int index)
        {
            if (type == typeof(string))
                return tokens[index++];
            if (type.IsEnum)
            {
                // Flags are written "A, B": every following token that names a member belongs to this value.
                var names = new List<string> { tokens[index++] };
                if (type.IsDefined(typeof(FlagsAttribute), false))
                    while (index < tokens.Count && Enum.IsDefined(type, tokens[index]))
                        names.Add(tokens[index++]);
                return Enum.Parse(type, string.Join(", ", names));
            }
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ChangeType(tokens[index++], type, CultureInfo.InvariantCulture);
            var itemType = ItemType(type);
            if (itemType != null)
            {
                var items = new List<object>();
                while (index < tokens.Count)
                    items.Add(Read(itemType, tokens, ref index));
                return MakeCollection(type, itemType, items);
            }
            var wrapped = MonadicValues.WrappedType(type);
            if (wrapped != null)
                return MonadicValues.CreateWith(type, wrapped, Read(wrapped, tokens, ref index));
            if (type.IsValueType)
            {
                var value = Activator.CreateInstance(type);
                foreach (var field in FieldsInTextOrder(type))
                    field.SetValue(value, Read(field.FieldType, tokens, ref index));
                return value;
            }
            throw new NotSupportedException($"The host reads no stored value of type {type}.");
        }

        /// <summary>The public fields in declaration order; matrix cells (M11..M44) row by row, as matrices are written.</summary>
        private static IEnumerable<FieldInfo> FieldsInTextOrder(Type type)
        {
            var fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
            if (fields.Length > 0 && fields.All(f => f.Name.Length == 3 && f.Name[0] == 'M' && char.IsDigit(f.Name[1]) && char.IsDigit(f.Name[2])))
                return fields.OrderBy(f => f.Name, StringComparer.Ordinal);
            return fields;
        }

        private static Type ItemType(Type type)
        {
            if (type.IsArray)
                return type.GetElementType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Spread<>))
                return type.GetGenericArguments()[0];
            return null;
        }

        private static object MakeCollection(Type type, Type itemType, List<object> items)
        {
            var array = Array.CreateInstance(itemType, items.Count);
            for (int i = 0; i < items.Count; i++)
                array.SetValue(items[i], i);
            if (type.IsArray)
                return array;
            return typeof(Spread<>).MakeGenericType(itemType)
                .GetMethod("FromArray", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { array });
        }
    }
}
