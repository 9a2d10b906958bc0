using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Settings screen for the skip cooldown. WordController reads the static skipNum as the number of
/// seconds after a skip before another skip is accepted.
/// </summary>
public class SkipController : MonoBehaviour
{
    public SceneLoader load;
    public static int skipNum;
    public InputField timerText;

    // Start is called before the first frame update
    void Start()
    {
        // Resets to 12 on every load of this scene, so a value from an earlier game is replaced.
        skipNum = 12;
        timerText.text = skipNum.ToString() + " seconds";
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PressBack()
    {
        load.LoadBackSceneQ();
    }

    public void PressBlue()
    {
        skipNum = 15;
        timerText.text = skipNum.ToString() + " seconds";
    }

    public void PressYellow()
    {
        skipNum = 25;
        timerText.text = skipNum.ToString() + " seconds";
    }

    public void PressRed()
    {
        skipNum = 40;
        timerText.text = skipNum.ToString() + " seconds";
    }

    public void PressMinus()
    {
        // Steps of 5 from whatever value is current, e.g. preset 25 then minus gives 20; never down
        // to 0.
        if (skipNum > 5)
        {
            skipNum -= 5;
        }
        timerText.text = skipNum.ToString() + " seconds";
    }

    public void PressAdd()
    {
        skipNum += 5;
        timerText.text = skipNum.ToString() + " seconds";
    }

    public void Next()
    {
        // The field is editable, so a player can clear it; an empty field blocks moving on.
        if (timerText.text != "")
        {
            load.LoadNextScene();
        }
    }
}
