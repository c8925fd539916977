/*
 * Stand-in for the Unity engine's SceneManager (namespace UnityEngine.SceneManagement): a load
 * request replaces the scene at the end of the frame (see Engine).
 */
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
        public static void LoadScene(int sceneBuildIndex) { Engine.RequestScene(sceneBuildIndex); }
    }
}
