/*
 * Handles scene navigation. Q methods load at once, either the adjacent build index or sceneName.
 * X methods trigger "end" on transitionAnim and Invoke their Q method after 1.5 seconds, while the
 * plain variants call Q directly. FullVersion stores the current build index so BackFullVersion
 * can return to it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public Animator transitionAnim;
    private string sceneName;
    /// <summary>
    /// Static so the value survives the scene load that destroys this instance.
    /// </summary>
    public static int FVScene;

    public void BackFullVersion() {
        SceneManager.LoadScene(FVScene);
    }

    public void FullVersion() {
        FVScene = SceneManager.GetActiveScene().buildIndex;
        SceneManager.LoadScene("FullVersion");
    }

    public void LoadNextScene() {
        LoadNextSceneQ();
    }

    public void LoadNextSceneX() {
        transitionAnim.SetTrigger("end");
        Invoke("LoadNextSceneQ", 1.5f);
    }

    public void LoadNextSceneQ() {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void LoadBackScene() {
        LoadBackSceneQ();
    }

    public void LoadBackSceneX() {
        transitionAnim.SetTrigger("end");
        Invoke("LoadBackSceneQ", 1.5f);
    }

    public void LoadBackSceneQ() {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 1);
    }

    public void CallNextScene(string scene) {
        sceneName = scene;
        // CallNextSceneQ reads the field, so it has to be set first.
        CallNextSceneQ();
    }

    public void CallNextSceneX(string scene) {
        transitionAnim.SetTrigger("end");
        Invoke("CallNextSceneQ", 1.5f);
        // Assigning after Invoke still works, because the Q call runs 1.5 seconds later.
        sceneName = scene;
    }

    public void CallNextSceneQ() {
        SceneManager.LoadScene(sceneName);
    }

    public void AnimationScene() {
        transitionAnim.SetTrigger("end");
    }

    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
