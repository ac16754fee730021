// Stand-in for the Unity engine's scene management: the scenes are the ones the host declares
// (Engine.DeclareScene); a load takes effect at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return Engine.ActiveScene; }

        public static void LoadScene(string sceneName) { Engine.RequestLoad(sceneName); }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return Engine.LoadAsync(sceneName); }
    }
}

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>A scene load in the background: progress stops at 0.9 until allowSceneActivation.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal string sceneName;
        public bool allowSceneActivation = true;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }
}
