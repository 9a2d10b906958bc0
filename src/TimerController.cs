using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Round-length setting. WordController reads timerNum as the turn's countdown in seconds.
/// </summary>
public class TimerController : MonoBehaviour
{
    public InputField timerText;
    public static int timerNum;
    public SceneLoader load;

    // Start is called before the first frame update
    void Start()
    {
        // Resets to 30 on every load of this scene, replacing a value from an earlier game.
        timerNum = 30;
        timerText.text = timerNum.ToString() + " seconds";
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
        timerNum = 45;
        timerText.text = timerNum.ToString() + " seconds";
    }

    public void PressYellow()
    {
        timerNum = 60;
        timerText.text = timerNum.ToString() + " seconds";
    }

    public void PressRed()
    {
        timerNum = 90;
        timerText.text = timerNum.ToString() + " seconds";
    }

    public void PressMinus()
    {
        // Steps of 5 from whatever value is current, e.g. preset 60 then minus gives 55; never down
        // to 0.
        if (timerNum > 5)
        {
            timerNum -= 5;
        }
        timerText.text = timerNum.ToString() + " seconds";
    }

    public void PressAdd()
    {
        timerNum += 5;
        timerText.text = timerNum.ToString() + " seconds";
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
