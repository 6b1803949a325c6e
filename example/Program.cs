// The host's part, and no more: run the library's initializer, create each document's Application
// node, update it once, dispose it, and print what was done.
using System;
using VL.Core;

// One host for the whole run; every node below is created from its root context.
var appHost = new AppHost();
// Makes appHost the current host for the block; disposing the returned handle when the block ends
// closes that scope.
using (appHost.MakeCurrent())
{
    // This must run before any Create call, because the nodes the documents create by name are
    // looked up in the registry that initialization fills.
    appHost.Initialize(_VL_Stride_Runtime_.MZmd92n0x8tLLBfKYOnxOxInitializer.Default);
    // Prints the full type name of each initializer the host holds after Initialize.
    foreach (var initializer in appHost.Initializers)
        Console.WriteLine($"initialized {initializer.GetType().FullName}");

    var context = appHost.RootContext;
    // The Create call is an argument, so each node is made only after the previous Run has
    // disposed its node. The lambda gives Run access to Update, which the IDisposable constraint
    // alone does not.
    Run("VL.Stride.RuntimeApplication", _VL_Stride_Runtime_.Stride.VL_Stride_RuntimeApplication_P.Create(context), n => n.Update());
    Run("VL.Stride.EngineApplication", _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3.Create(context), n => n.Update());
    Run("VL.Stride.InputApplication", _VL_Stride_Input_.Stride.VL_Stride_InputApplication_P.Create(context), n => n.Update());
    Run("VL.Stride.RenderingApplication", _VL_Stride_Rendering_.__auto.VL_Stride_RenderingApplication_MEUrO1h9DC5P3cKcQnSROq.Create(context), n => n.Update());
    Run("VL.Stride.Rendering.GizmoApplication", _VL_Stride_Rendering_Gizmo_.Stride.Models.VL_Stride_Rendering_GizmoApplication_P.Create(context), n => n.Update());
    Run("VL.Stride.Rendering.InstancerApplication", _VL_Stride_Rendering_Instancer_.__auto.VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2.Create(context), n => n.Update());
    Run("VL.Stride.Rendering.ShaderFXApplication", _VL_Stride_Rendering_ShaderFX_.__auto.VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC.Create(context), n => n.Update());
    Run("VL.Stride.Rendering.TempApplication", _VL_Stride_Rendering_Temp_.Stride.VL_Stride_Rendering_TempApplication_P.Create(context), n => n.Update());
    Run("VL.Stride.Rendering.TextureFXApplication", _VL_Stride_Rendering_TextureFX_.Stride.Textures.VL_Stride_Rendering_TextureFXApplication_P.Create(context), n => n.Update());
    Run("VL.Stride.Runtime.TypeForwardsApplication", _VL_Stride_Runtime_TypeForwards_.Stride.VL_Stride_Runtime_TypeForwardsApplication_P.Create(context), n => n.Update());
    Run("VL.Stride.VideoApplication", _VL_Stride_Video_.Stride.Video.VL_Stride_VideoApplication_P.Create(context), n => n.Update());
}

static void Run<T>(string name, T node, Action<T> update) where T : IDisposable
{
    update(node);
    // Disposed right after the single update; the line below is printed only once both calls have
    // returned.
    node.Dispose();
    Console.WriteLine($"created, updated and disposed {name}");
}
