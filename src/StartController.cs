using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Title screen. Play moves into the setup scenes, and the other buttons open external pages.
/// </summary>
public class StartController : MonoBehaviour
{
    public SceneLoader load;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PressPlay()
    {
        load.LoadNextSceneQ();
    }

    public void PressRate()
    {
        // Application.OpenURL hands the address to the operating system to open.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.WeltaRen.DontSayIt");
    }

    public void PressMore()
    {
        Application.OpenURL("http://weltaren.com/");
    }

    public void PressDORTEREN()
    {
        Application.OpenURL("http://weltaren.com/");
    }
}
