namespace _VL_Stride_Engine_.Stride.Utils
{
    public static class _Operations_
    {
        /// <summary>
        /// The entities an input names: an entity itself, the root entities of a scene or of a running
        /// scene's root scene, or the entities of a sequence; nothing for anything else.
        /// </summary>
        public static void SelfOrToEntitySequence(object Input_In, out global::System.Collections.Generic.IEnumerable<global::Stride.Engine.Entity> Output_Out)
        {
            Output_Out = Input_In switch
            {
                global::Stride.Engine.Entity entity => new[] { entity },
                global::Stride.Engine.Scene scene => scene.Entities,
                global::Stride.Engine.SceneInstance instance when instance.RootScene != null => instance.RootScene.Entities,
                global::System.Collections.Generic.IEnumerable<global::Stride.Engine.Entity> entities => entities,
                _ => global::System.Array.Empty<global::Stride.Engine.Entity>(),
            };
        }
    }
}
