// Stand-in for the Unity engine (UnityEngine): only the members the game's scripts call. The
// player (Player.cs) plays the engine's part: it loads scenes, runs frames and fires Invokes.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Runs the named method of this component, private ones too, after that many seconds of
        // frames.
        public void Invoke(string methodName, float time)
        {
            Player.Schedule(this, methodName, time);
        }

        public static void print(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public class GameObject
    {
        // Starts hidden, as the win object does in its scene.
        public bool activeSelf;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    // No animation is played: a trigger only starts a transition on the screen.
    public class Animator
    {
        public void SetTrigger(string name)
        {
        }
    }

    // A blank placeholder image; the name tells which one is shown.
    public class Sprite
    {
        public string name;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // min inclusive, max exclusive; min when max <= min.
        public static int Range(int min, int max)
        {
            return max <= min ? min : random.Next(min, max);
        }
    }

    public static class Time
    {
        // The length of one frame in seconds.
        public static float deltaTime = 1f / 32;
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            System.Console.WriteLine("open " + url);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text = "";
    }

    public class InputField
    {
        public string text = "";
    }

    public class Image
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Player.Load(sceneBuildIndex);
        }

        public static void LoadScene(string sceneName)
        {
            Player.Load(System.Array.IndexOf(Player.Scenes, sceneName));
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Player.Current };
        }
    }
}
