/*
 * Sets the static roundsNum, which other controllers read for round counting and the final-round
 * checks. Start defaults it to 3, the presets set 6, 12 or 20, and plus and minus step by one.
 * Every change rewrites the field's label.
 */
using UnityEngine;
using UnityEngine.UI;

public class RoundsController : MonoBehaviour
{
    public InputField roundText;
    public static int roundsNum;
    public SceneLoader load;

    public void PressBack() {
        load.LoadBackSceneQ();
    }

    public void PressBlue() {
        roundsNum = 6;
        roundText.text = roundsNum.ToString()+" rounds";
    }

    public void PressYellow() {
        roundsNum = 12;
        roundText.text = roundsNum.ToString()+" rounds";
    }

    public void PressRed() {
        roundsNum = 20;
        roundText.text = roundsNum.ToString()+" rounds";
    }

    /// <summary>
    /// Minus and plus step from the current value, including a preset value. Minus stops at 1.
    /// </summary>
    public void PressMinus() {
        if(roundsNum > 1) {
            roundsNum -= 1;
        }
        roundText.text = roundsNum.ToString()+" rounds";
    }

    public void PressAdd() {
        roundsNum += 1;
        roundText.text = roundsNum.ToString()+" rounds";
    }

    public void Next() {
        // Start always writes a label, so this blocks only when the player has emptied the field.
        if(roundText.text != "") {
            load.LoadNextScene();
        }
    }

    void Start()
    {
        roundsNum = 3;
        roundText.text = roundsNum.ToString()+" rounds";
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
