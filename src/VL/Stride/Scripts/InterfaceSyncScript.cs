using Stride.Engine;

namespace VL.Stride.Scripts
{
    /// <summary>A script component that runs the script it is given once a frame.</summary>
    public sealed class InterfaceSyncScript : ScriptComponent
    {
        public InterfaceSyncScript(ISyncScript script)
        {
            Script = script;
        }

        public ISyncScript Script { get; set; }

        /// <summary>Runs the script's frame, when there is a script.</summary>
        public void Update() => Script?.Update();
    }
}
