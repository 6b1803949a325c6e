/*
 * Wraps a Stride InstancingUserBuffer so a patch can feed it GPU buffers of per-instance world
 * matrices and pass it on. Create makes the instancing with ModelTransformUsage.PostMultiply.
 * SetWorldMatrices and SetModelTransformUsage write into that same object in place, and
 * GetInstancing hands it out. The copy constructor and __With__ let the VL object model swap in
 * another instancing, making a new wrapper only when the reference changes.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>
    /// Holds an instancing whose world matrices come from GPU buffers: the matrices, their inverses,
    /// the number of instances and their bounds, as last set.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("InstancingBuffer")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Internal)]
    public sealed class InstancingBuffer_C : PatchedObject<InstancingBuffer_C>, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";
        /// <summary>
        /// Unlike the entity nodes, which pass their node name, this node's definition id is this
        /// constant.
        /// </summary>
        private const string DefinitionId = "UpF5vGlcUw8D8trhTSztBL";

        /// <summary>The instancing handed to the instancing component.</summary>
        public global::Stride.Engine.InstancingUserBuffer Instancing;

        public InstancingBuffer_C() { }

        public InstancingBuffer_C(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// A shallow copy: the new wrapper refers to the same InstancingUserBuffer, so a write
        /// through either wrapper reaches both.
        /// </summary>
        public InstancingBuffer_C(InstancingBuffer_C other) : base(other)
        {
            Instancing = other.Instancing;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static InstancingBuffer_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId);
            // Only Create makes an instancing. On a CreateDefault instance every setter returns
            // without effect.
            return new InstancingBuffer_C(Node_Context, NewIdentity())
            {
                Instancing = new global::Stride.Engine.InstancingUserBuffer { ModelTransformUsage = global::Stride.Engine.ModelTransformUsage.PostMultiply },
            };
        }

        /// <summary>The default instance has no instancing.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static InstancingBuffer_C CreateDefault()
            => new InstancingBuffer_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId), NewIdentity());

        /// <summary>Sets the buffers of world matrices and their inverses, the instance count and bounds.</summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public InstancingBuffer_C SetWorldMatrices(
            [VL.Core.Import.PinAttribute(Name = "Matrices")] global::Stride.Graphics.Buffer Matrices_In,
            [VL.Core.Import.PinAttribute(Name = "Inverse Matrices")] global::Stride.Graphics.Buffer Inverse_Matrices_In,
            [VL.Core.Import.PinAttribute(Name = "Instance Count")] int Instance_Count_In,
            [VL.Core.Import.PinAttribute(Name = "Bounding Box")] global::Stride.Core.Mathematics.BoundingBox Bounding_Box_In)
        {
            // Without an instancing the call returns before the count check, so even a negative
            // count is ignored here.
            if (Instancing == null) return this;
            // Checked before any field is written, so a negative count leaves the buffers, count
            // and bounds as they were.
            if (Instance_Count_In < 0) throw new ArgumentOutOfRangeException(nameof(Instance_Count_In), "The instance count can't be negative.");
            // Only references are stored. The buffers stay with the caller, which is why Dispose
            // releases nothing.
            Instancing.InstanceWorldBuffer = Matrices_In;
            Instancing.InstanceWorldInverseBuffer = Inverse_Matrices_In;
            Instancing.InstanceCount = Instance_Count_In;
            // The bounding box is stored as given. Nothing here derives it from the matrices.
            Instancing.BoundingBox = Bounding_Box_In;
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public InstancingBuffer_C SetModelTransformUsage([VL.Core.Import.PinAttribute(Name = "Value")] global::Stride.Engine.ModelTransformUsage Value_In)
        {
            // Ignored without an instancing, like SetWorldMatrices.
            if (Instancing != null) Instancing.ModelTransformUsage = Value_In;
            return this;
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public InstancingBuffer_C GetInstancing([VL.Core.Import.PinAttribute(Name = "Instancing")] out global::Stride.Engine.InstancingUserBuffer Instancing_Out)
        {
            // Gives the same object on each call, or null for a default instance.
            Instancing_Out = Instancing;
            return this;
        }

        /// <summary>The buffers belong to the caller, so nothing is released here.</summary>
        public void Dispose() { }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var instancing = VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Instancing", ref Instancing);
            // When the instancing that comes back is the current reference, this instance is
            // returned unchanged. Otherwise a copy is made holding the new instancing.
            return ReferenceEquals(instancing, Instancing) ? this : new InstancingBuffer_C(this) { Instancing = instancing };
        }

        /// <summary>
        /// Only "Instancing" can be read; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key == "Instancing" ? Instancing : null;
    }
}
