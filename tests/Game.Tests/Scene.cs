using UnityEngine;
using Xunit;

// The engine stand-in is one static scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Builds a scene as the host does: the `_uScript` master first, then "Main Camera".</summary>
    static class Scene
    {
        public static uScript_MasterComponent New()
        {
            Engine.Reset();
            uScript_MasterComponent master = new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
            GameObject camera = new GameObject("Main Camera");
            camera.tag = "MainCamera";
            camera.AddComponent<Camera>();
            return master;
        }

        /// <summary>Runs frames of the given length for the given seconds.</summary>
        public static void Run(float seconds, float frame = 0.1f)
        {
            for (float t = 0f; t < seconds - 1e-4f; t += frame) Engine.Step(frame);
        }
    }
}
