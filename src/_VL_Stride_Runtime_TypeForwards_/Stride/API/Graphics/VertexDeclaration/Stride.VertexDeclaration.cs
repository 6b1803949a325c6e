/*
 * Wraps two vertex-layout builders as stateful objects, one class per layout, each holding a
 * single VertexDeclaration in the public Output field. Create gives a new instance a node context
 * and fresh identity. It then calls __Create__, which asks the matching _Operations_ builder for
 * the declaration through an out parameter and stores it in Output. CreateDefault skips the
 * builder and leaves Output at its default. Update never rebuilds; it only hands out the stored
 * value. Changes go through __With__ and __WITH__, which replace Output in place on a mutable
 * context or return a copy on an immutable one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Lib.Basics.Resources;
using Stride.Graphics;


namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration
{
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="T5nlQ9NTaLdQAGRzwKUdRc", TracingId=322639, Name="Pos3Norm3Tex2")]
    [global::VL.Core.CompilerServices.NameAttribute("Pos3Norm3Tex2")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    public sealed class @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc : global::VL.Core.PatchedObject, global::System.IDisposable
    {
    /// <summary>
    /// Set once by __Create__ or reset by __CreateDefault__; afterwards it changes only through
    /// __WITH__, or through the copy constructor for a new instance.
    /// </summary>
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="A2OckjUwuZcM9dJRprhBiQ", TracingId=322661, Name="Output")]
    public global::Stride.Graphics.VertexDeclaration @Output;

    [global::VL.Core.CompilerServices.CreateNewAttribute]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="OalcBfCBqZYNfUJMvmDlo1", Name="Create")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public static @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @Create(
        [global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.SingleNode, 0)] global::VL.Core.NodeContext @Node_Context)
    {
        // The caller's context and a new identity are given to the instance first, and only then
        // does __Create__ fill Output, so Output is unset until that call returns.
        var @this = new global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc(@Node_Context, global::VL.Core.PatchedObject.NewIdentity());
        return @this.@__Create__(@Node_Context);
    }

    [global::VL.Core.CompilerServices.CreateDefaultAttribute]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public static @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @CreateDefault()
    {
        // With NodeContext.Default, no builder is called; Output stays at its default, so Update
        // on this instance reports that default value.
        var @this = new global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
        return @this.@__CreateDefault__();
    }

    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="A8xiQsT7LZ8Oy5kViJ8nuY", Name="Update")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @Update([global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.SingleNode, 0)] out global::Stride.Graphics.VertexDeclaration @Output_Out)
    {
        // The result of __GetContext__ is discarded; Update just reads Output, so repeated calls
        // return the value set at creation or by the last __WITH__ without building anything.
        this.@__GetContext__();
        var output = this.@Output;
        @Output_Out = output;
        return this;
    }

    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @__Create__(
        [global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.SingleNode, 0)] global::VL.Core.NodeContext @Node_Context)
    {
        // Throws InsufficientExecutionStackException when too little stack remains, before any
        // declaration is built.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // The builder writes into a local through its out parameter, and the field is assigned
        // only after the call returns, so an exception here leaves Output unchanged.
        @_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.@_Operations_.CreatePos3Norm3Tex2(out var vertexPos3Nrm3Tex2);
        var @this = this;
        @Output = vertexPos3Nrm3Tex2;
        return @this;
    }

    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @__CreateDefault__()
    {
        var __Node_Context__ = global::VL.Core.NodeContext.Default;
        var @this = this;
        // Output is explicitly set to its default, matching the CreateDefault path that never
        // calls the builder.
        @Output = default;
        return @this;
    }

    public void @Dispose()
    {
        this.@__GetContext__();
    }

    void global::System.IDisposable.@Dispose()
    {
        // The scope from MakeCurrentIfNone is held by using var, so it is disposed only after the
        // public Dispose has run inside it.
        using var registryScope = @__GetServiceRegistry__().MakeCurrentIfNone();
        @Dispose();
    }

    public @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc()
    {
    }

    public @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc(global::VL.Core.NodeContext @context, uint @identity) : base(@context, @identity)
    {
    }

    public @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc(@Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc
        @other) : base(@other)
    {
        // Used by __WITH__ on immutable contexts: the clone starts with the same Output as other,
        // and the object initializer there then overwrites it with the new value.
        @Output = @other.@Output;
    }

    protected override global::VL.Core.IVLObject @__With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        // Reads the "Output" entry from values, passing the current field by ref, and hands the
        // result to __WITH__, which decides between changing in place and copying.
        return @__WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Graphics.VertexDeclaration>(values, "Output", ref @Output));
    }

    internal @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @__WITH__(global::Stride.Graphics.VertexDeclaration @Output)
    {
        var next = this;
        // The context's IsImmutable flag chooses the update strategy: on an immutable context this
        // instance must not change, so a new object carries the new value.
        if (__GetContext__().IsImmutable)
        {
            // Uses the type's default equality: if the incoming declaration equals the stored one,
            // the same instance is returned with no allocation; otherwise a copy is made via the
            // copy constructor and its Output is replaced. For example, passing back the current
            // Output returns this unchanged.
            next = global::System.Collections.Generic.EqualityComparer<global::Stride.Graphics.VertexDeclaration>.Default.Equals(@Output, this.@Output) ? next : new @Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc(this) { @Output = @Output };
        }
        else
        {
            // On a mutable context the field is overwritten even when the value is equal, and the
            // caller gets this same instance back.
            this.@Output = @Output;
        }
        // Callers must use the returned object, since on an immutable context it may be a new
        // instance rather than this.
        return next;
    }
    }
}
namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration
{
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="QolmucOYvm9NopK4AAzv3i", TracingId=322987, Name="Pos3Norm3Tang4Tex2")]
    [global::VL.Core.CompilerServices.NameAttribute("Pos3Norm3Tang4Tex2")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    public sealed class @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i : global::VL.Core.PatchedObject, global::System.IDisposable
    {
    /// <summary>
    /// Holds the layout built by CreatePos3Norm3Tang4Tex2, or the default if created through
    /// CreateDefault; only __WITH__ changes it later.
    /// </summary>
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="IjT6V0RcCy4OFQ43p4STnu", TracingId=323002, Name="Output")]
    public global::Stride.Graphics.VertexDeclaration @Output;

    [global::VL.Core.CompilerServices.CreateNewAttribute]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="PRHaTVq0XobNtuI1turbIE", Name="Create")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public static @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i @Create(
        [global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.SingleNode, 0)] global::VL.Core.NodeContext @Node_Context)
    {
        // As with the other layout, __Create__ runs after the context and identity are set, and it
        // fills Output.
        var @this = new global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i(@Node_Context, global::VL.Core.PatchedObject.NewIdentity());
        return @this.@__Create__(@Node_Context);
    }

    [global::VL.Core.CompilerServices.CreateDefaultAttribute]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public static @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i @CreateDefault()
    {
        var @this = new global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
        return @this.@__CreateDefault__();
    }

    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="B1WVRKabd8HO7lBFNwxRfz", Name="Update")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("State Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i @Update([global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.SingleNode, 0)] out global::Stride.Graphics.VertexDeclaration @Output_Out)
    {
        // Reads the stored Output without calling the builder again, so the declaration built at
        // creation is reused on every update.
        this.@__GetContext__();
        var output = this.@Output;
        @Output_Out = output;
        return this;
    }

    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i @__Create__(
        [global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.SingleNode, 0)] global::VL.Core.NodeContext @Node_Context)
    {
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // The layout comes back through the out local and is stored only after the builder
        // returns.
        @_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.@_Operations_.CreatePos3Norm3Tang4Tex2(out var vertexPosNormTangTex);
        var @this = this;
        @Output = vertexPosNormTangTex;
        return @this;
    }

    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.CreateNew)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i @__CreateDefault__()
    {
        var __Node_Context__ = global::VL.Core.NodeContext.Default;
        var @this = this;
        // The default path leaves Output at its default value, since no builder is called.
        @Output = default;
        return @this;
    }

    public void @Dispose()
    {
        this.@__GetContext__();
    }

    void global::System.IDisposable.@Dispose()
    {
        // The registry scope wraps the public Dispose call and is disposed when this method exits.
        using var registryScope = @__GetServiceRegistry__().MakeCurrentIfNone();
        @Dispose();
    }

    public @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i()
    {
    }

    public @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i(global::VL.Core.NodeContext @context, uint @identity) : base(@context, @identity)
    {
    }

    public @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i(@Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i
        @other) : base(@other)
    {
        // The clone starts with other's Output; __WITH__ then replaces it in the initializer when
        // the value differs.
        @Output = @other.@Output;
    }

    protected override global::VL.Core.IVLObject @__With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        // The "Output" entry of values, with the current field passed by ref, feeds __WITH__.
        return @__WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Graphics.VertexDeclaration>(values, "Output", ref @Output));
    }

    internal @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i @__WITH__(global::Stride.Graphics.VertexDeclaration @Output)
    {
        var next = this;
        if (__GetContext__().IsImmutable)
        {
            // An equal declaration keeps the same instance; a different one produces a copy with
            // Output replaced, so the original stays unchanged on immutable contexts.
            next = global::System.Collections.Generic.EqualityComparer<global::Stride.Graphics.VertexDeclaration>.Default.Equals(@Output, this.@Output) ? next : new @Pos3Norm3Tang4Tex2_QolmucOYvm9NopK4AAzv3i(this) { @Output = @Output };
        }
        else
        {
            // On a mutable context the field is assigned directly and this is returned, so every
            // holder of the reference sees the new declaration.
            this.@Output = @Output;
        }
        return next;
    }
    }
}
