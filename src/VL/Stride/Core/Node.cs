using System;
using VL.Core;

namespace VL.Stride.Core
{
    /// <summary>
    /// A node that the library registers with the host: its update reads the input pins and writes
    /// the output pins.
    /// </summary>
    public sealed class Node : IVLNode
    {
        private readonly Action update;
        private readonly Action dispose;

        public Node(NodeContext context, IVLPin[] inputs, IVLPin[] outputs, Action update, Action dispose = null)
        {
            Context = context;
            Inputs = inputs;
            Outputs = outputs;
            this.update = update;
            this.dispose = dispose;
        }

        public NodeContext Context { get; }

        public IVLPin[] Inputs { get; }

        public IVLPin[] Outputs { get; }

        public void Update() => update();

        public void Dispose() => dispose?.Invoke();
    }
}
