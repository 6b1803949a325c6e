/*
 * Holds a function that maps a compute shader's thread group size to the number of thread groups
 * to dispatch. Update stores the function on the same instance. GetThreadGroupCount calls the
 * function each time the dispatcher is asked for a count, and does not read the draw context. The
 * function is the only state. The copy constructor, __With__ and __ReadProperty__ all go through
 * that one field, so an immutable change yields a copy with only the function replaced.
 */
namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering
{
    /// <summary>
    /// A dispatcher whose thread group count comes from a function of the shader's thread group size (one group
    /// until a function is given).
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.Import.NameAttribute("CustomComputeDispatcher")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)2)]
    public sealed class CustomComputeDispatcher_C : global::VL.Core.PatchedObject<CustomComputeDispatcher_C>, global::VL.Stride.Rendering.ComputeEffect.IComputeEffectDispatcher
    {
        /// <summary>
        /// Null until Update or __With__ sets it. While it is null, GetThreadGroupCount falls back
        /// to one group.
        /// </summary>
        public global::System.Func<global::Stride.Core.Mathematics.Int3, global::Stride.Core.Mathematics.Int3> Thread_Group_Count;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static CustomComputeDispatcher_C Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
            => new CustomComputeDispatcher_C(Node_Context, global::VL.Core.PatchedObject.NewIdentity());

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static CustomComputeDispatcher_C CreateDefault()
            => new CustomComputeDispatcher_C(global::VL.Core.NodeContext.CurrentRoot, global::VL.Core.PatchedObject.NewIdentity());

        /// <summary>Takes the function that gives the thread group count from the thread group size.</summary>
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CustomComputeDispatcher_C Update([global::VL.Core.Import.PinAttribute(Name = "Thread Group Count")] global::System.Func<global::Stride.Core.Mathematics.Int3, global::Stride.Core.Mathematics.Int3> Thread_Group_Count_In)
        {
            // Update writes the field of this instance in place and returns the same object rather
            // than a copy.
            Thread_Group_Count = Thread_Group_Count_In;
            return this;
        }

        /// <summary>
        /// The delegate receives only the group size. For example, a function returning (1024 /
        /// size.X, 1, 1) with a group size of (64, 1, 1) gives (16, 1, 1). With no function set,
        /// the result is Int3.One, that is (1, 1, 1).
        /// </summary>
        public global::Stride.Core.Mathematics.Int3 GetThreadGroupCount(global::Stride.Rendering.RenderDrawContext context, global::Stride.Core.Mathematics.Int3 threadGroupSize)
            => Thread_Group_Count?.Invoke(threadGroupSize) ?? global::Stride.Core.Mathematics.Int3.One;

        public CustomComputeDispatcher_C() { }

        public CustomComputeDispatcher_C(global::VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public CustomComputeDispatcher_C(CustomComputeDispatcher_C other) : base(other)
        {
            // Only the delegate reference is copied, so the original and the copy call the same
            // function.
            Thread_Group_Count = other.Thread_Group_Count;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var copy = new CustomComputeDispatcher_C(this);
            // Looks up the Thread_Group_Count entry in values and writes it into the copy's field
            // by ref. Without such an entry, the copy keeps the function taken from this instance.
            global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Thread_Group_Count), ref copy.Thread_Group_Count);
            return copy;
        }

        /// <summary>
        /// Thread_Group_Count is the only key that resolves; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key == nameof(Thread_Group_Count) ? Thread_Group_Count : null;
    }
}
