// Plain stand-in of UnityEngine.SceneManagement: loading a scene logs it and sets Host.loadedScene.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Debug.Log("Scene loaded: " + sceneName);
            Host.loadedScene = sceneName;
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            LoadScene(sceneName);
            return new AsyncOperation { done = true };
        }
    }
}
