/*
 * Shows the between-turns screen: the current scores, whose turn it is and the round number, all
 * read from statics set in earlier scenes. Each load raises TeamFirstController.turnTrack by one.
 * It also copies the current team into teamTurnPlayer and lastCat for later scenes to read.
 */
using UnityEngine;
using UnityEngine.UI;

public class TeamTurnController : MonoBehaviour
{
    public Text teamText;
    public SceneLoader load;
    public Text roundText;
    public Text scoresText;
    public Text endText;
    public static int teamTurnPlayer;
    public static int lastCat;
    private int endGame;

    public static string blueLast;
    public static string redLast;
    public static string greenLast;
    public static string yellowLast;

    // Start is called before the first frame update
    void Start()
    {
        // teamScores holds one entry per team, so each branch reads only indices that exist for
        // that team count.
        if (TeamNumberController.teamNum == 2)
        {
            scoresText.text = "blue team: " + TeamNumberController.teamScores[0].ToString() + "\nred team: " + TeamNumberController.teamScores[1].ToString();
        }

        if (TeamNumberController.teamNum == 3)
        {
            scoresText.text = "blue team: " + TeamNumberController.teamScores[0].ToString() + "\nred team: " + TeamNumberController.teamScores[1].ToString() + "\ngreen team: " + TeamNumberController.teamScores[2].ToString();
        }

        if (TeamNumberController.teamNum == 4)
        {
            scoresText.text = "blue team: " + TeamNumberController.teamScores[0].ToString() + "\nred team: " + TeamNumberController.teamScores[1].ToString() + "\ngreen team: " + TeamNumberController.teamScores[2].ToString() + "\nyellow team: " + TeamNumberController.teamScores[3].ToString();
        }

        // This runs once per load of the scene, so turnTrack counts the turn screens shown in this
        // game, starting from the 1 set at game start.
        TeamFirstController.turnTrack += 1;

        if (TeamFirstController.teamTurn == 1)
        {
            teamText.text = "blue team's turn" + "\n\n";
            teamTurnPlayer = 1;
            lastCat = 1;
        }

        if (TeamFirstController.teamTurn == 2)
        {
            teamText.text = "red team's turn" + "\n\n";
            teamTurnPlayer = 2;
            lastCat = 2;
        }

        if (TeamFirstController.teamTurn == 3)
        {
            teamText.text = "green team's turn" + "\n\n";
            teamTurnPlayer = 3;
            lastCat = 3;
        }

        if (TeamFirstController.teamTurn == 4)
        {
            teamText.text = "yellow team's turn" + "\n\n";
            teamTurnPlayer = 4;
            lastCat = 4;
        }

        // roundNum can pass the configured number of rounds, and the display is capped there, e.g.
        // roundsNum 3 and roundNum 4 show Round 3/3.
        if (TeamFirstController.roundNum > RoundsController.roundsNum)
        {
            roundText.text = "Round " + RoundsController.roundsNum + "/" + RoundsController.roundsNum.ToString();
        }

        else
        {
            roundText.text = "Round " + TeamFirstController.roundNum + "/" + RoundsController.roundsNum.ToString();
        }   
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Two-press confirmation: the first press only asks, and the second opens the winner scene.
    /// endGame is an instance field starting at 0, so the count restarts each time this scene
    /// loads; presses after the second do nothing.
    /// </summary>
    public void PressEnd()
    {
        endGame += 1;
        if (endGame == 1)
        {
            endText.text = "sure?";
        }

        if (endGame == 2)
        {
            load.CallNextScene("3Winner");
        }
    }

    public void Next()
    {
        load.LoadNextSceneX();
    }
}
