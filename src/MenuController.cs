/*
 * Main-menu buttons: start and back move one build index via SceneLoader, and the how-to button
 * opens an external page.
 */
using UnityEngine;

public class MenuController : MonoBehaviour
{
    public SceneLoader load;

    public void PressStart() {
        load.LoadNextSceneQ();
    }
    public void PressBack() {
        load.LoadBackSceneQ();
    }

    public void PressHow() {
        Application.OpenURL("http://weltaren.example/dontsayit");
    }

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
