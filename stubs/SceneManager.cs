// Stand-in for Unity's scene manager: the player hands it the code that builds a scene.
namespace UnityEngine.SceneManagement;

public struct Scene { public int buildIndex; }

public static class SceneManager
{
    public static int sceneCountInBuildSettings;
    public static System.Action<int> build;
    static int active;

    public static Scene GetActiveScene() => new() { buildIndex = active };

    public static void LoadScene(int index)
    {
        foreach (var behaviour in MonoBehaviour.live)
            if (!behaviour.gameObject.kept)
                MonoBehaviour.Destroy(behaviour.gameObject);
        active = index;
        build(index);
    }
}
