/*
 * Plays the game from end to end through Player.Play, typing lines as a person would, and checks
 * the screen text that Player.Screen builds: the scene name in brackets, then one "  field: value"
 * line per field, with newlines escaped as \n. The game keeps its state in static fields, so the
 * constructor redirects the console, empties the static word lists and reloads the title scene
 * before each test, and the assembly attribute stops tests from running side by side. Helpers
 * chain the usual screens together: ToCategories, ToRules, PlayTurn and ToWords. Where the game
 * draws at random (the first team, categories, words), tests read back what was drawn, or repeat
 * the draw and check the whole set of results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the player on the title screen and plays typed lines, as a player does.
public class GameTests
{
    /// <summary>
    /// The order matches team numbers: team n (counted from 1) is Colours[n - 1], so team 2's
    /// players are red1 and red2.
    /// </summary>
    static readonly string[] Colours = { "blue", "red", "green", "yellow" };
    /// <summary>
    /// Holds everything the game prints during the test: ad lines, "open" lines and exceptions that
    /// Player.Call catches. Tests search it with Contains or EndsWith.
    /// </summary>
    readonly StringWriter console = new StringWriter();

    public GameTests()
    {
        // This must happen before Load(0), so that the title scene's ad setup prints into this
        // test's writer. The ads test compares the whole writer for equality.
        Console.SetOut(console);
        // A turn that an earlier test left unfinished keeps its words here; a new run has none.
        WordController.rightWords.Clear();
        WordController.wrongWords.Clear();
        WordController.skipWords.Clear();
        // Sets Current back to the title scene and clears pending Invokes, so no test starts on
        // the scene an earlier test left.
        Player.Load(0);
    }

    // Plays the typed lines and returns the screen the last one leaves.
    string Play(params string[] lines)
    {
        // Stays null when no lines are given, as when ToCategories has no round buttons to press.
        string screen = null;
        foreach (string line in lines)
        {
            screen = Player.Play(line);
        }
        return screen;
    }

    static string Shown(string screen, string field)
    {
        // Skips the two spaces, the name, the colon and the space: for "  categoryText: all" that
        // is 12 + 4 = 16 characters, leaving "all". First throws if the field is not on the
        // screen.
        return screen.Split('\n').First(line => line.StartsWith("  " + field + ": ")).Substring(field.Length + 4);
    }

    // From the title to the category screen: two players a team named after it (blue1, blue2, ...),
    // the given buttons on the rounds screen, and the timer and skip screens as they start.
    void ToCategories(string teams, params string[] roundButtons)
    {
        // teams is the button name (TwoTeam, ThreeTeam or FourTeam). The Take below reads the team
        // count that this press has just set.
        Play("PressPlay", "PressStart", teams);
        foreach (string colour in Colours.Take(TeamNumberController.teamNum))
        {
            // Two names per team give each team a describer named colour1 and one named colour2,
            // which the turn order test expects to alternate.
            Play("type inputNames " + colour + "1", "AddName", "type inputNames " + colour + "2", "AddName", "NextTeam");
        }
        Play(roundButtons);
        // These leave the timer and skip screens at their start values: 30 seconds and 12 seconds.
        Play("Next", "Next", "Next");
    }

    // From the turn screen through the category (and the pick screen, if drawn) to the rules.
    string ToRules()
    {
        // Goes from the turn screen to the category screen, waits 2 seconds (64 frames of 1/32 s),
        // then presses Next.
        string rules = Play("Next", "wait 2", "Next");
        // When "pick" is drawn, Next leaves the pick screen on the category it shows.
        return rules.StartsWith("[3Pick]") ? Play("Next") : rules;
    }

    // From the turn screen through the category, the rules and the words (pressing the given
    // buttons) to the review once time runs out. Returns the rules screen.
    string PlayTurn(params string[] buttons)
    {
        string rules = ToRules();
        Play("Next", "wait 2");
        Play(buttons);
        // With the default 30-second timer, 31 seconds of frames (992 frames) is long enough for
        // the turn to end on the review screen.
        Assert.StartsWith("[3PostGame]", Play("wait 31"));
        return rules;
    }

    // One round, so every category draw is "pick": from the categories to the word screen with the
    // category that Skip reaches on the pick screen after "all".
    string ToWords(string category)
    {
        // Two minus steps from the start value of 3 leave 1 round.
        ToCategories("TwoTeam", "PressMinus", "PressMinus");
        // In order: the category button, then Next to the first-team screen, the turn screen and
        // the category screen; a 2-second wait, then Next to the pick screen; one Skip to the
        // first picked category, then Next to the rules and Next to start the turn.
        Play(category, "Next", "Next", "Next", "wait 2", "Next", "Skip", "Next", "Next");
        return Play("wait 2");
    }

    [Fact]
    public void TitlePlayGoesToTheMenuAndItsButtonsOpenPages()
    {
        Play("PressRate", "PressMore", "PressDORTEREN");
        // The three pages open in the order the buttons were pressed.
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.WeltaRen.DontSayIt\nopen http://weltaren.com/\nopen http://weltaren.com/", console.ToString());
        // The menu scene has no Text, InputField, GameObject or Image fields, so its screen is
        // only its name.
        Assert.Equal("[1Menu]\n", Play("PressPlay"));
    }

    [Fact]
    public void MenuStartsBacksAndOpensHowToPlay()
    {
        Play("PressPlay", "PressHow");
        Assert.Contains("open http://weltaren.example/dontsayit", console.ToString());
        // PressBack goes from the menu to the title screen.
        Assert.Equal("[0Start]\n", Play("PressBack"));
        Assert.Equal("[2TeamNumber]\n", Play("PressPlay", "PressStart"));
    }

    [Fact]
    public void TeamCountGivesEachTeamAZeroScoreSlot()
    {
        Assert.StartsWith("[2TeamPlayers]", Play("PressPlay", "PressStart", "ThreeTeam"));
        // Choosing the team count sizes the static score array and fills it with zeros. Going back
        // and choosing four teams makes a new four-slot array.
        Assert.Equal(new[] { 0, 0, 0 }, TeamNumberController.teamScores);
        Play("PressBack", "FourTeam");
        Assert.Equal(4, TeamNumberController.teamNum);
        Assert.Equal(new[] { 0, 0, 0, 0 }, TeamNumberController.teamScores);
        Assert.Equal("[1Menu]\n", Play("PressBack", "PressBack"));
    }

    [Fact]
    public void PlayerNamesAreAddedLowercasedTeamByTeam()
    {
        string screen = Play("PressPlay", "PressStart", "FourTeam");
        foreach (string colour in Colours)
        {
            // The upper-case name is typed on purpose: the assertion below checks that it is
            // stored in lower case and that the input field is emptied.
            screen = Play("type inputNames " + colour.ToUpper(), "AddName", "type inputNames Two", "AddName");
            Assert.Contains("  inputNames: \n  playerNames: " + colour + "\\ntwo\n  team: " + colour + " team\n", screen);
            // DeleteName removes the name added last, so only the colour name is left.
            Assert.Contains("  playerNames: " + colour + "\n", Play("DeleteName"));
            screen = Play("NextTeam");
        }
        Assert.StartsWith("[2Rounds]", screen);
        // Each team's static array keeps the names left when NextTeam was pressed.
        Assert.Equal(new[] { "blue" }, TeamPlayersController.blueTeam);
        Assert.Equal(new[] { "red" }, TeamPlayersController.redTeam);
        Assert.Equal(new[] { "green" }, TeamPlayersController.greenTeam);
        Assert.Equal(new[] { "yellow" }, TeamPlayersController.yellowTeam);
    }

    [Fact]
    public void EmptyTeamIsRefusedWithItsMessage()
    {
        Play("PressPlay", "PressStart", "FourTeam");
        for (int team = 0; team < 4; team++)
        {
            string screen = Play("NextTeam");
            // The expected message ends with "!" only for the first team.
            Assert.Contains("  playerNames: Enter at least 2 players for this team" + (team == 0 ? "!" : "") + "\n  team: " + Colours[team] + " team\n", screen);
            // Deleting on an empty team only clears the display.
            Assert.Contains("  playerNames: \n", Play("DeleteName"));
            // A single name is enough for NextTeam to move on here.
            Play("type inputNames Ann", "AddName", "NextTeam");
        }
        // Screen reads the current scene without running a frame.
        Assert.StartsWith("[2Rounds]", Player.Screen());
        // Nothing that Player.Call caught and printed may appear during this walk.
        Assert.DoesNotContain("Exception", console.ToString());
    }

    // A settings screen: its start value, the blue, red and yellow presets, minus and plus one step
    // from yellow, then Next to the given screen.
    void CheckSettings(string screen, string field, int[] values, string next)
    {
        // The rounds screen shows "rounds". The timer and skip screens both use a field named
        // timerText and show "seconds".
        string unit = field == "roundText" ? " rounds" : " seconds";
        Assert.Contains("  " + field + ": " + values[0] + unit + "\n", screen);
        Assert.Contains("  " + field + ": " + values[1] + unit + "\n", Play("PressBlue"));
        Assert.Contains("  " + field + ": " + values[2] + unit + "\n", Play("PressRed"));
        Assert.Contains("  " + field + ": " + values[3] + unit + "\n", Play("PressYellow"));
        // Minus then Add returns to the yellow preset: for rounds, 12 becomes 11 and then 12
        // again.
        Assert.Contains("  " + field + ": " + values[4] + unit + "\n", Play("PressMinus"));
        Assert.Contains("  " + field + ": " + values[3] + unit + "\n", Play("PressAdd"));
        Assert.StartsWith(next, Play("Next"));
    }

    [Fact]
    public void RoundsStartAtThreeWithPresetsAndSteps()
    {
        string screen = Play("PressPlay", "PressStart", "TwoTeam", "type inputNames Ann", "AddName", "NextTeam", "type inputNames Bo", "AddName", "NextTeam");
        // Rounds: start 3, blue 6, red 20, yellow 12, and 11 after one minus step.
        CheckSettings(screen, "roundText", new[] { 3, 6, 20, 12, 11 }, "[2Timer]");
        // The value shown when Next was pressed is kept in the static field.
        Assert.Equal(12, RoundsController.roundsNum);
        // From the timer screen, two Backs go back through the rounds screen to the team players
        // screen.
        Assert.StartsWith("[2TeamPlayers]", Play("PressBack", "PressBack"));
    }

    [Fact]
    public void TimerStartsAtThirtyWithPresetsAndStepsOfFive()
    {
        ToCategories("TwoTeam");
        // From the category screen, Back reaches the skip screen and PressBack reaches the timer
        // screen. Steps are 5 seconds, so 60 becomes 55.
        CheckSettings(Play("Back", "PressBack"), "timerText", new[] { 30, 45, 90, 60, 55 }, "[2Skip]");
        Assert.Equal(60, TimerController.timerNum);
    }

    [Fact]
    public void SkipCooldownStartsAtTwelveWithPresetsAndStepsOfFive()
    {
        ToCategories("TwoTeam");
        // Skip cooldown: start 12, blue 15, red 40, yellow 25, and 20 after one minus step.
        CheckSettings(Play("Back"), "timerText", new[] { 12, 15, 40, 25, 20 }, "[2SelectCategory]");
        Assert.Equal(25, SkipController.skipNum);
    }

    [Fact]
    public void EmptyFieldBlocksNextOnRoundsTimerAndSkip()
    {
        ToCategories("TwoTeam");
        // "type timerText" with no text empties the field, and Next then stays on the same screen.
        Assert.StartsWith("[2Skip]", Play("Back", "type timerText", "Next"));
        Assert.StartsWith("[2Timer]", Play("PressBack", "type timerText", "Next"));
        Assert.StartsWith("[2Rounds]", Play("PressBack", "type roundText", "Next"));
        // Once the field holds a number, Next moves on again.
        Assert.StartsWith("[2Timer]", Play("type roundText 4", "Next"));
    }

    [Fact]
    public void CategoriesToggleTheirIconsAndNextBuildsThePoolFromThePicked()
    {
        ToCategories("TwoTeam");
        string[] categories = { "Places", "People", "Nature", "Things", "Verbs", "Food" };
        // Each category button is pressed twice.
        string screen = Play(categories.Concat(categories).ToArray());
        // After two presses, each icon shows its own slot (1 to 6) of the sprite array. Player
        // names each sprite after its field and index.
        Assert.Contains("  places: spriteList[1]\n  people: spriteList[2]\n  nature: spriteList[3]\n  things: spriteList[4]\n  verbs: spriteList[5]\n  food: spriteList[6]\n", screen);
        screen = Play(categories.Reverse().ToArray());
        // One more press of each button puts every icon back on slot 0.
        Assert.Contains("  places: spriteList[0]\n  people: spriteList[0]\n  nature: spriteList[0]\n  things: spriteList[0]\n  verbs: spriteList[0]\n  food: spriteList[0]\n", screen);
        Assert.StartsWith("[3TeamFirst]", Play("Next"));
        // "all" and "pick" come first, then the picked categories in the order of their last
        // presses. Those were reversed, so food comes first.
        Assert.Equal(new[] { "all", "pick", "food", "verbs", "things", "nature", "people", "places" }, SelectCategoryController.selectCategory);
        // The "all" pool is the picked word lists joined in a fixed order, places through food,
        // whatever the press order.
        Assert.Equal(SelectCategoryController.placesCategory.Concat(SelectCategoryController.peopleCategory).Concat(SelectCategoryController.natureCategory)
            .Concat(SelectCategoryController.thingsCategory).Concat(SelectCategoryController.verbsCategory).Concat(SelectCategoryController.foodCategory), SelectCategoryController.allCategory);
        // The category lists are printed when Next is pressed. This checks that two neighbouring
        // entries appear in the output.
        Assert.Contains("farm\nlemon lime and bitters\n", console.ToString());
    }

    [Fact]
    public void NoCategoryPickedStaysOnTheScreen()
    {
        ToCategories("TwoTeam");
        // Two presses of Verbs leave no category picked, so Next does not leave the screen.
        Assert.StartsWith("[2SelectCategory]", Play("Verbs", "Verbs", "Next"));
        // Player.Call prints the exception's type name instead of letting it end the test.
        Assert.Contains("ArgumentOutOfRangeException", console.ToString());
    }

    [Fact]
    public void FirstTeamIsRandomAndTheGameStartsAfresh()
    {
        ToCategories("FourTeam");
        var firsts = new HashSet<int>();
        // Across 60 draws from 4 teams, the chance that some team is never first is below 4 ×
        // 0.75^60, which is about 1.3e-7.
        for (int game = 0; game < 60; game++)
        {
            // PressBack goes from the first-team screen back to the category screen, so each pass
            // starts a new game.
            string screen = Play(game == 0 ? "Verbs" : "PressBack", "Places", "Next");
            Assert.Equal(TeamFirstController.teamFirst, TeamFirstController.teamTurn);
            Assert.Contains("  teamText: " + Colours[TeamFirstController.teamFirst - 1] + " team \\nis going first!\n", screen);
            firsts.Add(TeamFirstController.teamFirst);
        }
        Assert.Equal(new[] { 1, 2, 3, 4 }, firsts.OrderBy(team => team));
        // After all the restarts, the round, turn tracker and end flag are (1, 1, 0).
        Assert.Equal((1, 1, 0), (TeamFirstController.roundNum, TeamFirstController.turnTrack, TeamFirstController.endGame));
        Assert.Equal(SelectCategoryController.placesCategory, TeamFirstController.placesCategoryX);
        Assert.Equal(SelectCategoryController.foodCategory, TeamFirstController.foodCategoryX);
        // The "all" copy matches places alone, because places is the only category picked.
        Assert.Equal(SelectCategoryController.placesCategory, TeamFirstController.allCategoryX);
        Assert.Equal(new[] { "all", "pick", "places" }, TeamFirstController.playCategory);
    }

    [Fact]
    public void TurnScreenShowsScoresTurnAndRoundAndEndAsksFirst()
    {
        ToCategories("ThreeTeam");
        // Food, then Next to the first-team screen, then Next to the turn screen.
        string screen = Play("Food", "Next", "Next");
        string team = Colours[TeamFirstController.teamFirst - 1];
        Assert.Contains("  teamText: " + team + " team's turn\\n\\n\n  roundText: Round 1/3\n  scoresText: blue team: 0\\nred team: 0\\ngreen team: 0\n  endText: \n", screen);
        // The first PressEnd only asks for confirmation. The second one ends the game.
        Assert.Contains("  endText: sure?\n", Play("PressEnd"));
        Assert.StartsWith("[3Winner]", Play("PressEnd"));
    }

    [Fact]
    public void CategoryIsDrawnFromThePickedOnes()
    {
        ToCategories("TwoTeam");
        string screen = Play("Food", "Next", "Next", "Next", "wait 2");
        string category = Shown(screen, "categoryText");
        Assert.Contains(category, new[] { "all", "food", "pick a category!" });
        // The "pick a category!" label stands for mainCategory "pick". Other draws show their own
        // name.
        Assert.Equal(category == "pick a category!" ? "pick" : category, CategoryController.mainCategory);
        Assert.StartsWith(category == "pick a category!" ? "[3Pick]" : "[3Rules]", Play("Next"));
    }

    [Fact]
    public void CategoryDrawsCoverThePoolInAnyOrderWithPackLabels()
    {
        ToCategories("TwoTeam");
        // Six categories plus "all" and "pick" make a pool of 8 entries.
        Play("Places", "People", "Nature", "Things", "Verbs", "Food", "Next", "Next");
        // Maps each shown label to its mainCategory. Labels missing here are their own category.
        var labels = new Dictionary<string, string> { { "free pack 1", "places" }, { "free pack 2", "people" }, { "pick a category!", "pick" } };
        var lastDraws = new HashSet<string>();
        for (int cycle = 0; cycle < 10; cycle++)
        {
            var shown = new List<string>();
            for (int draw = 0; draw < 8; draw++)
            {
                // Reloading the category scene by name makes one new draw, which is on screen
                // after a single frame.
                string label = Shown(Play("CallNextScene 3Category"), "categoryText");
                Assert.Equal(labels.GetValueOrDefault(label, label), CategoryController.mainCategory);
                shown.Add(label);
            }
            // Eight draws in a row show every pool entry once, so the pool is drawn without
            // repeats and then refilled.
            Assert.Equal(new[] { "all", "food", "free pack 1", "free pack 2", "nature", "pick a category!", "things", "verbs" }, shown.OrderBy(label => label));
            lastDraws.Add(shown.Last());
        }
        // If the order were fixed, the last draw would be the same in all 10 cycles.
        Assert.True(lastDraws.Count > 1);
    }

    [Fact]
    public void PickCyclesThroughThePickedCategoriesThenGoesToTheRules()
    {
        ToCategories("TwoTeam", "PressMinus", "PressMinus");
        // With one round, the draw is "pick". The pool here is all, pick, places, people and food.
        string screen = Play("Places", "People", "Food", "Next", "Next", "Next", "wait 2");
        Assert.Contains("  categoryText: pick a category!\n", screen);
        // The pick screen opens on "all", and each Skip moves to the next picked category,
        // wrapping back to "all".
        Assert.Contains("  categoryText: all\n", Play("Next"));
        Assert.Contains("  categoryText: free pack 1\n", Play("Skip"));
        Assert.Equal("places", CategoryController.mainCategory);
        Assert.Contains("  categoryText: free pack 2\n", Play("Skip"));
        Assert.Equal("people", CategoryController.mainCategory);
        Assert.Contains("  categoryText: food\n", Play("Skip"));
        Assert.Contains("  categoryText: all\n", Play("Skip"));
        Assert.Equal("all", CategoryController.mainCategory);
        // On the rules screen after "all", the describer line asks for any person instead of
        // naming one.
        Assert.Contains("  describer: Pick any person to describe!\n", Play("Next"));
    }

    [Fact]
    public void RulesNameTheDescriberAndNextOpensTheTurn()
    {
        ToCategories("TwoTeam");
        Play("Food", "Next", "Next");
        string rules = ToRules();
        string team = Colours[TeamFirstController.teamFirst - 1];
        // The first team's first player describes first.
        Assert.Contains("  describer: " + team + "1's is describing\n  button: start!\n", rules);
        // The rules screen stays until 2 seconds of frames have passed, then the word screen
        // opens.
        Assert.StartsWith("[3Rules]", Play("Next"));
        Assert.StartsWith("[3Word]", Play("wait 2"));
    }

    [Fact]
    public void TurnCountsRightWrongAndSkipAndTheTimeoutSkipsTheLastWord()
    {
        string screen = ToWords("Places");
        // After the 2-second wait, the 30-second timer shows 29.
        Assert.Contains("  timerText: 29 seconds\n", screen);
        var words = new List<string> { Shown(screen, "displayWord") };
        words.Add(Shown(Play("RightWord"), "displayWord"));
        words.Add(Shown(Play("WrongWord"), "displayWord"));
        screen = Play("SkipWord");
        words.Add(Shown(screen, "displayWord"));
        // One right (+1), one wrong (-1) and one skip (0) give a score of 0.
        Assert.Contains("  scoreText: 0\n", screen);
        Assert.Equal(4, words.Distinct().Count());
        Assert.All(words, word => Assert.Contains(word, SelectCategoryController.placesCategory));
        screen = Play("wait 31");
        // The word on screen when time runs out joins the skipped words, so two skips are listed.
        Assert.Contains("  rightText: -Right-\\n(1)\\n" + words[0] + "\n  wrongText: -Wrong-\\n(1)\\n" + words[1] + "\n  skipText: -Skipped-\\n(2)\\n" + words[2] + "\\n" + words[3] + "\n  scoreText: Game Score: 0\\nFinal Score: 0\n", screen);
    }

    [Fact]
    public void WordsAreDrawnFromTheCategoryWithoutRepeatsInAnyOrder()
    {
        ToCategories("TwoTeam", "PressMinus", "PressMinus");
        // Back to the skip screen, PressBack to the timer, then PressRed for 90 seconds, so each
        // category can be drawn through within one turn.
        Play("Back", "PressBack", "PressRed", "Next", "Next");
        Play("Places", "People", "Nature", "Things", "Verbs", "Food", "Next", "Next", "Next", "wait 2", "Next");
        var lists = new[] { SelectCategoryController.placesCategory, SelectCategoryController.peopleCategory, SelectCategoryController.natureCategory,
            SelectCategoryController.thingsCategory, SelectCategoryController.verbsCategory, SelectCategoryController.foodCategory, SelectCategoryController.allCategory };
        var endsOnLastEntry = new List<bool>();
        for (int category = 0; category < lists.Length; category++)
        {
            // Each category's words leave the "all" pool as they are drawn, so "all" comes last and
            // starts again from the whole pool.
            if (category == 6)
            {
                Assert.Empty(TeamFirstController.allCategoryX);
            }
            Play("CallNextScene 3Pick");
            // Skips 1 to 6 reach places through food in pool order. (6 + 1) % 7 = 0 leaves
            // category 6 on "all".
            for (int skip = 0; skip < (category + 1) % 7; skip++)
            {
                Play("Skip");
            }
            // Next to the rules, Next to start, and a 2-second wait give the first word.
            var drawn = new List<string> { Shown(Play("Next", "Next", "wait 2"), "displayWord") };
            // A pass draws every entry once, then the list is drawn again ("all" is drawn through once).
            while (drawn.Count < lists[category].Count * (category == 6 ? 1 : 2))
            {
                drawn.Add(Shown(Play("RightWord"), "displayWord"));
            }
            // Splits the draws into passes the length of the list. Each pass must be the whole
            // list in some order.
            foreach (string[] pass in drawn.Chunk(lists[category].Count))
            {
                Assert.Equal(lists[category].OrderBy(word => word), pass.OrderBy(word => word));
                endsOnLastEntry.Add(pass.Last() == lists[category].Last());
            }
        }
        // At least one pass ends on a word other than the list's last entry, so the words are not
        // drawn in list order.
        Assert.Contains(false, endsOnLastEntry);
    }

    [Fact]
    public void SkipIsRefusedUntilTheCooldownRunsOut()
    {
        ToWords("Places");
        string skipped = Shown(Play("SkipWord"), "displayWord");
        // A second skip right away is refused: the word stays and only one skip is recorded.
        string screen = Play("SkipWord");
        Assert.Equal(skipped, Shown(screen, "displayWord"));
        Assert.Single(WordController.skipWords);
        // After 12 seconds, the default cooldown, the skip text reads 12 and the next skip goes
        // through.
        screen = Play("wait 12");
        Assert.Contains("  skipText: 12\n", screen);
        Assert.NotEqual(skipped, Shown(Play("SkipWord"), "displayWord"));
        Assert.Equal(2, WordController.skipWords.Count);
    }

    [Fact]
    public void ReviewAdjustsTheFinalScoreAndAddsItToTheTeam()
    {
        ToCategories("TwoTeam");
        Play("Food", "Next", "Next");
        // Two rights and one wrong give a game score of 1.
        PlayTurn("RightWord", "RightWord", "WrongWord");
        // Minus, add, add and minus cancel out, leaving the final score at 1.
        Assert.Contains("  scoreText: Game Score: 1\\nFinal Score: 1\n", Play("MinusScore", "AddScore", "AddScore", "MinusScore"));
        Assert.Contains("  scoreText: Game Score: 1\\nFinal Score: 2\n", Play("AddScore"));
        int team = TeamFirstController.teamFirst;
        string screen = Play("Next");
        // Colours[2 - team] is the other team: team 1 gives red, and team 2 gives blue.
        Assert.Contains("  teamText: " + Colours[2 - team] + " team's turn", screen);
        // Only the final score (2) is added to the team that played.
        Assert.Contains("  scoresText: blue team: " + (team == 1 ? 2 : 0) + "\\nred team: " + (team == 2 ? 2 : 0) + "\n", screen);
        PlayTurn();
        // The lists start empty for the new turn. The one word shown at the timeout is counted as
        // skipped.
        Assert.Contains("  rightText: -Right-\\n(0)\\n\n  wrongText: -Wrong-\\n(0)\\n\n  skipText: -Skipped-\\n(1)\\n", Player.Screen());
    }

    [Fact]
    public void FinalScoreNeverGoesBelowZero()
    {
        ToWords("Places");
        string screen = Play("WrongWord", "WrongWord", "wait 31");
        // Two wrongs give a game score of -2, but the final score stops at 0.
        Assert.Contains("  scoreText: Game Score: -2\\nFinal Score: 0\n", screen);
        Assert.Contains("  scoreText: Game Score: -2\\nFinal Score: 0\n", Play("MinusScore"));
    }

    [Fact]
    public void TurnOrderWrapsTheRoundRisesAfterEveryTeamAndDescribersAlternate()
    {
        // PressBlue sets 6 rounds.
        ToCategories("FourTeam", "PressBlue");
        Play("Food", "Next", "Next");
        int first = TeamFirstController.teamFirst - 1;
        for (int turn = 0; turn < 16; turn++)
        {
            // Teams take turns from the first team. Each team's describer switches between player
            // 1 and player 2 every 4 turns: at turn 5 it is player 2 of team (first + 5) % 4.
            string describer = Colours[(first + turn) % 4] + (turn / 4 % 2 + 1);
            Assert.Contains("  describer: " + describer + "'s is describing\n", PlayTurn());
            string screen = Play("AddScore", "Next");
            Assert.Contains("  teamText: " + Colours[(first + turn + 1) % 4] + " team's turn", screen);
            // After turn 3 (the fourth turn), (3 + 1) / 4 + 1 gives round 2.
            Assert.Contains("  roundText: Round " + ((turn + 1) / 4 + 1) + "/6\n", screen);
        }
        // Each team scored 1 in each of its 4 turns.
        Assert.Contains("  scoresText: blue team: 4\\nred team: 4\\ngreen team: 4\\nyellow team: 4\n", Player.Screen());
    }

    [Fact]
    public void WinnerIsNamedAndTheWinObjectShowsAfterFiveSeconds()
    {
        // One-round games, each won outright by the given team.
        foreach ((string teams, int count, int winner) in new[] { ("TwoTeam", 2, 0), ("TwoTeam", 2, 1), ("ThreeTeam", 3, 2), ("FourTeam", 4, 3) })
        {
            ToCategories(teams, "PressMinus", "PressMinus");
            Play("Food", "Next", "Next");
            for (int turn = 0; turn < count; turn++)
            {
                PlayTurn();
                // On the review screen, teamTurn is still the team that just played.
                if (TeamFirstController.teamTurn == winner + 1)
                {
                    Play("AddScore");
                }
                Play("Next");
            }
            // The last team's Next leads to the winner screen once the wait has passed.
            string screen = Play("wait 2");
            Assert.Contains("  teamscoreText: " + string.Join("\\n", Colours.Take(count).Select((colour, team) => colour + " team: " + (team == winner ? 1 : 0))) + "\n", screen);
            Assert.Contains("  winnerText: " + Colours[winner] + " team wins with \\n1 points!\n  win: hidden\n", screen);
            // The win object is shown by a delayed Invoke, which runs within 5 more seconds of
            // frames.
            Assert.Contains("  win: shown\n", Play("wait 5"));
            Assert.Equal("[1Menu]\n", Play("Next"));
            // Back to the title screen, so the next game's ToCategories can start with PressPlay.
            Play("PressBack");
        }
        Assert.DoesNotContain("Exception", console.ToString());
    }

    [Fact]
    public void TopTeamsWithTheSameScoreTie()
    {
        ToCategories("ThreeTeam", "PressMinus", "PressMinus");
        Play("Food", "Next", "Next");
        PlayTurn();
        Play("AddScore", "Next");
        PlayTurn();
        Play("AddScore", "Next");
        PlayTurn();
        string screen = Play("Next", "wait 2");
        // Scores are compared after sorting, because the team that goes first is random.
        Assert.Equal(new[] { 0, 1, 1 }, TeamNumberController.teamScores.OrderBy(score => score));
        Assert.Contains("  winnerText: it is a tie! close game!\n", screen);
    }

    [Fact]
    public void FullVersionComesBackToTheScreenItCameFrom()
    {
        ToCategories("TwoTeam");
        // FullVersion leaves the category screen, and GetFullVersion opens the store page.
        Assert.Equal("[FullVersion]\n", Play("FullVersion", "GetFullVersion"));
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.WeltaRen.DontSayIt", console.ToString());
        Assert.StartsWith("[2SelectCategory]", Play("BackFullVersion"));
    }

    [Fact]
    public void AdsAreSetUpAtStartAndAShownAdLoadsTheNext()
    {
        // The title scene's Awake and Start print the ad setup in this order: initialize, banner,
        // interstitial.
        Assert.Equal("ads: initialized ADMOB_APP_ID\nads: banner ADMOB_BANNER_UNIT_ID loaded\nads: interstitial ADMOB_INTERSTITIAL_UNIT_ID loaded\n", console.ToString());
        Play("OnClickShowAd");
        // Showing the ad uses up the loaded interstitial, and another load follows it.
        Assert.EndsWith("ads: interstitial ADMOB_INTERSTITIAL_UNIT_ID loaded\nads: interstitial ADMOB_INTERSTITIAL_UNIT_ID shown\nads: interstitial ADMOB_INTERSTITIAL_UNIT_ID loaded\n", console.ToString());
    }

    [Fact]
    public void SecondGameInOneRunUsesOnlyItsOwnSettings()
    {
        ToCategories("TwoTeam", "PressMinus", "PressMinus");
        Play("Food", "Verbs", "Next", "Next");
        PlayTurn("RightWord");
        Play("Next");
        PlayTurn("WrongWord");
        // After the second turn: Next to the winner screen, a 2-second wait, then Next to the
        // menu.
        Assert.StartsWith("[1Menu]", Play("Next", "wait 2", "Next"));

        Play("PressBack");
        ToCategories("ThreeTeam", "PressMinus", "PressMinus");
        string screen = Play("Places", "Next", "Next", "Next", "wait 2", "Next");
        // The second game picks only places. Its pick screen holds only "all" and places, so
        // nothing from the first game's Food or Verbs carries over.
        Assert.Contains("  categoryText: all\n", screen);
        Assert.Contains("  categoryText: free pack 1\n", Play("Skip"));
        Assert.Contains("  categoryText: all\n", Play("Skip"));
        // The three new teams start at zero.
        Assert.Equal(new[] { 0, 0, 0 }, TeamNumberController.teamScores);
        screen = Play("Next", "Next", "wait 2");
        for (int draw = 0; draw < 10; draw++)
        {
            // Ten words in a row all come from the places list.
            Assert.Contains(Shown(screen, "displayWord"), SelectCategoryController.placesCategory);
            screen = Play("RightWord");
        }
    }
}
