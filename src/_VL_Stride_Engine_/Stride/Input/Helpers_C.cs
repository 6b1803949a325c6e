using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Input
{
    /// <summary>
    /// The helpers (of cameras, lights, mouse rays) registered in an app, which scene windows in edit
    /// mode draw: one shared collection per app (see the Helpers node).
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("Helpers")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class Helpers_C : PatchedObject<Helpers_C>, IDisposable
    {
        private readonly List<_VL_Stride_Engine_.Stride.Cameras.IHelper_I> helpers = new();

        public static Helpers_C Create(NodeContext Node_Context) => new Helpers_C(Node_Context, NewIdentity());

        public static Helpers_C CreateDefault() => new Helpers_C(NodeContext.Default, NewIdentity());

        public IReadOnlyList<_VL_Stride_Engine_.Stride.Cameras.IHelper_I> Items => helpers;

        /// <summary>Registers the helper (once; null is ignored).</summary>
        public Helpers_C Add(_VL_Stride_Engine_.Stride.Cameras.IHelper_I Input_In)
        {
            if (Input_In != null && !helpers.Contains(Input_In))
                helpers.Add(Input_In);
            return this;
        }

        public Helpers_C Remove(_VL_Stride_Engine_.Stride.Cameras.IHelper_I Input_In)
        {
            if (Input_In != null)
                helpers.Remove(Input_In);
            return this;
        }

        /// <summary>
        /// A renderer drawing the helpers registered now over the scene whose root is given; their scenes
        /// of helper entities become child scenes of that root while drawn.
        /// </summary>
        public Helpers_C Renderer(global::Stride.Engine.Scene Root_Scene_In, out global::Stride.Rendering.IGraphicsRendererBase Output_Out)
        {
            Output_Out = new HelpersDrawer(Root_Scene_In, helpers.ToArray());
            return this;
        }

        public void Dispose() => helpers.Clear();

        public Helpers_C() { }

        public Helpers_C(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;

        private sealed class HelpersDrawer : global::Stride.Rendering.IGraphicsRendererBase
        {
            private readonly global::Stride.Engine.Scene root;
            private readonly _VL_Stride_Engine_.Stride.Cameras.IHelper_I[] helpers;

            public HelpersDrawer(global::Stride.Engine.Scene root, _VL_Stride_Engine_.Stride.Cameras.IHelper_I[] helpers)
            {
                this.root = root;
                this.helpers = helpers;
            }

            public void Draw(global::Stride.Rendering.RenderDrawContext context)
            {
                foreach (var helper in helpers)
                {
                    helper.Scene(out var scene);
                    if (root != null && scene != null && scene != root && scene.Parent == null)
                        root.Children.Add(scene);
                    helper.Renderer(out var renderer);
                    renderer?.Draw(context);
                }
            }
        }
    }
}
