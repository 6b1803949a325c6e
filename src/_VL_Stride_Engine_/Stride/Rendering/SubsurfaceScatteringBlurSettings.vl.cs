/*
 * Holds four subsurface scattering blur settings (follow surface, number of passes, kernel jitter
 * and render mode) as a value-like object for VL patches. Create builds a new instance with a
 * fresh identity and resets every field to its type default. CreateDefault builds one such
 * instance on first use and caches it. Update and __WITH__ never change the receiver: if any
 * incoming value differs, they copy the object and set all four values on the copy, otherwise they
 * return the same instance. Split, __With__ and __ReadProperty__ read the same four fields back
 * out, by out parameter or by string key.
 */
namespace _VL_Stride_Engine_.Stride.Rendering
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "CbJ8m8sZwaIVHG12Zghkbq")]
    [VL.Core.Import.NameAttribute("SubsurfaceScatteringBlurSettings")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell.Constructor))]
    public sealed class SubsurfaceScatteringBlurSettings_R : VL.Core.PatchedObject<SubsurfaceScatteringBlurSettings_R>, System.IDisposable
    {
        /// <summary>
        /// Marks, per thread, the instance CreateDefault is building at that moment, so a nested
        /// request for the default during construction is reported as recursion instead of starting
        /// another construction.
        /// </summary>
        [System.ThreadStaticAttribute()]
        static SubsurfaceScatteringBlurSettings_R __instanceBeingConstructed__;

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "PcdhcGoHzWZPm5Dehqhyq5")]
        [VL.Core.Import.NameAttribute("Follow Surface")]
        public bool Follow_Surface;

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "B8QWfwsBiZ2M1GKktvNaNo")]
        [VL.Core.Import.NameAttribute("Number Of Passes")]
        public int Number_Of_Passes;

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "BPnqtK4db2pN1jfjeqYkt8")]
        [VL.Core.Import.NameAttribute("Jitter Kernel Size")]
        public bool Jitter_Kernel_Size;

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Tx0D4s1XnpoLpsOqqqITbm")]
        [VL.Core.Import.NameAttribute("Render Mode")]
        public global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode Render_Mode;


        /// <summary>
        /// Creates a new object of this type
        /// </summary>
        /// <param name="Node_Context">No Documentation</param>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Oi1nudbTNKoMN3JsCE4zqS")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell.Constructor))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SubsurfaceScatteringBlurSettings_R Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the context with this type's definition ids and flags it immutable, which
            // matches the copy-on-change behaviour of Update and __WITH__.
            Node_Context = Node_Context
                .WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "CbJ8m8sZwaIVHG12Zghkbq")
                .WithIsImmutable(true);
            // NewIdentity gives the new object its own identity; __Create__ then resets its fields
            // and returns that same object.
            var __objectToBeCreated__ = new SubsurfaceScatteringBlurSettings_R(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return __objectToBeCreated__.__Create__(Node_Context);
        }

        /// <summary>
        /// Cache for CreateDefault, empty until the first call and then returned by every later
        /// call.
        /// </summary>
        static SubsurfaceScatteringBlurSettings_R __DEFAULT__;
        /// <summary>
        /// Creates a new default instance of this object
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell.Constructor | VL.Core.SymbolSmell.Default))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SubsurfaceScatteringBlurSettings_R CreateDefault()
        {
            SubsurfaceScatteringBlurSettings_R __COMPUTE__()
            {
                // Reaching this point while another default is under construction on the same
                // thread means construction re-entered itself, so the partly built instance is
                // handed to ReportRecursive and its result is returned.
                if (__instanceBeingConstructed__ != null)
                {
                    return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
                }
                try
                {
                    // No context is passed in here, so the current root context is used and
                    // stamped with the same definition ids and immutability flag as in Create.
                    __instanceBeingConstructed__ = new SubsurfaceScatteringBlurSettings_R(VL.Core.NodeContext.CurrentRoot
                        .WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "CbJ8m8sZwaIVHG12Zghkbq")
                        .WithIsImmutable(true), VL.Core.PatchedObject.NewIdentity());
                    return __instanceBeingConstructed__.__CreateDefault__();
                }
                finally
                {
                    // Cleared in finally so that an exception thrown during construction does not
                    // leave the thread marked, which would make every later call on it report
                    // recursion.
                    __instanceBeingConstructed__ = null;
                }
            }
            // The first call computes and stores the instance; every later call returns that same
            // cached object.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }


        /// <summary>
        /// Creates a copy of self with the specific update
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "UfUv90ARRqmN6SC63VOLQz")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell.Constructor))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SubsurfaceScatteringBlurSettings_R Update(
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)]
            [VL.Core.Import.PinAttribute(Name = "Follow Surface")]
            bool Follow_Surface_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)]
            [VL.Core.Import.PinAttribute(Name = "Number Of Passes")]
            int Number_Of_Passes_In,
            [VL.Core.Import.PinAttribute(Name = "Jitter Kernel Size")]
            bool Jitter_Kernel_Size_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("Default", false)]
            [VL.Core.Import.PinAttribute(Name = "Render Mode")]
            global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode Render_Mode_In)
        {
            var result = this;
            // Compares each input with the current field, using the default equality comparer for
            // the enum. For example, with the current values (true, 1, false, Default), a call
            // with only Number_Of_Passes_In set to 2 produces a copy holding all four inputs.
            // Identical inputs return this, so a reference comparison tells callers whether
            // anything changed.
            if (Follow_Surface_In != Follow_Surface || (Number_Of_Passes_In != Number_Of_Passes || (Jitter_Kernel_Size_In != Jitter_Kernel_Size || !global::System.Collections.Generic.EqualityComparer<global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode>.Default.Equals(Render_Mode_In, Render_Mode))))
            {
                // The copy constructor copies all four fields and passes the original to the base
                // constructor, so the receiver itself stays untouched.
                var updated = new SubsurfaceScatteringBlurSettings_R(this);
                updated.Follow_Surface = Follow_Surface_In;
                updated.Number_Of_Passes = Number_Of_Passes_In;
                updated.Jitter_Kernel_Size = Jitter_Kernel_Size_In;
                updated.Render_Mode = Render_Mode_In;
                result = updated;
            }
            return result;
        }


        /// <summary>
        /// Shows you all properties of this VL data structure
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "QZaPOYR57MxLIEVLdNEV7D")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell.Constructor))]
        [return: VL.Core.Import.PinAttribute(Visibility = VL.Model.PinVisibility.Hidden, IsState = true)]
        public SubsurfaceScatteringBlurSettings_R Split(
            [VL.Core.Import.PinAttribute(Name = "Follow Surface")]
            out bool Follow_Surface_Out,
            [VL.Core.Import.PinAttribute(Name = "Number Of Passes")]
            out int Number_Of_Passes_Out,
            [VL.Core.Import.PinAttribute(Name = "Jitter Kernel Size")]
            out bool Jitter_Kernel_Size_Out,
            [VL.Core.Import.PinAttribute(Name = "Render Mode")]
            out global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode Render_Mode_Out)
        {
            // Reads the fields into locals and then into the out parameters without changing
            // anything, and returns this so the object can be passed on.
            bool followSurface = Follow_Surface;
            int numberOfPasses = Number_Of_Passes;
            bool jitterKernelSize = Jitter_Kernel_Size;
            global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode renderMode = Render_Mode;
            bool _Follow_Surface_Out = followSurface;
            int _Number_Of_Passes_Out = numberOfPasses;
            bool _Jitter_Kernel_Size_Out = jitterKernelSize;
            global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode _Render_Mode_Out = renderMode;
            Follow_Surface_Out = _Follow_Surface_Out;
            Number_Of_Passes_Out = _Number_Of_Passes_Out;
            Jitter_Kernel_Size_Out = _Jitter_Kernel_Size_Out;
            Render_Mode_Out = _Render_Mode_Out;
            return this;
        }


        /// <summary>
        /// Creates a new instance of this object
        /// </summary>
        /// <param name="Node_Context">No Documentation</param>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell.Constructor))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SubsurfaceScatteringBlurSettings_R __Create__(
            [VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)]
            VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack space remains,
            // which stops runaway nested creation before a real stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            SubsurfaceScatteringBlurSettings_R result = this;
            // Resets to type defaults (false, 0, false and the enum's zero value), not to the
            // serialized pin defaults on Update ("True" and "1"), so a created instance and the
            // Update pin defaults differ for the two boolean and integer fields.
            Follow_Surface = default;
            Number_Of_Passes = default;
            Jitter_Kernel_Size = default;
            Render_Mode = default;
            return result;
        }


        /// <summary>
        /// Assigns default values to the fields of this object
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell.Constructor | VL.Core.SymbolSmell.Default))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SubsurfaceScatteringBlurSettings_R __CreateDefault__()
        {
            // Does the same reset as __Create__ but without the stack check. CreateDefault calls
            // it on the instance it is building.
            SubsurfaceScatteringBlurSettings_R result = this;
            Follow_Surface = default;
            Number_Of_Passes = default;
            Jitter_Kernel_Size = default;
            Render_Mode = default;
            return result;
        }


        /// <summary>
        /// This type holds nothing to release, so the public Dispose is empty.
        /// </summary>
        public void Dispose()
        {
        }
        void System.IDisposable.Dispose()
        {
            // The interface version makes this object's app host current for the call, but only if
            // none is current already, and the using block ends that scope once Dispose returns.
            using (var appHost = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Leaves all fields at their CLR defaults without setting a context or identity and
        /// without going through Create or CreateDefault.
        /// </summary>
        public SubsurfaceScatteringBlurSettings_R()
        {
        }
        public SubsurfaceScatteringBlurSettings_R(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// Used by Update and __WITH__ to make the modified copy, with the four fields copied one
        /// by one.
        /// </summary>
        public SubsurfaceScatteringBlurSettings_R(SubsurfaceScatteringBlurSettings_R other) : base(other)
        {
            Follow_Surface = other.Follow_Surface;
            Number_Of_Passes = other.Number_Of_Passes;
            Jitter_Kernel_Size = other.Jitter_Kernel_Size;
            Render_Mode = other.Render_Mode;
        }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // For each field, the value comes from the dictionary when its key is present and from
            // the current field otherwise. Keys are the underscored field names (for example
            // "Number_Of_Passes"), not the spaced pin names. __WITH__ then decides whether a copy
            // is needed.
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Follow_Surface", ref Follow_Surface),
                VL.AppServices.CompilationHelper.GetValueOrExisting<int>(values, "Number_Of_Passes", ref Number_Of_Passes),
                VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Jitter_Kernel_Size", ref Jitter_Kernel_Size),
                VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode>(values, "Render_Mode", ref Render_Mode));
        }
        /// <summary>
        /// The parameters shadow the fields, which is why the comparison and the copy use this. for
        /// the current values.
        /// </summary>
        internal SubsurfaceScatteringBlurSettings_R __WITH__(bool Follow_Surface, int Number_Of_Passes, bool Jitter_Kernel_Size, global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode Render_Mode)
        {
            var result = this;
            // Same change test as Update: if no value differs, the same instance is returned and
            // no copy is made.
            if (Follow_Surface != this.Follow_Surface || (Number_Of_Passes != this.Number_Of_Passes || (Jitter_Kernel_Size != this.Jitter_Kernel_Size || !global::System.Collections.Generic.EqualityComparer<global::Stride.Rendering.SubsurfaceScattering.SubsurfaceScatteringBlur.RenderMode>.Default.Equals(Render_Mode, this.Render_Mode))))
            {
                var updated = new SubsurfaceScatteringBlurSettings_R(this);
                updated.Follow_Surface = Follow_Surface;
                updated.Number_Of_Passes = Number_Of_Passes;
                updated.Jitter_Kernel_Size = Jitter_Kernel_Size;
                updated.Render_Mode = Render_Mode;
                result = updated;
            }
            return result;
        }
        /// <summary>
        /// Looks up a field by its underscored name and returns the value boxed as object.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Follow_Surface")
            {
                return Follow_Surface;
            }
            if (key == "Number_Of_Passes")
            {
                return Number_Of_Passes;
            }
            if (key == "Jitter_Kernel_Size")
            {
                return Jitter_Kernel_Size;
            }
            if (key == "Render_Mode")
            {
                return Render_Mode;
            }
            // An unrecognised key, including a spaced pin name such as "Render Mode", yields null
            // rather than an exception.
            return default;
        }
    }
}
