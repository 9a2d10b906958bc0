/*
 * Starts a new game: it resets the shared round, turn and per-team counters, refills the working
 * word lists from the full category lists, and randomly picks which team opens. Everything it sets
 * is static, so the later turn and word scenes read it after this scene is gone. The team-count
 * scene must set TeamNumberController.teamNum before this scene, because the random draw uses it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TeamFirstController : MonoBehaviour
{
    public Text teamText;
    /// <summary>
    /// Team number 1 to 4 in the order blue, red, green, yellow; teamTurn and TeamTurnController
    /// use the same numbering.
    /// </summary>
    public static int teamFirst;
    public static int teamTurn;
    public static int roundNum;
    public static int turnTrack;
    public SceneLoader load;
    public static int endGame;

    public static int bluePlayerT = 0;
    public static int redPlayerT = 0;
    public static int greenPlayerT = 0;
    public static int yellowPlayerT = 0;


    public static List<string> placesCategoryX = new List<string>();
    public static List<string> peopleCategoryX = new List<string>();
    public static List<string> natureCategoryX = new List<string>();
    public static List<string> thingsCategoryX = new List<string>();
    public static List<string> verbsCategoryX = new List<string>();
    public static List<string> foodCategoryX = new List<string>();
    public static List<string> allCategoryX = new List<string>();
    public static List<string> playCategory = new List<string>();

    // Start is called before the first frame update
    void Start()
    {
        // Static fields outlive the scene, so these resets keep a second game from inheriting the
        // first game's round, turn and end counts.
        roundNum = 1;
        turnTrack = 1;
        endGame = 0;
        bluePlayerT = 0;
        redPlayerT = 0;
        greenPlayerT = 0;
        yellowPlayerT = 0;

        // The X lists are working copies that words are removed from as they are drawn. The
        // SelectCategoryController lists stay whole so the copies can be refilled later.
        // Emptied first, so a new game holds each word and category once.
        placesCategoryX.Clear();
        peopleCategoryX.Clear();
        natureCategoryX.Clear();
        thingsCategoryX.Clear();
        verbsCategoryX.Clear();
        foodCategoryX.Clear();
        allCategoryX.Clear();
        playCategory.Clear();
        placesCategoryX.AddRange(SelectCategoryController.placesCategory);
        peopleCategoryX.AddRange(SelectCategoryController.peopleCategory);
        natureCategoryX.AddRange(SelectCategoryController.natureCategory);
        thingsCategoryX.AddRange(SelectCategoryController.thingsCategory);
        verbsCategoryX.AddRange(SelectCategoryController.verbsCategory);
        foodCategoryX.AddRange(SelectCategoryController.foodCategory);

        allCategoryX.AddRange(SelectCategoryController.allCategory);

        // Holds the categories chosen for this game, copied from the selection scene's list.
        playCategory.AddRange(SelectCategoryController.selectCategory);

        // Integer Random.Range excludes its max, hence the + 1: with teamNum 3 this gives 1, 2 or
        // 3, so only teams that exist can be chosen.
        teamFirst = UnityEngine.Random.Range(1, TeamNumberController.teamNum + 1);

        if (teamFirst == 1)
        {
            teamText.text = "blue team \nis going first!";
            teamTurn = 1;
        }

        if (teamFirst == 2)
        {
            teamText.text = "red team \nis going first!";
            teamTurn = 2;
        }

        if (teamFirst == 3)
        {
            teamText.text = "green team \nis going first!";
            teamTurn = 3;
        }

        if (teamFirst == 4)
        {
            teamText.text = "yellow team \nis going first!";
            teamTurn = 4;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PressBack()
    {
        load.LoadBackSceneQ();
    }

    public void Next()
    {
        load.LoadNextScene();
        
    }
}
