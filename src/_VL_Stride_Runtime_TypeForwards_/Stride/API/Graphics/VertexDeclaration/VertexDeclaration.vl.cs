/*
 * Builds Stride vertex declarations from named vertex elements and wraps one of them in a patch
 * node object. Each _Operations_ method pairs semantic name strings with pixel formats held in
 * static fields, writes the resulting VertexElement values into an array in index order, and
 * passes that array to the VertexDeclaration constructor. Pos3Norm3Tang4Tex2_P runs
 * CreatePos3Norm3Tang4Tex2 once when built through Create and keeps the result in Output, which
 * Update only reads back. Its CreateDefault path skips the operation entirely, and __WITH__ either
 * mutates or copies the instance depending on whether its context is immutable.
 */
#pragma warning disable 1591
namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "QonrvwCMoh9MnrV2UXqx6i")]
    [VL.Core.Import.Name("Pos3Norm3Tang4Tex2")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.CreateNew)]
    public sealed class Pos3Norm3Tang4Tex2_P : VL.Core.PatchedObject<Pos3Norm3Tang4Tex2_P>, System.IDisposable
    {
        /// <summary>
        /// Per-thread marker for the instance that CreateDefault is currently building. It is
        /// non-null only during that call, so a nested CreateDefault on the same thread can be
        /// detected as recursion, while other threads never see it.
        /// </summary>
        [System.ThreadStatic] static Pos3Norm3Tang4Tex2_P __instanceBeingConstructed__;

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "IjT6V0RcCy4OFQ43p4STnu")]
        public global::Stride.Graphics.VertexDeclaration Output;

        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "PRHaTVq0XobNtuI1turbIE"), VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.CreateNew | VL.Core.SymbolSmell.Operation)][return: VL.Core.Import.Pin(IsState = true)]
        public static Pos3Norm3Tang4Tex2_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Reassigns the parameter, so the constructor and __Create__ both receive the tagged
            // context rather than the caller's.
            Node_Context = Node_Context.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "QonrvwCMoh9MnrV2UXqx6i");
            var instance = new Pos3Norm3Tang4Tex2_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault]
        [VL.AppServices.CompilerServices.Element(), VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.CreateNew | VL.Core.SymbolSmell.Operation)][return: VL.Core.Import.Pin(IsState = true)]
        public static Pos3Norm3Tang4Tex2_P CreateDefault()
        {
            // A non-null marker means this thread is already inside CreateDefault. The recursion
            // is then handed to ReportRecursive along with the instance in progress, instead of
            // building another one.
            if ((object)__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The new instance is stored in the marker before __CreateDefault__ runs, so any
                // CreateDefault reached from inside it hits the check above.
                return (__instanceBeingConstructed__ = new Pos3Norm3Tang4Tex2_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("TiJxb2oN2LtNWRy2MbJV6Q", "QonrvwCMoh9MnrV2UXqx6i"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a throw during construction does not leave this thread
                // looking permanently recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "B1WVRKabd8HO7lBFNwxRfz"), VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.CreateNew | VL.Core.SymbolSmell.Operation)][return: VL.Core.Import.Pin(Name = "State Output", IsState = true)]
        public Pos3Norm3Tang4Tex2_P Update([VL.Core.Import.Pin(Name = "Output")] out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            var instance = this;

            Output_Out = instance.Output;
            return instance;
        }

        [VL.Core.Import.Smell(VL.Core.SymbolSmell.CreateNew | VL.Core.SymbolSmell.Operation)][return: VL.Core.Import.Pin(IsState = true)]
        public Pos3Norm3Tang4Tex2_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // turns very deep nested construction into a catchable exception instead of a stack
            // overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            global::Stride.Graphics.VertexDeclaration @Output;
            // Each call builds a new declaration from whatever the static slot and format fields
            // of _Operations_ hold at that moment.
            _Operations_.CreatePos3Norm3Tang4Tex2(out @Output);
            var instance = this;

            instance.Output = Output;

            return instance;
        }

        [VL.Core.Import.Smell(VL.Core.SymbolSmell.CreateNew | VL.Core.SymbolSmell.Operation)][return: VL.Core.Import.Pin(IsState = true)]
        public Pos3Norm3Tang4Tex2_P __CreateDefault__()
        {
            var instance = this;

            // Gives the type's default value rather than a built declaration, so callers of
            // CreateDefault should not expect a usable layout in Output.
            instance.Output = default;
            return instance;
        }

        /// <summary>
        /// Has nothing to release here. The explicit interface version below calls it after making
        /// the app host current.
        /// </summary>
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // Makes the app host current only if none is current, and only for the using scope, so
            // Dispose runs with a host available when reached through IDisposable.
            using var ____f____ = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }

        /// <summary>
        /// Does no setup of its own; Output keeps its default until something assigns it.
        /// </summary>
        public Pos3Norm3Tang4Tex2_P()
        {
        }

        /// <summary>
        /// Used by Create and CreateDefault to attach the node context and the identity obtained
        /// from NewIdentity.
        /// </summary>
        public Pos3Norm3Tang4Tex2_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by __WITH__ for copy-on-write. Output takes the other instance's value, and the
        /// base receives the other instance as a PatchedObject.
        /// </summary>
        public Pos3Norm3Tang4Tex2_P(Pos3Norm3Tang4Tex2_P other) : base((VL.Core.PatchedObject)other)
        {
            Output = other.Output;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Passes the values dictionary, the key "Output" and the current field (by ref) to
            // GetValueOrExisting. It then applies the result through __WITH__, so the immutable
            // and mutable rules below still hold.
            return __WITH__(
                Output: VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Graphics.VertexDeclaration>(values, "Output", ref Output));
        }

        internal Pos3Norm3Tang4Tex2_P __WITH__(global::Stride.Graphics.VertexDeclaration Output)
        {
            var instance = this;
            // In an immutable context this instance is never changed: an equal Output returns the
            // same instance, and a different one returns a copy holding the new value. Otherwise
            // the field is overwritten in place and this is returned.
            if (__GetContext__().IsImmutable)
            {
                // Comparison uses object.Equals, so whatever equality VertexDeclaration defines
                // decides whether a copy is made.
                instance = object.Equals(Output, instance.Output) ? instance : new Pos3Norm3Tang4Tex2_P(this) 
                {
                    Output = Output
                };
            }
            else
            {
                this.Output = Output;
            }
            return instance;
        }

        protected override object __ReadProperty__(string key)
        {
            // Only the key "Output" is recognised; any other key, null included, falls through and
            // yields null.
            switch (key)
            {
                case "Output":
                    return Output;
            }
            return null;
        }
    }

    /// <summary>
    /// Static factories for three vertex layouts, plus the element names, array sizes and pixel
    /// formats they read. The fields are public, mutable and read on every call, so changing one
    /// alters every later declaration built from it.
    /// </summary>
    public static class _Operations_
    {
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "VWmKyIDvYXZNHk1LgJwHTE"), VL.Core.CompilerServices.ShowCategory(false)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Operation)]
        public static void CreatePos4([VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            string @POSITION = __slot_GOl5WszkEO8NpU0xZYvaEG;
            global::Stride.Graphics.PixelFormat @R32G32B32A32_Float;
            @R32G32B32A32_Float = __v_M3MoOVzqLFhLkN06bdit4P;
            global::Stride.Graphics.VertexElement[] @Output;
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.ToArray<global::Stride.Graphics.VertexElement>(new global::Stride.Graphics.VertexElement(@POSITION, @R32G32B32A32_Float), out @Output);
            global::Stride.Graphics.VertexDeclaration @New;
            @New = new global::Stride.Graphics.VertexDeclaration(@Output);
            Output_Out = @New;
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "VhYIgK1ogc2O6Yd2oKoHpl"), VL.Core.CompilerServices.ShowCategory(false)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Operation)]
        public static void CreatePos3Norm3Tex2([VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            // Captured so that the array below is created under a sub-context of the current root
            // carrying this document's ids.
            VL.Core.NodeContext @ParentContext = VL.Core.NodeContext.CurrentRoot;
            string @POSITION = __slot_EiiTrQ1cBjZPte5UVDd18Z;
            global::Stride.Graphics.PixelFormat @R32G32B32_Float;
            @R32G32B32_Float = __v_LegXW2n43nNQNgGSZwoLjL;
            global::Stride.Graphics.VertexElement @New;
            @New = new global::Stride.Graphics.VertexElement(@POSITION, @R32G32B32_Float);
            // Array length comes from a static slot, 3 by initializer, which gives one entry for
            // each element written below at indices 0, 1 and 2.
            int @Size = __slot_Qbtbm99bizIL3ZTkU5b7k3;
            string @NORMAL_0 = __slot_UzpQeTJB2X3MkN8Lkcy3vV;
            // Elements go into the array in the order position, normal, texture coordinate, and
            // that array order becomes the order of the resulting declaration.
            string @TEXCOORD0_0 = __slot_CjwDcTfq9S9M4A1v7KJRU9;
            global::Stride.Graphics.PixelFormat @R32G32B32_Float2;
            @R32G32B32_Float2 = __v_ROcb1Ud70JKPogECPThqD4;
            global::Stride.Graphics.VertexElement @New2;
            @New2 = new global::Stride.Graphics.VertexElement(@NORMAL_0, @R32G32B32_Float2);
            global::Stride.Graphics.PixelFormat @R32G32_Float;
            @R32G32_Float = __v_NJ8cp3LyBf8ONATJzwI3Dj;
            global::Stride.Graphics.VertexElement @New3;
            @New3 = new global::Stride.Graphics.VertexElement(@TEXCOORD0_0, @R32G32_Float);

            global::Stride.Graphics.VertexElement[] @Array;
            // Creates the array of length Size. Each SetItem call returns an array that is
            // threaded into the next call, so writes happen strictly in index order and only the
            // last result, Array3, is used.
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.Create<global::Stride.Graphics.VertexElement>(@ParentContext.CreateSubContext("TiJxb2oN2LtNWRy2MbJV6Q", "J8gdvvp33eCVaLSgKdGSkO"), @Size, out @Array);
            int @Index0;
            @Index0 = 0;
            global::Stride.Graphics.VertexElement[] @Array1;
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.SetItem<global::Stride.Graphics.VertexElement>(@Array, @Index0, @New, out @Array1);
            int @Index1;
            @Index1 = 1;
            global::Stride.Graphics.VertexElement[] @Array2;
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.SetItem<global::Stride.Graphics.VertexElement>(@Array1, @Index1, @New2, out @Array2);
            int @Index2;
            @Index2 = 2;
            global::Stride.Graphics.VertexElement[] @Array3;
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.SetItem<global::Stride.Graphics.VertexElement>(@Array2, @Index2, @New3, out @Array3);
            global::Stride.Graphics.VertexDeclaration @Output;
            // Built from the populated array. With the initial slot values it holds POSITION and
            // NORMAL as three floats each and TEXCOORD0 as two floats.
            @Output = new global::Stride.Graphics.VertexDeclaration(@Array3);
            Output_Out = @Output;
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "SwWojTHH8PYL5NNtPDeOOO"), VL.Core.CompilerServices.ShowCategory(false)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Operation)]
        public static void CreatePos3Norm3Tang4Tex2([VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            VL.Core.NodeContext @ParentContext = VL.Core.NodeContext.CurrentRoot;
            string @POSITION = __slot_OhpQg8vyCmnLfL42nsHfig;
            // Starts at 4, one entry for each SetItem write at indices 0 to 3.
            int @Size = __slot_MqaA7iwc9HENSPb8FheHqa;
            string @NORMAL_0 = __slot_So22cotvw6mNBN2BqUwOXo;
            string @TANGENT = __slot_T4gjQqBKYQKMh3idiukDo8;
            string @TEXCOORD0_0 = __slot_OZzbPDwVZj0NLX1GLYoC5k;
            global::Stride.Graphics.PixelFormat @R32G32B32_Float;
            @R32G32B32_Float = __v_T7qHgcQCXlFNIvRZt2gEYf;
            global::Stride.Graphics.VertexElement @New;
            @New = new global::Stride.Graphics.VertexElement(@POSITION, @R32G32B32_Float);
            global::Stride.Graphics.PixelFormat @R32G32B32_Float2;
            @R32G32B32_Float2 = __v_HICq0ZC5NL3LVgatk4EJxy;
            global::Stride.Graphics.VertexElement @New2;
            @New2 = new global::Stride.Graphics.VertexElement(@NORMAL_0, @R32G32B32_Float2);
            global::Stride.Graphics.PixelFormat @R32G32B32A32_Float;
            @R32G32B32A32_Float = __v_AH8vFEWVAeFMzx8yeXNUzT;
            global::Stride.Graphics.VertexElement @New3;
            @New3 = new global::Stride.Graphics.VertexElement(@TANGENT, @R32G32B32A32_Float);
            global::Stride.Graphics.PixelFormat @R32G32_Float;
            @R32G32_Float = __v_IUj5Q9m4hysNUNZdlHY26S;
            global::Stride.Graphics.VertexElement @New4;
            @New4 = new global::Stride.Graphics.VertexElement(@TEXCOORD0_0, @R32G32_Float);

            global::Stride.Graphics.VertexElement[] @Array;
            // Uses sub-context ids different from those in CreatePos3Norm3Tex2, so each method's
            // array is created under its own context.
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.Create<global::Stride.Graphics.VertexElement>(@ParentContext.CreateSubContext("TiJxb2oN2LtNWRy2MbJV6Q", "VLt15rCuMenYUMOnspECuc"), @Size, out @Array);
            int @Index0;
            @Index0 = 0;
            global::Stride.Graphics.VertexElement[] @Array1;
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.SetItem<global::Stride.Graphics.VertexElement>(@Array, @Index0, @New, out @Array1);
            int @Index1;
            @Index1 = 1;
            global::Stride.Graphics.VertexElement[] @Array2;
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.SetItem<global::Stride.Graphics.VertexElement>(@Array1, @Index1, @New2, out @Array2);
            int @Index2;
            @Index2 = 2;
            global::Stride.Graphics.VertexElement[] @Array3;
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.SetItem<global::Stride.Graphics.VertexElement>(@Array2, @Index2, @New3, out @Array3);
            int @Index3;
            @Index3 = 3;
            global::Stride.Graphics.VertexElement[] @Array4;
            // The final write at index 3 places the texture coordinate after the tangent; Array4
            // is the only result passed on to the declaration.
            _VL_Collections_.Collections.Mutable.MutableArray._Operations_.SetItem<global::Stride.Graphics.VertexElement>(@Array3, @Index3, @New4, out @Array4);
            global::Stride.Graphics.VertexDeclaration @Output;
            @Output = new global::Stride.Graphics.VertexDeclaration(@Array4);
            Output_Out = @Output;
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "GOl5WszkEO8NpU0xZYvaEG", IsAutoGenerated = true)]
        public static string __slot_GOl5WszkEO8NpU0xZYvaEG = "POSITION";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "M3MoOVzqLFhLkN06bdit4P", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_M3MoOVzqLFhLkN06bdit4P = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32B32A32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "M3MoOVzqLFhLkN06bdit4P");

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "EiiTrQ1cBjZPte5UVDd18Z", IsAutoGenerated = true)]
        public static string __slot_EiiTrQ1cBjZPte5UVDd18Z = "POSITION";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Qbtbm99bizIL3ZTkU5b7k3", IsAutoGenerated = true)]
        public static int __slot_Qbtbm99bizIL3ZTkU5b7k3 = 3;

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "UzpQeTJB2X3MkN8Lkcy3vV", IsAutoGenerated = true)]
        public static string __slot_UzpQeTJB2X3MkN8Lkcy3vV = "NORMAL";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "CjwDcTfq9S9M4A1v7KJRU9", IsAutoGenerated = true)]
        public static string __slot_CjwDcTfq9S9M4A1v7KJRU9 = "TEXCOORD0";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "LegXW2n43nNQNgGSZwoLjL", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_LegXW2n43nNQNgGSZwoLjL = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32B32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "LegXW2n43nNQNgGSZwoLjL");

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "ROcb1Ud70JKPogECPThqD4", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_ROcb1Ud70JKPogECPThqD4 = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32B32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "ROcb1Ud70JKPogECPThqD4");

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "NJ8cp3LyBf8ONATJzwI3Dj", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_NJ8cp3LyBf8ONATJzwI3Dj = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "NJ8cp3LyBf8ONATJzwI3Dj");

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "OhpQg8vyCmnLfL42nsHfig", IsAutoGenerated = true)]
        public static string __slot_OhpQg8vyCmnLfL42nsHfig = "POSITION";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "MqaA7iwc9HENSPb8FheHqa", IsAutoGenerated = true)]
        public static int __slot_MqaA7iwc9HENSPb8FheHqa = 4;

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "So22cotvw6mNBN2BqUwOXo", IsAutoGenerated = true)]
        public static string __slot_So22cotvw6mNBN2BqUwOXo = "NORMAL";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "T4gjQqBKYQKMh3idiukDo8", IsAutoGenerated = true)]
        public static string __slot_T4gjQqBKYQKMh3idiukDo8 = "TANGENT";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "OZzbPDwVZj0NLX1GLYoC5k", IsAutoGenerated = true)]
        public static string __slot_OZzbPDwVZj0NLX1GLYoC5k = "TEXCOORD0";

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "T7qHgcQCXlFNIvRZt2gEYf", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_T7qHgcQCXlFNIvRZt2gEYf = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32B32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "T7qHgcQCXlFNIvRZt2gEYf");

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "HICq0ZC5NL3LVgatk4EJxy", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_HICq0ZC5NL3LVgatk4EJxy = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32B32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "HICq0ZC5NL3LVgatk4EJxy");

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "AH8vFEWVAeFMzx8yeXNUzT", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_AH8vFEWVAeFMzx8yeXNUzT = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32B32A32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "AH8vFEWVAeFMzx8yeXNUzT");

        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "IUj5Q9m4hysNUNZdlHY26S", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_IUj5Q9m4hysNUNZdlHY26S = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>("R32G32_Float", false, "TiJxb2oN2LtNWRy2MbJV6Q", "IUj5Q9m4hysNUNZdlHY26S");
    }
}
#pragma warning restore 1591
