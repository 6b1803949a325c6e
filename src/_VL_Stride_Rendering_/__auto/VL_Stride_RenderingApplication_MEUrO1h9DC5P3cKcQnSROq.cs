/*
 * Defines a stateful object with no fields of its own, built on PatchedObject and disposable. The
 * two static factories make an instance with a node context and a fresh identity from
 * PatchedObject.NewIdentity. They then run the matching instance initializer, which returns the
 * same object. Update, Dispose and the copy path only call into the base class or return this, so
 * the object never changes after it is built. The explicit IDisposable.Dispose first sets up a
 * service-registry scope and then delegates to the public Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Reactive;
using VL.Model;
using Stride.Core;
using Stride.Core.Collections;
using Stride.Engine;
using Stride.Games;
using Stride.Graphics;
using Stride.Input;
using Stride.Rendering;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Stride.Games;
using VL.Stride.Rendering;

namespace _VL_Stride_Rendering_.__auto
{
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="MEUrO1h9DC5P3cKcQnSROq", TracingId=363085, Name="VL.Stride.RenderingApplication")]
    [global::VL.Core.CompilerServices.NameAttribute("VL.Stride.RenderingApplication")]
    [global::VL.Core.CompilerServices.CategoryAttribute("Stride")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    public sealed class VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq : global::VL.Core.PatchedObject, global::System.IDisposable
    {
    [global::VL.Core.CompilerServices.CreateNewAttribute]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="Ll1mVN7zEnSP2HOCooBlld", Name="Create")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public static global::_VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq @Create(
        [global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.SingleNode, 0)] global::VL.Core.NodeContext @Node_Context)
    {
        // The instance gets the caller's node context and a new identity; __Create__ returns this,
        // so the caller receives the object built on this line.
        var @this = new global::_VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq(@Node_Context, global::VL.Core.PatchedObject.NewIdentity());
        return @this.@__Create__(@Node_Context);
    }

    [global::VL.Core.CompilerServices.CreateDefaultAttribute]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public static global::_VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq @CreateDefault()
    {
        // Uses NodeContext.Default instead of a caller-supplied context; __CreateDefault__ does no
        // further setup and returns the same instance.
        var @this = new global::_VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
        return @this.@__CreateDefault__();
    }

    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="DsgYcUz62vpNbvZwO34gME", Name="Update")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public global::_VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq @Update()
    {
        // __GetContext__ is called and its result is discarded; with no fields to update, the same
        // instance is returned on every call.
        this.@__GetContext__();
        return this;
    }

    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public global::_VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq @__Create__(
        [global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.SingleNode, 0)] global::VL.Core.NodeContext @Node_Context)
    {
        // Throws InsufficientExecutionStackException when too little stack remains, so very deep
        // nested creation ends with that exception instead of a stack overflow.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        return this;
    }

    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Type)]
    [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.SingleNode, 0)]
    public global::_VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq @__CreateDefault__()
    {
        var __Node_Context__ = global::VL.Core.NodeContext.Default;
        return this;
    }

    public void @Dispose()
    {
        // There is nothing of its own to release, so disposal only calls __GetContext__.
        this.@__GetContext__();
    }

    void global::System.IDisposable.@Dispose()
    {
        // The registry scope is held by using var, so it stays active while the public Dispose
        // runs and is disposed after it returns.
        using var __SER = @__GetServiceRegistry__().MakeCurrentIfNone();
        @Dispose();
    }

    public @VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq()
    {
    }

    public @VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq(global::VL.Core.NodeContext @context, uint @identity) : base(@context, @identity)
    {
    }

    /// <summary>
    /// The copy constructor only forwards to the base, since this class has no fields to copy.
    /// </summary>
    public @VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq(@VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq
        @other) : base(@other)
    {
    }

    protected override global::VL.Core.IVLObject @__With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        // The values dictionary is ignored: with no fields there is nothing to replace, so any
        // dictionary, empty or not, yields this same instance.
        return @__WITH__();
    }

    internal @VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq @__WITH__()
    {
        return this;
    }
    }
}
