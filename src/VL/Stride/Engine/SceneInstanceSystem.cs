using Stride.Engine;
using Stride.Games;

namespace VL.Stride.Engine
{
    /// <summary>
    /// Runs a scene: each update takes the root scene given and brings its scene instance up to
    /// date (the entities it processes, their world matrices).
    /// </summary>
    public class SceneInstanceSystem : GameSystemBase
    {
        public SceneInstance SceneInstance { get; } = new SceneInstance();

        /// <summary>The scene to run; it takes effect on the next update.</summary>
        public Scene RootScene { get; set; }

        public override void Update(GameTime time)
        {
            SceneInstance.RootScene = RootScene;
            SceneInstance.Update();
            foreach (var entity in SceneInstance.Collect(RootScene))
                entity.Transform.UpdateWorldMatrix();
        }
    }
}
