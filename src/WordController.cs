/*
 * Runs one team's timed turn: it shows a random word from the chosen category, records it as
 * right, wrong or skipped, keeps the turn score, and moves on when the turn timer runs out. Words
 * come from TeamFirstController's working lists and are removed as they are drawn. A word
 * therefore comes up again only after its list empties and is refilled from
 * SelectCategoryController's full list. Skipping has a cooldown of SkipController.skipNum seconds,
 * counted down in Update.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WordController : MonoBehaviour
{
    public SceneLoader load;
    public Text timerText;
    public Text displayWord;
    public Text skipText;
    public Text scoreText;
    /// <summary>
    /// Static, so the recorded words can still be read after this scene unloads; nothing in this
    /// class clears them.
    /// </summary>
    public static List<string> playedWords = new List<string>();
    public static List<string> rightWords = new List<string>();
    public static List<string> wrongWords = new List<string>();
    public static List<string> skipWords = new List<string>();
    public static int score;
    private string matchWord;
    private int matchNum;
    /// <summary>
    /// Number of skip presses since the cooldown last ended; any value above 0 means the cooldown
    /// is running.
    /// </summary>
    private int skipReset;
    /// <summary>
    /// Counts calls to LastWord so the word on screen at time-out is recorded only once, even
    /// though Update keeps calling it each frame until the scene changes.
    /// </summary>
    private int lastNum;

    private float timeLeft;
    private float skipTimer;


    void Awake()
    {
        // Awake runs before Start, so both countdowns and the skip display are set before the
        // first word appears.
        timeLeft = TimerController.timerNum;
        skipReset = 0;
        skipTimer = SkipController.skipNum;
        skipText.text = ((int) skipTimer).ToString();

        
    }

    void Start()
    {
        

        // score is static and is reset here at the start of each turn.
        score = 0;
        lastNum = 0;

        SetupWord();
    }

    /// <summary>
    /// Picks the next word by CategoryController.mainCategory. Each branch refills its working list
    /// when it is empty, draws a random index and removes that word so it cannot come up again
    /// before the next refill. If mainCategory matches none of these strings, matchWord keeps its
    /// previous value.
    /// </summary>
    public void SetupWord()
    {
        if (CategoryController.mainCategory == "all")
        {
            if (TeamFirstController.allCategoryX.Count == 0)
            {
                TeamFirstController.allCategoryX.AddRange(SelectCategoryController.allCategory);
                // Integer Random.Range excludes its max: with Count 5 this yields index 0 to 4,
                // and with Count 1, Range(0, 1) returns 0.
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.allCategoryX.Count);
                matchWord = TeamFirstController.allCategoryX[matchNum];
                TeamFirstController.allCategoryX.RemoveAt(matchNum);
            }

            else
            {
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.allCategoryX.Count);
                matchWord = TeamFirstController.allCategoryX[matchNum];
                TeamFirstController.allCategoryX.RemoveAt(matchNum);
            }
        }

        if (CategoryController.mainCategory == "places")
        {
            if (TeamFirstController.placesCategoryX.Count == 0)
            {
                TeamFirstController.placesCategoryX.AddRange(SelectCategoryController.placesCategory);
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.placesCategoryX.Count);
                matchWord = TeamFirstController.placesCategoryX[matchNum];
                TeamFirstController.placesCategoryX.RemoveAt(matchNum);
                // The word is also removed from the shared all list (first match only, no effect
                // if absent), so a later turn that draws from all does not repeat it.
                TeamFirstController.allCategoryX.Remove(matchWord);
            }

            else
            {
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.placesCategoryX.Count);
                matchWord = TeamFirstController.placesCategoryX[matchNum];
                TeamFirstController.placesCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }
        }

        if (CategoryController.mainCategory == "people")
        {
            if (TeamFirstController.peopleCategoryX.Count == 0)
            {
                TeamFirstController.peopleCategoryX.AddRange(SelectCategoryController.peopleCategory);
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.peopleCategoryX.Count);
                matchWord = TeamFirstController.peopleCategoryX[matchNum];
                TeamFirstController.peopleCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }

            else
            {
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.peopleCategoryX.Count);
                matchWord = TeamFirstController.peopleCategoryX[matchNum];
                TeamFirstController.peopleCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }
        }

        if (CategoryController.mainCategory == "nature")
        {
            if (TeamFirstController.natureCategoryX.Count == 0)
            {
                TeamFirstController.natureCategoryX.AddRange(SelectCategoryController.natureCategory);
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.natureCategoryX.Count);
                matchWord = TeamFirstController.natureCategoryX[matchNum];
                TeamFirstController.natureCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }

            else
            {
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.natureCategoryX.Count);
                matchWord = TeamFirstController.natureCategoryX[matchNum];
                TeamFirstController.natureCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }
        }

        if (CategoryController.mainCategory == "things")
        {
            if (TeamFirstController.thingsCategoryX.Count == 0)
            {
                TeamFirstController.thingsCategoryX.AddRange(SelectCategoryController.thingsCategory);
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.thingsCategoryX.Count);
                matchWord = TeamFirstController.thingsCategoryX[matchNum];
                TeamFirstController.thingsCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }

            else
            {
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.thingsCategoryX.Count);
                matchWord = TeamFirstController.thingsCategoryX[matchNum];
                TeamFirstController.thingsCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }
        }

        if (CategoryController.mainCategory == "verbs")
        {
            if (TeamFirstController.verbsCategoryX.Count == 0)
            {
                TeamFirstController.verbsCategoryX.AddRange(SelectCategoryController.verbsCategory);
                print("hello");
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.verbsCategoryX.Count);
                matchWord = TeamFirstController.verbsCategoryX[matchNum];
                TeamFirstController.verbsCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }

            else
            {
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.verbsCategoryX.Count);
                matchWord = TeamFirstController.verbsCategoryX[matchNum];
                TeamFirstController.verbsCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }
        }

        if (CategoryController.mainCategory == "food")
        {
            if (TeamFirstController.foodCategoryX.Count == 0)
            {
                TeamFirstController.foodCategoryX.AddRange(SelectCategoryController.foodCategory);
                print("hello");
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.foodCategoryX.Count);
                matchWord = TeamFirstController.foodCategoryX[matchNum];
                TeamFirstController.foodCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }

            else
            {
                matchNum = UnityEngine.Random.Range(0, TeamFirstController.foodCategoryX.Count);
                matchWord = TeamFirstController.foodCategoryX[matchNum];
                TeamFirstController.foodCategoryX.RemoveAt(matchNum);
                TeamFirstController.allCategoryX.Remove(matchWord);
            }
        }

        // Only the screen text changes here; callers record the old word before calling, since
        // SetupWord overwrites matchWord.
        displayWord.text = matchWord;
    }

    public void SkipWord()
    {
        // Only the first press in a cooldown skips: skipReset becomes 1 and the word is saved and
        // replaced. Later presses only raise skipReset until Update ends the cooldown.
        skipReset += 1;
        if (skipReset <= 1)
        {
            skipWords.Add(matchWord);
            SetupWord();
        }
    }

    public void RightWord()
    {
        // The word must be recorded before SetupWord replaces matchWord.
        rightWords.Add(matchWord);
        SetupWord();
        score += 1;
        scoreText.text = score.ToString();
    }

    public void WrongWord()
    {
        wrongWords.Add(matchWord);
        SetupWord();
        // A wrong word costs a point, so the score can go below 0, e.g. two wrong words at the
        // start give -2.
        score -= 1;
        scoreText.text = score.ToString();
    }

    private void LastWord()
    {
        lastNum += 1;
        if (lastNum == 1)
        {
            skipWords.Add(matchWord);
        }
    }

    // Update is called once per frame
    void Update()
    {
        timeLeft -= Time.deltaTime;
        // The cast truncates toward zero, e.g. 29.7 seconds left shows 29.
        timerText.text = ((int) timeLeft).ToString() + " seconds";

        // Once under 1 second the turn ends. This can run on several frames before the scene
        // changes, which is why LastWord counts its calls in lastNum.
        if (timeLeft < 1)
        {
            LastWord();
            load.LoadNextSceneX();
        }

        // Example with skipNum 12: after a skip the counter runs down from 12. Once it drops below
        // 1, a little over 11 seconds later, skipping is allowed again and the display is back at
        // 12.
        if (skipReset > 0)
        {
            skipTimer -= Time.deltaTime;
            skipText.text = ((int) skipTimer).ToString();

            if (skipTimer < 1)
            {
                skipReset = 0;
                skipTimer = SkipController.skipNum;
                skipText.text = ((int) skipTimer).ToString();
            }
        }
    }
}
