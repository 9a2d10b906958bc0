/*
 * Records how many teams will play and creates one zero score per team in a static list. Later
 * scenes index that list by team number minus one.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamNumberController : MonoBehaviour
{
    public SceneLoader load;
    public static int teamNum;
    public static List<int> teamScores = new List<int> {};

    // Start is called before the first frame update
    void Start()
    {
        // teamScores is static and survives scene loads, so without this clear a second game would
        // append its zeros after the old scores. teamNum stays 2 until a button is pressed.
        teamScores.Clear();
        teamNum = 2;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PressBack()
    {
        load.LoadBackSceneQ();
    }

    public void TwoTeam()
    {
        teamNum = 2;
        teamScores.Add(0);
        teamScores.Add(0);
        print(teamNum);
        load.LoadNextScene();
    }

    public void ThreeTeam()
    {
        teamNum = 3;
        teamScores.Add(0);
        teamScores.Add(0);
        teamScores.Add(0);
        print(teamNum);
        load.LoadNextScene();
    }

    public void FourTeam()
    {
        teamNum = 4;
        teamScores.Add(0);
        teamScores.Add(0);
        teamScores.Add(0);
        teamScores.Add(0);
        print(teamNum);
        load.LoadNextScene();
    }
}
