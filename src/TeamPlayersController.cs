/*
 * Collects player names team by team, in the order blue, red, green, yellow, into static lists
 * that other scenes read. The team label text doubles as the state that decides which list AddName
 * and DeleteName change. NextTeam advances that label and counts finished teams in teamCheck. Once
 * teamCheck reaches TeamNumberController.teamNum the next scene loads, so the team-count scene
 * must run first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TeamPlayersController : MonoBehaviour
{
    public SceneLoader load;
    private int teamCheck;
    public InputField inputNames;
    public Text playerNames;
    public Text team;
    /// <summary>
    /// Static so the names stay available after this scene unloads; Start clears them for each new
    /// game.
    /// </summary>
    public static List<string> blueTeam = new List<string> {};
    public static List<string> redTeam = new List<string> {};
    public static List<string> greenTeam = new List<string> {};
    public static List<string> yellowTeam = new List<string> {};

    // Start is called before the first frame update
    void Start()
    {
        blueTeam.Clear();
        redTeam.Clear();
        yellowTeam.Clear();
        greenTeam.Clear();

        teamCheck = 0;
        team.text = "blue team";
        playerNames.text = "";
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PressBack()
    {
        load.LoadBackSceneQ();
    }

    public void AddName()
    {
        // Empty input is ignored. Names are stored lower-cased, and the whole list for the current
        // team is redrawn one name per line.
        if (inputNames.text != "")
        {
            // These comparisons must match the exact label strings set in Start and NextTeam; any
            // other spelling would make every branch miss.
            if (team.text == "blue team")
            {
                blueTeam.Add(inputNames.text.ToLower());
                playerNames.text = blueTeam[0];
                playerNames.text = string.Join("\n", blueTeam.ToArray());
            }

            if (team.text == "red team")
            {
                redTeam.Add(inputNames.text.ToLower());
                playerNames.text = redTeam[0];
                playerNames.text = string.Join("\n", redTeam.ToArray());
            }

            if (team.text == "green team")
            {
                greenTeam.Add(inputNames.text.ToLower());
                playerNames.text = greenTeam[0];
                playerNames.text = string.Join("\n", greenTeam.ToArray());
            }

            if (team.text == "yellow team")
            {
                yellowTeam.Add(inputNames.text.ToLower());
                playerNames.text = yellowTeam[0];
                playerNames.text = string.Join("\n", yellowTeam.ToArray());
            }

            inputNames.text = "";
        }
    }

    /// <summary>
    /// Removes the most recently added name of the team currently shown and redraws the list, e.g.
    /// blue [ana, bo] becomes [ana].
    /// </summary>
    public void DeleteName()
    {
        if (team.text == "blue team")
        {
            if (blueTeam.Count > 0)
            {
                blueTeam.RemoveAt(blueTeam.Count - 1);
            }

            if (blueTeam.Count == 0)
            {
                playerNames.text = "";
            }

            else
            {
                playerNames.text = blueTeam[0];
                playerNames.text = string.Join("\n", blueTeam.ToArray());
            }
        }

        if (team.text == "red team")
        {
            // On an empty list the display is cleared and the method returns, skipping the
            // remaining team checks.
            if (redTeam.Count == 0)
            {
                playerNames.text = "";
                return;
            }

            redTeam.RemoveAt(redTeam.Count - 1);
            playerNames.text = string.Join("\n", redTeam.ToArray());
        }

        if (team.text == "green team")
        {
            if (greenTeam.Count == 0)
            {
                playerNames.text = "";
                return;
            }

            greenTeam.RemoveAt(greenTeam.Count - 1);
            playerNames.text = string.Join("\n", greenTeam.ToArray());
        }

        if (team.text == "yellow team")
        {
            if (yellowTeam.Count == 0)
            {
                playerNames.text = "";
                return;
            }

            yellowTeam.RemoveAt(yellowTeam.Count - 1);
            playerNames.text = string.Join("\n", yellowTeam.ToArray());
        }
    }

    public void NextTeam()
    {
        // teamCheck counts teams confirmed so far. It is raised first and stepped back if the team
        // just shown has no names, so the label stays on that team.
        teamCheck += 1;
        playerNames.text = "";

        if (teamCheck == 1)
        {
            if (blueTeam.Count == 0)
            {
                teamCheck -= 1;
                playerNames.text = "Enter at least 2 players for this team!";
            }

            else
            {
                team.text = "red team";
            }
            
        }

        else if (teamCheck == 2)
        {
            if (redTeam.Count == 0)
            {
                teamCheck -= 1;
                playerNames.text = "Enter at least 2 players for this team";
            }
            else
            {
                team.text = "green team";
            }    
        }    

        else if (teamCheck == 3)
        {
            if (greenTeam.Count == 0)
            {
                teamCheck -= 1;
                playerNames.text = "Enter at least 2 players for this team";
            }
            else
            {
                team.text = "yellow team";
            }     
        }

        else if (teamCheck == 4)
        {
            if (yellowTeam.Count == 0)
            {
                teamCheck -= 1;
                playerNames.text = "Enter at least 2 players for this team";
            }
        }

        inputNames.text = "";

        // Example with teamNum 2: blue has names, so teamCheck becomes 1 and the label becomes
        // red. Red has names, so teamCheck becomes 2, which equals teamNum, and the next scene
        // loads. With 4 teams the yellow step has no label to move to, and only this check ends
        // the scene.
        if (teamCheck == TeamNumberController.teamNum)
        {
            load.LoadNextScene();
        }
    }
}
