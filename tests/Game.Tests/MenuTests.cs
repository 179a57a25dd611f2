/*
 * Menu tests drive the main menu scene through scripted taps and waits, then read labels, active
 * objects, sprites, colours and saved PlayerPrefs. Progress is seeded by writing score keys before
 * the menu scene loads, so the stats panels show it when they open. Load(0) reloads the menu scene
 * between steps, and saved keys carry across that reload.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void ProgressTextsComeFromSavedProgress()
    {
        // quizScore keys use the global question index: 0 lies in category 1 (questions 0–19) and
        // 21 and 22 in category 2 (20–39), which gives the 1/20, 2/20 and 0/20 checked below.
        PlayerPrefs.SetInt("quizScore0", 1);
        PlayerPrefs.SetInt("quizScore21", 1);
        PlayerPrefs.SetInt("quizScore22", 1);
        PlayerPrefs.SetInt("jumbleScore7", 1);
        PlayerPrefs.SetInt("riddleCompleted", 1);
        PlayerPrefs.SetInt("picScore99", 1);
        // wpScore224 is the last word of category 15, which spans words 210–224, so it counts
        // toward wpCatScore15 and toward the 225 total of 15 categories of 15 words.
        PlayerPrefs.SetInt("wpScore224", 1);
        Load(0);
        Do("tap Stats", "tap QuizDetails", "tap WpDetails");

        Assert.Equal(": 1/20", Label("quizCatScore1"));
        Assert.Equal(": 2/20", Label("quizCatScore2"));
        Assert.Equal(": 0/20", Label("quizCatScore3"));
        // Eleven quiz categories of 20 questions make the 220 total, while t_quizScore counts
        // completed categories, none here, out of 11.
        Assert.Equal(": 3/220", Label("t_quizTotalScore"));
        Assert.Equal(": 1/100", Label("t_jumbledScore"));
        // The riddleCompleted flag alone shows the full 75 of 75, with no riddleScore keys set.
        Assert.Equal(": 75/75", Label("t_riddleScore"));
        Assert.Equal(": 1/100", Label("t_photoQuizScore"));
        Assert.Equal(": 1/15", Label("wpCatScore15"));
        Assert.Equal(": 1/225", Label("t_wpTotalScore"));
        Assert.Equal(": 0/11", Label("t_quizScore"));
        Assert.NotNull(Active("wpCatScore1"));
        // Category 15 sits on the second page of the word pillar stats, so Next swaps which
        // category rows are active.
        Do("tap Next");
        Assert.NotNull(Active("wpCatScore15"));
        Assert.Null(Active("wpCatScore1"));
    }

    [Fact]
    public void FinishedLastCategoriesAreCounted()
    {
        // 219 is the last question of category 11 (200–219), so skipping it finishes the category
        // and the stats count it as one of 11.
        PlayerPrefs.SetInt("quizQuestionIndex11", 219);
        Do("tap Quiz", "tap QuizCat11", "tap Skip", "wait 1", "tap Home");
        PlayerPrefs.SetInt("WPtutorial", 1);
        // 224 is likewise the last word of category 15, and WPtutorial is set so the tutorial page
        // is not shown over the pillar.
        PlayerPrefs.SetInt("wpWordIndex15", 224);
        Do("tap WordPillar", "tap Next", "tap WpCat15", "tap Skip", "wait 1", "tap Home", "tap Stats");

        Assert.Equal(": 1/11", Label("t_quizScore"));
        Assert.Equal(": 1/15", Label("t_wpScore"));
    }

    [Fact]
    public void SoundToggleSilencesEveryEffect()
    {
        Assert.Equal("soundOn", Script<mainMenuManager>().i_sound.sprite.name);
        Do("tap Sound");
        Assert.Equal(0, PlayerPrefs.GetInt("audio"));
        Assert.Equal("soundOff", Script<mainMenuManager>().i_sound.sprite.name);
        // With audio at 0, answering a question writes no sound line at all.
        Do("tap Quiz", "tap QuizCat1", "tap Answer1");
        Assert.Equal(0, Lines("sound:"));

        Load(0);
        // The first answer moved the category on: Answer1 is wrong for the second question.
        Do("tap Sound", "tap Quiz", "tap QuizCat1", "tap Answer1");
        // audio stayed 0 across the reload, so the second Sound tap turns it back to 1.
        Assert.Equal(1, PlayerPrefs.GetInt("audio"));
        Assert.Equal(1, Lines("sound:"));
        Assert.Equal(1, Lines("sound: wrong"));
    }

    [Fact]
    public void ThemeToggleDarkensThePanelsAndTheModes()
    {
        var dark = new Color(0.098f, 0.098f, 0.098f, 1);
        Assert.Equal(Color.white, Active("gamesMenu").GetComponent<Image>().color);
        Do("tap Theme");
        // Theme 1 is the light default; one tap stores 0 and paints the four menu panels dark.
        Assert.Equal(0, PlayerPrefs.GetInt("theme"));
        var menu = Script<mainMenuManager>();
        Assert.Equal(new[] { dark, dark, dark, dark }, new[] { menu.i_mmPanel.color, menu.i_statsPanel.color, menu.i_quizPanel.color, menu.i_wpPanel.color });
        Do("tap JumbledWords");
        // The dark theme carries into the jumbled words scene, where the question text turns
        // white.
        Assert.Equal(dark, Active("MainPanel").GetComponent<Image>().color);
        Assert.Equal(Color.white, Script<displayManager>().t_question.color);
    }

    [Fact]
    public void RateOpensTheStorePage()
    {
        Do("tap Rate");
        Assert.Equal(1, Lines("open url: https://play.google.com/store/apps/details?id="));
    }

    [Fact]
    public void EachModeOpensWithTheChosenCategory()
    {
        Do("tap Quiz", "tap QuizCat3");
        // Category 3 starts at question 40, the first of its 20.
        Assert.Equal(3, PlayerPrefs.GetInt("catIndex"));
        Assert.Equal(Quiz_Questions.instance.qArray[40].question, Label("Question"));
        Load(0);
        Do("tap JumbledWords");
        Assert.Equal(JumbledWords.instance.w_Array[0].question, Label("Question"));
        Load(0);
        Do("tap Riddles");
        Assert.Equal(Riddle.instance.rArray[0].question, Label("Riddle"));
        Load(0);
        Do("tap PhotoQuiz");
        Assert.Equal("landscape0", Active("LandscapeFrame").GetComponent<Image>().sprite.name);
        Load(0);
        Do("tap WordPillar", "tap Next", "tap WpCat12");
        Assert.Equal(12, PlayerPrefs.GetInt("catIndex"));
        // Category 12 starts at word 165, after 11 categories of 15, and its first letter object
        // is named Letter_ followed by the word index and the letter's position.
        Assert.Equal(165, Script<Game_Manager_WP>().nextWordIndex);
        Assert.NotNull(Active("Letter_1650"));
    }
}
