using System;
using Stride.Rendering;
using Stride.Rendering.Compositing;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// A renderer whose drawing is given as two functions: the first draw makes the state with
    /// Create, every draw hands the state and the draw context to Update and keeps what it returns.
    /// On dispose the state is disposed if it can be.
    /// </summary>
    public class CustomRenderer<TState> : ISceneRenderer, IDisposable where TState : class
    {
        private Func<TState> create;
        private Func<TState, RenderDrawContext, TState> update;
        private TState state;

        public TState State => state;

        public void Update(Func<TState> create, Func<TState, RenderDrawContext, TState> update)
        {
            this.create = create;
            this.update = update;
        }

        public void Draw(RenderDrawContext context)
        {
            if (state is null && create != null)
                state = create();
            if (update != null)
                state = update(state, context);
        }

        public void Dispose()
        {
            (state as IDisposable)?.Dispose();
            state = null;
        }
    }
}
