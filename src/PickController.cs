/*
 * Lets players choose the category for the final round by cycling through the selected categories.
 * Start copies SelectCategoryController.selectCategory without "pick", and Skip steps through that
 * copy. Each step writes the raw name to CategoryController.mainCategory before "places" or
 * "people" is swapped for its display label. Next moves on to the rules scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PickController : MonoBehaviour
{
    public SceneLoader load;
    public Text categoryText;
    private List<string> pickCategory = new List<string>();
    private int categoryNum;

    public void Skip() {
        categoryNum++;
        // Wraps around past the end. With 3 categories, index 3 exceeds 2 and goes back to 0.
        if (categoryNum > pickCategory.Count-1) {
            categoryNum = 0;
            categoryText.text = pickCategory[categoryNum];
            CategoryController.mainCategory = pickCategory[categoryNum];
        } else {
            categoryText.text = pickCategory[categoryNum];
            CategoryController.mainCategory = pickCategory[categoryNum];
        }
        
        if (categoryText.text == "places") {
            categoryText.text = "free pack 1";
        }

        if (categoryText.text == "people") {
            categoryText.text = "free pack 2";
        }
    }

    public void Next() {
        load.CallNextScene("3Rules");
    }

    void Start()
    {
        pickCategory.Clear();
        pickCategory.AddRange(SelectCategoryController.selectCategory);
        // List.Remove drops only the first "pick".
        pickCategory.Remove("pick");
        categoryNum = 0;
        // At least one category besides "pick" must remain, or index 0 is out of range.
        categoryText.text = pickCategory[categoryNum];
        CategoryController.mainCategory = pickCategory[categoryNum];

        if (categoryText.text == "places") {
            categoryText.text = "free pack 1";
        }

        if (categoryText.text == "people") {
            categoryText.text = "free pack 2";
        }
    }

    void Update()
    {
        
    }
}
