// Stand-in for Unity's UI text and scene manager; no scene files exist here.
namespace UnityEngine.UI {
    public class Text { public string text; }
}

namespace UnityEngine.SceneManagement {
    /// <summary>
    /// Loads nothing, unlike Unity.
    /// </summary>
    public static class SceneManager { public static void LoadScene(int index) { } }
}
