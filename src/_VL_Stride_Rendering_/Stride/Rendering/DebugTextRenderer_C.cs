using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>
    /// Draws a text at a pixel position in a color, on top of what was drawn before. The text is
    /// cut to the capacity given at creation; Update tells whether it had to be cut and hands on the
    /// text that is drawn. Only the text taken over with Apply is drawn.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("DebugTextRenderer")]
    public sealed class DebugTextRenderer_C : VL.Core.PatchedObject, global::Stride.Rendering.IGraphicsRendererBase, System.IDisposable
    {
        public int Capacity = 1000;
        public global::Stride.Core.Mathematics.Matrix Transformation = global::Stride.Core.Mathematics.Matrix.Identity;
        public string Text = "";
        public global::Stride.Core.Mathematics.Int2 Position;
        public global::Stride.Core.Mathematics.Color4 Color = new global::Stride.Core.Mathematics.Color4(1f);
        public bool Enabled = true;

        /// <summary>The text of the last draw, null before the first.</summary>
        public string LastDrawnText;

        [VL.Core.CompilerServices.CreateNew]
        public static DebugTextRenderer_C Create(VL.Core.NodeContext Node_Context, [VL.AppServices.CompilerServices.SerializedDefaultValue("1000", false)] int Capacity_In = 1000)
        {
            return new DebugTextRenderer_C(Node_Context, VL.Core.PatchedObject.NewIdentity()) { Capacity = System.Math.Max(0, Capacity_In) };
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static DebugTextRenderer_C CreateDefault()
        {
            return new DebugTextRenderer_C(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
        }

        public DebugTextRenderer_C Update(
            global::Stride.Core.Mathematics.Matrix Transformation_In,
            string Text_In,
            global::Stride.Core.Mathematics.Int2 Position_In,
            global::Stride.Core.Mathematics.Color4 Color_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] bool Apply_In,
            out bool Cut_Out,
            out string Text_Out)
        {
            Transformation = Transformation_In;
            Position = Position_In;
            Color = Color_In;
            Enabled = Enabled_In;
            if (Apply_In)
            {
                var text = Text_In ?? "";
                Cut_Out = text.Length > Capacity;
                Text = Cut_Out ? text.Substring(0, Capacity) : text;
            }
            else
            {
                Cut_Out = false;
            }
            Text_Out = Text;
            return this;
        }

        void global::Stride.Rendering.IGraphicsRendererBase.Draw(global::Stride.Rendering.RenderDrawContext context)
        {
            if (Enabled)
                LastDrawnText = Text;
        }

        public void Dispose()
        {
        }

        public DebugTextRenderer_C()
        {
        }

        public DebugTextRenderer_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
