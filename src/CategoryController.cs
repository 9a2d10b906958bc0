/*
 * Chooses and shows the category for the current round. Start draws a random entry from
 * TeamFirstController.playCategory and removes it, refilling that list from
 * SelectCategoryController.selectCategory when it runs out, and forces "pick" on the final round.
 * The drawn name is shown and then invoked by name, which sets the static mainCategory. Next sends
 * "pick" to its own scene and everything else to the next build index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CategoryController : MonoBehaviour
{
    public SceneLoader load;
    public Text categoryText;
    public static string[] setCategory = new string[]{};
    public static string mainCategory;
    public Sprite[] spriteList;
    private int matchNum;
    private string matchWord;
    public static List<string> playWords = new List<string>();

    private void all() {
        mainCategory = "all";
    }

    private void places() {
        mainCategory = "places";
    }
    private void people() {
        mainCategory = "people";
    }    
    private void things() {
        mainCategory = "things";
    }
    private void nature() {
        mainCategory = "nature";
    }
    private void verbs() {
        mainCategory = "verbs";
    }
    private void food() {
        mainCategory = "food";
    }
    private void pick() {
        mainCategory = "pick";
        categoryText.text = "pick a category!";
    }

    public void Next() {
        // "pick" leads to the "3Pick" scene, where players choose the category themselves.
        if (mainCategory == "pick") {
            load.CallNextScene("3Pick");
        } else {
            load.LoadNextScene();
        }
    }

    private void resetCategory() {
        if (TeamFirstController.playCategory.Count == 0) {
            TeamFirstController.playCategory.AddRange(SelectCategoryController.selectCategory);
            // After the refill the list is no longer empty, so this second call takes the else
            // branch and draws a word.
            resetCategory();
        } else {
            // The integer overload of Random.Range excludes its upper bound. With 4 entries it
            // returns 0 to 3, so matchNum is always a valid index.
            matchNum = Random.Range(0,TeamFirstController.playCategory.Count);
            matchWord = TeamFirstController.playCategory[matchNum];
            TeamFirstController.playCategory.RemoveAt(matchNum);
        }

        if (TeamFirstController.roundNum == RoundsController.roundsNum) {
            matchWord = "pick";
        }

        if (categoryText.text == "places") {
            categoryText.text = "free pack 1";
        }

        if (categoryText.text == "people") {
            categoryText.text = "free pack 2";
        }
    }

    void Start()
    {
        resetCategory();
        categoryText.text = matchWord;
        // Invoke calls the private method whose name equals the text. For example, "food" runs
        // food(). This has to happen before the relabelling below, because the display labels
        // match no method.
        Invoke(categoryText.text, 0f);

        if (categoryText.text == "places") {
            categoryText.text = "free pack 1";
        }

        if (categoryText.text == "people") {
            categoryText.text = "free pack 2";
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
