using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Stride.Rendering;
using Stride.Rendering.Materials;
using Stride.Shaders;

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>
    /// Something whose value is a shader parameter: it puts its current value into a parameter collection.
    /// </summary>
    public interface IShaderParameterSource
    {
        void SetParameters(ParameterCollection parameters);
    }

    /// <summary>
    /// Writes a shader graph into the source text of one shader class: its constant buffers, resources,
    /// streams, compositions and helper functions, and the methods with their locals and statements.
    /// Collects the parameters the graph sets into the context's parameter collection.
    /// </summary>
    public sealed class ShaderFXWriter
    {
        sealed class Method
        {
            public string Signature;
            public readonly List<string> Locals = new List<string>();
            public readonly List<string> Statements = new List<string>();
        }

        readonly Dictionary<object, string> names = new Dictionary<object, string>();
        readonly HashSet<string> usedNames = new HashSet<string>();
        HashSet<object> written = new HashSet<object>();
        readonly HashSet<object> writtenInShader = new HashSet<object>();
        HashSet<object> declaredLocals = new HashSet<object>(ReferenceEqualityComparer.Instance);
        readonly HashSet<object> composed = new HashSet<object>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<string, List<string>> constantBuffers = new Dictionary<string, List<string>>();
        readonly List<(string Group, string Name, string Declaration)> resources = new List<(string, string, string)>();
        readonly List<string> members = new List<string>();
        readonly List<string> extraClasses = new List<string>();
        readonly List<Method> methods = new List<Method>();
        readonly List<IShaderParameterSource> parameterSources = new List<IShaderParameterSource>();
        Method current;
        int indent = 2;

        readonly ShaderFXWriter parent;
        static int classCounter;

        public ShaderFXWriter(ShaderGeneratorContext context, MaterialComputeColorKeys keys, ShaderFXWriter parent = null)
        {
            Context = context;
            Keys = keys;
            this.parent = parent;
            BeginMethod("void Compute()");
        }

        /// <summary>A new name for a generated shader class.</summary>
        public static string NewClassName() => "ShaderFX_" + System.Threading.Interlocked.Increment(ref classCounter);

        public ShaderGeneratorContext Context { get; }

        public MaterialComputeColorKeys Keys { get; }

        /// <summary>The inputs and resources of the graph, in the order they were met.</summary>
        public IReadOnlyList<IShaderParameterSource> ParameterSources => parameterSources;

        /// <summary>Starts a new method; values computed in an earlier method are computed again in it.</summary>
        public void BeginMethod(string signature)
        {
            if (current != null && current.Statements.Count == 0 && current.Locals.Count == 0)
                methods.Remove(current);
            current = new Method { Signature = signature };
            methods.Add(current);
            written.Clear();
            declaredLocals.Clear();
            indent = 2;
        }

        /// <summary>
        /// Writes a helper method of the shader: the body runs with its own locals, and with the given elements
        /// (its parameters) counted as written and declared.
        /// </summary>
        public void WriteFunction(string signature, IEnumerable<object> parameters, Action body)
        {
            var saved = (current, written, declaredLocals, indent);
            current = new Method { Signature = signature };
            methods.Insert(0, current);
            written = new HashSet<object>(parameters);
            declaredLocals = new HashSet<object>(parameters, ReferenceEqualityComparer.Instance);
            indent = 2;
            try
            {
                body();
            }
            finally
            {
                (current, written, declaredLocals, indent) = saved;
            }
        }

        /// <summary>Keeps a name (of a helper function) from being given to anything else.</summary>
        public void ReserveName(string name) => usedNames.Add(name);

        /// <summary>A name not used before in this shader, made from the given one.</summary>
        public string UniqueName(string baseName)
        {
            var name = Sanitize(baseName);
            var candidate = name;
            for (int i = 1; !usedNames.Add(candidate); i++)
                candidate = $"{name}_{i}";
            return candidate;
        }

        /// <summary>The name of a graph element (a variable, an input, a resource), the same each time it is asked.</summary>
        public string NameOf(object element, string baseName)
        {
            if (!names.TryGetValue(element, out var name))
                names[element] = name = UniqueName(baseName);
            return name;
        }

        /// <summary>Writes what a node does, without using its value.</summary>
        public void WriteEffects(IComputeNode node)
        {
            if (node is ComputeNode computeNode)
                computeNode.WriteEffects(this);
            else
                Write(node);
        }

        /// <summary>Writes a node as a step of the current method.</summary>
        public void Write(IComputeNode node)
        {
            if (node is null)
                return;
            if (node is ComputeNode computeNode)
                computeNode.WriteStatements(this);
            else
                AddStatement($"{Compose(node)}.Compute();");
        }

        /// <summary>The expression of a value node.</summary>
        public string Expression<T>(IComputeValue<T> value)
        {
            if (value is ComputeValue<T> computeValue)
                return computeValue.GetExpression(this);
            if (value is null)
                return ShaderTypes.FormatConstant<T>(default);
            return $"{Compose(value)}.Compute()";
        }

        /// <summary>Runs the action only the first time the element is met in the current method.</summary>
        public bool WriteOnce(object element, Action write)
        {
            if (!written.Add(element))
                return false;
            write();
            return true;
        }

        /// <summary>Runs the action only the first time the element is met in this shader.</summary>
        public bool WriteOnceInShader(object element, Action write)
        {
            if (!writtenInShader.Add(element))
                return false;
            write();
            return true;
        }

        public void DeclareLocal(string typeName, string name, object element = null)
        {
            if (element != null && !declaredLocals.Add(element))
                return;
            current.Locals.Add($"{typeName} {name};");
        }

        public void AddStatement(string statement) => current.Statements.Add(new string(' ', indent * 4) + statement);

        /// <summary>Writes the steps of the action inside a block that runs when the condition holds.</summary>
        public void AddBlock(string header, Action inner)
        {
            AddStatement(header);
            AddStatement("{");
            indent++;
            inner();
            indent--;
            AddStatement("}");
        }

        public void AddConstantBufferMember(string bufferName, string declaration)
            => AddGrouped(constantBuffers, string.IsNullOrEmpty(bufferName) ? "PerMaterial" : bufferName, declaration);

        /// <summary>Declares a resource (a texture, sampler or buffer); a later declaration of the same name replaces the earlier.</summary>
        public void AddResource(string groupName, string name, string declaration)
        {
            var index = resources.FindIndex(r => r.Name == name);
            if (index >= 0)
                resources[index] = (resources[index].Group, name, declaration);
            else
                resources.Add((groupName, name, declaration));
        }

        public void AddMember(string declaration)
        {
            if (!members.Contains(declaration))
                members.Add(declaration);
        }

        /// <summary>Adds the source of another shader class that this one uses.</summary>
        public void AddClass(string source)
        {
            if (!string.IsNullOrEmpty(source) && !extraClasses.Contains(source))
                extraClasses.Add(source);
        }

        /// <summary>Registers a parameter source and puts its value into the context's parameters.</summary>
        public void AddParameterSource(IShaderParameterSource source)
        {
            if (parameterSources.Contains(source))
                return;
            parameterSources.Add(source);
            source.SetParameters(Context.Parameters);
            parent?.AddParameterSource(source);
        }

        /// <summary>
        /// Composes a node that is not a ShaderFX node (or a shader class given by a delegate) into this
        /// shader: its class is generated and used through a composition member; the name of that member is returned.
        /// </summary>
        public string Compose(IComputeNode node, string baseName = "Compose")
        {
            var name = NameOf(node, baseName);
            if (!composed.Add(node))
                return name;
            AddMember($"compose {GenerateClassName(node)} {name};");
            return name;
        }

        /// <summary>Generates the shader class of a node as a class used by this shader, and gives its name.</summary>
        public string GenerateClassName(IComputeNode node)
        {
            if (node is ComputeNode computeNode)
                return AddSource(computeNode.GenerateClass(new ShaderFXWriter(Context, Keys, this)));
            return AddSource(node.GenerateShaderSource(Context, Keys));
        }

        /// <summary>Adds a generated shader source to this shader and gives the name of its class.</summary>
        public string AddSource(ShaderSource source)
        {
            switch (source)
            {
                case ShaderClassString classString:
                    AddClass(classString.ShaderSourceCode);
                    return classString.ClassName;
                case ShaderClassCode classCode:
                    return classCode.ClassName;
                default:
                    return "ComputeVoid";
            }
        }

        /// <summary>The source text of the shader class, with the classes it uses after it.</summary>
        public string ToSource(string className, string baseClasses = null)
        {
            var text = new StringBuilder();
            text.Append("shader ").Append(className);
            if (!string.IsNullOrEmpty(baseClasses))
                text.Append(" : ").Append(baseClasses);
            text.AppendLine().AppendLine("{");
            foreach (var buffer in constantBuffers)
                AppendGroup(text, "cbuffer", buffer.Key, buffer.Value);
            foreach (var group in resources.Where(r => !string.IsNullOrEmpty(r.Group)).GroupBy(r => r.Group))
                AppendGroup(text, "rgroup", group.Key, group.Select(r => r.Declaration).ToList());
            foreach (var resource in resources.Where(r => string.IsNullOrEmpty(r.Group)))
                text.Append("    ").AppendLine(resource.Declaration);
            foreach (var member in members)
                text.Append("    ").AppendLine(member);
            var first = constantBuffers.Count == 0 && resources.Count == 0 && members.Count == 0;
            foreach (var method in methods)
            {
                if (!first)
                    text.AppendLine();
                first = false;
                text.Append("    ").AppendLine(method.Signature).AppendLine("    {");
                foreach (var local in method.Locals)
                    text.Append("        ").AppendLine(local);
                foreach (var statement in method.Statements)
                    text.AppendLine(statement);
                text.AppendLine("    }");
            }
            text.AppendLine("};");
            foreach (var extraClass in extraClasses)
                text.AppendLine().AppendLine(extraClass);
            return text.ToString();
        }

        public ShaderClassString ToShaderClass(string className, string baseClasses = null)
            => new ShaderClassString(className, ToSource(className, baseClasses));

        static void AppendGroup(StringBuilder text, string kind, string name, List<string> lines)
        {
            text.Append("    ").Append(kind).Append(' ').AppendLine(name).AppendLine("    {");
            foreach (var line in lines)
                text.Append("        ").AppendLine(line);
            text.AppendLine("    };");
        }

        static void AddGrouped(Dictionary<string, List<string>> groups, string groupName, string declaration)
        {
            if (!groups.TryGetValue(groupName, out var lines))
                groups[groupName] = lines = new List<string>();
            if (!lines.Contains(declaration))
                lines.Add(declaration);
        }

        static string Sanitize(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "Var";
            var chars = name.Select(c => char.IsLetterOrDigit(c) || c == '_' ? c : '_').ToArray();
            var result = new string(chars);
            return char.IsDigit(result[0]) ? "_" + result : result;
        }
    }
}
