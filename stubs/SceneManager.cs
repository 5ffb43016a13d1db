// A plain stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

using System.Collections.Generic;

public static class SceneManager
{
    public static Dictionary<string, System.Action> scenes = new();
    /// <summary>
    /// Runs the scene at once, unlike Unity, which loads it next frame.
    /// </summary>
    public static void LoadScene(string sceneName) => scenes[sceneName]();
}
