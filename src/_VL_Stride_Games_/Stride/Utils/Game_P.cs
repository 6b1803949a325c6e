using VL.Core;

namespace _VL_Stride_Games_.Stride.Utils
{
    /// <summary>The game of the app the node runs in (one per app host, made on first use); the node holds it from its first update until it is disposed.</summary>
    [System.Serializable]
    [VL.Core.CompilerServices.NameAttribute("Game")]
    public sealed class Game_P : PatchedObject, System.IDisposable
    {
        public static Game_P Create(NodeContext Node_Context) => new Game_P(Node_Context, NewIdentity());

        public static Game_P CreateDefault() => new Game_P(NodeContext.Default, NewIdentity());

        private VL.Stride.Games.VLGame held;

        public Game_P Update(out global::Stride.Engine.Game GameInternal_Out)
        {
            if (held == null)
            {
                held = VL.Stride.Games.VLGame.GetOrCreate(__GetContext__());
                held.AddDeviceRef();
            }
            GameInternal_Out = held;
            return this;
        }

        public void Dispose()
        {
            held?.ReleaseDeviceRef();
            held = null;
        }

        public Game_P() { }

        public Game_P(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
