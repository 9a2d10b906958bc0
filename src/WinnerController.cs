/*
 * Shows the final scores and names the winning team or a tie, then reveals the win object after
 * five seconds. Scores come from TeamNumberController.teamScores and are copied into winners so
 * LINQ's Max can find the top score.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class WinnerController : MonoBehaviour
{
    public Text teamscoreText;
    public Text winnerText;
    public GameObject win;
    private int count;
    private int winCheck;
    public static List<int> winners = new List<int> {};
    public SceneLoader load;

    // Start is called before the first frame update
    void Start()
    {
        // Invoke calls Show by name after 5 seconds while the rest of Start continues; renaming
        // Show would stop the reveal without a compile error.
        Invoke("Show", 5.0f);
        winners.Clear();

        if (TeamNumberController.teamNum == 2)
        {
            teamscoreText.text = "blue team: " + TeamNumberController.teamScores[0].ToString() + "\nred team: " + TeamNumberController.teamScores[1].ToString();
            winners.Add(TeamNumberController.teamScores[0]);
            winners.Add(TeamNumberController.teamScores[1]);
        }

        if (TeamNumberController.teamNum == 3)
        {
            teamscoreText.text = "blue team: " + TeamNumberController.teamScores[0].ToString() + "\nred team: " + TeamNumberController.teamScores[1].ToString() + "\ngreen team: " + TeamNumberController.teamScores[2].ToString();
            winners.Add(TeamNumberController.teamScores[0]);
            winners.Add(TeamNumberController.teamScores[1]);
            winners.Add(TeamNumberController.teamScores[2]);
        }

        if (TeamNumberController.teamNum == 4)
        {
            teamscoreText.text = "blue team: " + TeamNumberController.teamScores[0].ToString() + "\nred team: " + TeamNumberController.teamScores[1].ToString() + "\ngreen team: " + TeamNumberController.teamScores[2].ToString() + "\nyellow team: " + TeamNumberController.teamScores[3].ToString();
            winners.Add(TeamNumberController.teamScores[0]);
            winners.Add(TeamNumberController.teamScores[1]);
            winners.Add(TeamNumberController.teamScores[2]);
            winners.Add(TeamNumberController.teamScores[3]);
        }

        // Counts how many teams share the top score: scores 4, 7, 7 give 2 and a tie, while 4, 7,
        // 2 give 1.
        int winCheck = 0;
        foreach (int i in winners)
        {
            if (i == winners.Max())
            {
                winCheck += 1;
            }
        }

        // Returning here keeps the team checks below from overwriting the tie message.
        if (winCheck > 1)
        {
            winnerText.text = "it is a tie! close game!";
            return;
        }

        // Past the tie check exactly one score equals the maximum, so exactly one of these
        // branches writes the text.
        if (TeamNumberController.teamScores[0] == winners.Max())
        {
            winnerText.text = "blue team wins with \n" + TeamNumberController.teamScores[0].ToString() + " points!";
        }

        if (TeamNumberController.teamScores[1] == winners.Max())
        {
            winnerText.text = "red team wins with \n" + TeamNumberController.teamScores[1].ToString() + " points!";
        }

        // The teamNum test comes first so index 2 or 3 is read only when that many scores exist;
        // && skips the list access otherwise.
        if (TeamNumberController.teamNum > 2 && TeamNumberController.teamScores[2] == winners.Max())
        {
            winnerText.text = "green team wins with \n" + TeamNumberController.teamScores[2].ToString() + " points!";
        }

        if (TeamNumberController.teamNum > 3 && TeamNumberController.teamScores[3] == winners.Max())
        {
            winnerText.text = "yellow team wins with \n" + TeamNumberController.teamScores[3].ToString() + " points!";
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Next()
    {
        load.CallNextScene("1Menu");
    }

    void Show()
    {
        win.SetActive(true);
    }
    
}
