/*
 * Shows who describes this turn before play begins. Start takes the current team's per-team cursor
 * in TeamFirstController, wraps it to the first player once it equals the team's size, shows that
 * player, and advances the cursor so the next turn gets the following player. On the final round
 * the name is replaced by an open prompt. Next plays the "end" transition and loads the next build
 * index 1.5 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class RulesController : MonoBehaviour
{
    public SceneLoader load;
    public Text rules;
    public Text describer;
    public Text button;
    private int cycle;
    public Animator transitionAnim;

    public void Next() {
        transitionAnim.SetTrigger("end");
        // Invoke finds the method by name, so this string must stay equal to Scene's name.
        Invoke("Scene", 1.5f);
    }

    void Scene() {
        load.LoadNextScene();
    }

    void Start()
    {
        button.text = "start!";
        cycle = 0;

        // teamTurnPlayer 1, 2, 3 and 4 select the blue, red, green and yellow teams respectively.
        if (TeamTurnController.teamTurnPlayer == 1) {
            // Example: with 2 blue players, a cursor of 2 resets to 0, player 0 is shown, and the
            // cursor becomes 1.
            if (TeamFirstController.bluePlayerT == TeamPlayersController.blueTeam.Count) {
                TeamFirstController.bluePlayerT = 0;
                describer.text = TeamPlayersController.blueTeam[TeamFirstController.bluePlayerT] + "'s is describing";
                TeamFirstController.bluePlayerT++;
            } else {
                describer.text = TeamPlayersController.blueTeam[TeamFirstController.bluePlayerT] + "'s is describing";   
                TeamFirstController.bluePlayerT++;
            }
        }

        if (TeamTurnController.teamTurnPlayer == 2) {
            if (TeamFirstController.redPlayerT == TeamPlayersController.redTeam.Count) {
                TeamFirstController.redPlayerT = 0;
                describer.text = TeamPlayersController.redTeam[TeamFirstController.redPlayerT] + "'s is describing";
                TeamFirstController.redPlayerT++;
            } else {
                describer.text = TeamPlayersController.redTeam[TeamFirstController.redPlayerT] + "'s is describing";   
                TeamFirstController.redPlayerT++;
            }
        }

        if (TeamTurnController.teamTurnPlayer == 3) {
            if (TeamFirstController.greenPlayerT == TeamPlayersController.greenTeam.Count) {
                TeamFirstController.greenPlayerT = 0;
                describer.text = TeamPlayersController.greenTeam[TeamFirstController.greenPlayerT] + "'s is describing";
                TeamFirstController.greenPlayerT++;
            } else {
                describer.text = TeamPlayersController.greenTeam[TeamFirstController.greenPlayerT] + "'s is describing";   
                TeamFirstController.greenPlayerT++;
            }
        }

        if (TeamTurnController.teamTurnPlayer == 4) {
            if (TeamFirstController.yellowPlayerT == TeamPlayersController.yellowTeam.Count) {
                TeamFirstController.yellowPlayerT = 0;
                describer.text = TeamPlayersController.yellowTeam[TeamFirstController.yellowPlayerT] + "'s is describing";
                TeamFirstController.yellowPlayerT++;
            } else {
                describer.text = TeamPlayersController.yellowTeam[TeamFirstController.yellowPlayerT] + "'s is describing";   
                TeamFirstController.yellowPlayerT++;
            }
        }

        // Overrides the name on the final round, after the cursor has already been advanced.
        if (TeamFirstController.roundNum == RoundsController.roundsNum) {
            describer.text = "Pick any person to describe!";
        }
    }

    void Update()
    {
        
    }
}
