/*
 * Quiz tests pick a category from the menu and answer, skip or time out its questions, checking
 * the per-question quizScore keys, the per-category quizQuestionIndex and quizCatCompleted keys,
 * sound output and button states. Questions are indexed globally at 20 per category, so category n
 * starts at question (n − 1) × 20.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class QuizTests : GameTest
{
    static Quiz_Questions.Questions Question(int index)
    {
        return Quiz_Questions.instance.qArray[index];
    }

    [Fact]
    public void RightAnswerSavesItsScoreAndShowsTheNextQuestionAfterThreeSeconds()
    {
        Do("tap Quiz", "tap QuizCat2");
        // Category 2 opens at question 20; the right answer saves quizScore20 and moves the saved
        // index to 21 at once.
        TapLabel("Answer", Question(20).correctAns);

        Assert.Equal(1, PlayerPrefs.GetInt("quizScore20"));
        Assert.Equal(21, PlayerPrefs.GetInt("quizQuestionIndex2"));
        Assert.Equal(1, Lines("sound: correct"));
        // The answered question stays on screen for two seconds, and the next one is shown by the
        // third.
        Do("wait 2");
        Assert.Equal(Question(20).question, Label("Question"));
        Do("wait 1");
        Assert.Equal(Question(21).question, Label("Question"));
        Assert.True(Active("Answer1").GetComponent<Button>().interactable);
    }

    [Fact]
    public void WrongAnswerAndTimeoutEndTheRoundAndRetryAsksTheSameQuestion()
    {
        Do("tap Quiz", "tap QuizCat1", "tap Answer2");
        Assert.False(Active("Answer1").GetComponent<Button>().interactable);
        Assert.Equal(0, PlayerPrefs.GetInt("quizScore0"));
        // Retry is not active at once; it shows two seconds after the round ends.
        Assert.Null(Active("Retry"));
        Do("wait 2", "tap Retry");
        Assert.Equal(Question(0).question, Label("Question"));
        Assert.True(Active("Answer1").GetComponent<Button>().interactable);

        // The round times out between 14 and 14.5 seconds, disabling Skip and the answers
        // together.
        Do("wait 14");
        Assert.True(Active("Skip").GetComponent<Button>().interactable);
        Do("wait 0.5");
        Assert.False(Active("Skip").GetComponent<Button>().interactable);
        Assert.False(Active("Answer1").GetComponent<Button>().interactable);
        Do("wait 2", "tap Retry");
        Assert.Equal(Question(0).question, Label("Question"));
        Assert.NotNull(Active("Timer"));

        Do("wait 16", "wait 2", "tap Home");
        Assert.NotNull(Active("gamesMenu"));
    }

    [Fact]
    public void TheSeahorseIsAFish()
    {
        Do("tap Quiz", "tap QuizCat1");
        TapLabel("Answer", "Fish");
        Assert.Equal(1, PlayerPrefs.GetInt("quizScore0"));
        Assert.Equal(1, Lines("sound: correct"));
    }

    [Fact]
    public void SkipMovesOnOneQuestionWithoutAScore()
    {
        // The second Skip comes while the first is still moving on, so the index advances by one.
        Do("tap Quiz", "tap QuizCat1", "tap Skip", "tap Skip");
        Assert.Equal(1, PlayerPrefs.GetInt("quizQuestionIndex1"));
        Do("wait 1");
        Assert.Equal(Question(1).question, Label("Question"));
        Assert.Equal(0, PlayerPrefs.GetInt("quizScore0"));
    }

    [Fact]
    public void CategoryEndCongratulatesMarksItCompletedAndStartsItOverOnRetry()
    {
        // 79 is the last question of category 4 (60–79); answering it marks the category complete
        // and resets its index to 60.
        PlayerPrefs.SetInt("quizQuestionIndex4", 79);
        Do("tap Quiz", "tap QuizCat4");
        TapLabel("Answer", Question(79).correctAns);

        Assert.NotNull(Active("Congrats"));
        Assert.Equal(1, Lines("sound: levelComplete"));
        Assert.Equal(1, PlayerPrefs.GetInt("quizCatCompleted4"));
        Assert.Equal(60, PlayerPrefs.GetInt("quizQuestionIndex4"));
        Do("wait 2", "tap Retry");
        Assert.Equal(Question(60).question, Label("Question"));

        // A completed category is replayed without scores or a second congratulation.
        TapLabel("Answer", Question(60).correctAns);
        // Replaying a completed category no longer writes scores.
        Assert.Equal(0, PlayerPrefs.GetInt("quizScore60"));
        PlayerPrefs.SetInt("quizQuestionIndex4", 79);
        Load(0);
        Do("tap Quiz", "tap QuizCat4");
        TapLabel("Answer", Question(79).correctAns);
        Assert.Null(Active("Congrats"));
        // The count stays at one, from the first congratulation.
        Assert.Equal(1, Lines("sound: levelComplete"));
    }
}
