using UnityEngine;

public class FullVersionController : MonoBehaviour
{
    public SceneLoader load;

    /// <summary>
    /// Opens the paid full version's store page.
    /// </summary>
    public void GetFullVersion() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.WeltaRen.DontSayIt");
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
