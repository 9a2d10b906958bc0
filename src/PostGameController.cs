/*
 * Shows a turn's results and settles that turn's points for the team. Start lists the right, wrong
 * and skipped words from WordController's static lists and sets trueScore to the game score,
 * clamped at zero. It then clears those lists. AddScore and MinusScore let players adjust
 * trueScore by hand. Next adds trueScore to the playing team's total, advances the round and turn
 * counters, and loads either the winner screen or the next team's turn.
 */
using UnityEngine;
using UnityEngine.UI;

public class PostGameController : MonoBehaviour
{
    public Text rightText;
    public Text wrongText;
    public Text skipText;
    public Text scoreText;
    public static int trueScore;
    public SceneLoader load;

    public void AddScore() {
        trueScore++;
        scoreText.text = "Game Score: "+WordController.score+"\nFinal Score: "+trueScore;
    }
    public void MinusScore() {
        trueScore--;
        // Manual corrections cannot push the final score below zero.
        if (trueScore < 0) {
            trueScore = 0;
            scoreText.text = "Game Score: "+WordController.score+"\nFinal Score: "+trueScore;
        } else {
            scoreText.text = "Game Score: "+WordController.score+"\nFinal Score: "+trueScore;
        }
    }

    public void Next() {
        // teamTurn 1 to 4 maps to teamScores index 0 to 3. Any other value adds nothing.
        if (TeamFirstController.teamTurn == 1) {
            TeamNumberController.teamScores[0] = TeamNumberController.teamScores[0] + trueScore;
        }
        if (TeamFirstController.teamTurn == 2) {
            TeamNumberController.teamScores[1] = TeamNumberController.teamScores[1] + trueScore;
        }
        if (TeamFirstController.teamTurn == 3) {
            TeamNumberController.teamScores[2] = TeamNumberController.teamScores[2] + trueScore;
        }
        if (TeamFirstController.teamTurn == 4) {
            TeamNumberController.teamScores[3] = TeamNumberController.teamScores[3] + trueScore;
        }        

        // turnTrack is only read and reset here. Once it passes teamNum, a new round starts, and
        // going beyond roundsNum ends the game. For example, with 3 rounds, roundNum reaching 4
        // sets endGame.
        if (TeamFirstController.turnTrack > TeamNumberController.teamNum) {
            TeamFirstController.turnTrack = 1;
            TeamFirstController.roundNum++;
            if (TeamFirstController.roundNum > RoundsController.roundsNum) {
                TeamFirstController.endGame = 1;
            }
        }

        // Rotates the turn. With 3 teams, team 3 is followed by team 1.
        if (TeamFirstController.teamTurn == TeamNumberController.teamNum) {
            TeamFirstController.teamTurn = 1;
        } else {
            TeamFirstController.teamTurn++;
        }

        if (TeamFirstController.endGame == 1) {
            // The X variant plays the transition and loads the scene 1.5 seconds later.
            load.CallNextSceneX("3Winner");
        } else {
            load.CallNextScene("3TeamTurn");
        }
    }

    void Start()
    {
        rightText.text = "-Right-\n(" + WordController.rightWords.Count + ")\n" + string.Join("\n", WordController.rightWords.ToArray());
        wrongText.text = "-Wrong-\n(" + WordController.wrongWords.Count + ")\n" + string.Join("\n", WordController.wrongWords.ToArray());
        skipText.text = "-Skipped-\n(" + WordController.skipWords.Count + ")\n" + string.Join("\n", WordController.skipWords.ToArray());

        if(WordController.score < 0) {
            trueScore = 0;
            scoreText.text = "Game Score: "+WordController.score+"\nFinal Score: "+trueScore;
        } else {
            trueScore = WordController.score;
            scoreText.text = "Game Score: "+WordController.score+"\nFinal Score: "+trueScore;
        }

        // The word lists are static and would otherwise carry into the next turn. They are cleared
        // only after their text has been built above.
        WordController.rightWords.Clear();
        WordController.wrongWords.Clear();
        WordController.skipWords.Clear();
    }

    void Update()
    {
        
    }
}
