/*
 * Riddle tests answer riddles by tapping two parts whose joined labels form the answer, then check
 * riddleScore keys, riddleIndex, riddleCompleted, the answer text and sound output. A round ends
 * on a wrong pair or after 15 seconds, and Retry appears two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RiddleTests : GameTest
{
    static Riddle.Riddles Item(int index)
    {
        return Riddle.instance.rArray[index];
    }

    /// <summary>Taps the two parts that make the riddle's answer.</summary>
    static void Answer(int index)
    {
        // Tries every ordered pair of distinct part labels: options SUN, FLOWER and ER with answer
        // SUNFLOWER tap SUN then FLOWER. If no pair matches, nothing is tapped, and since labels
        // are compared, two identical labels never form the pair.
        string[] parts = Item(index).options;
        foreach (string first in parts)
        {
            foreach (string second in parts)
            {
                if (first + second == Item(index).correctAns && first != second)
                {
                    TapLabel("Part", first);
                    TapLabel("Part", second);
                    return;
                }
            }
        }
    }

    [Fact]
    public void TheTwoRightPartsAreJudgedRightAndSaved()
    {
        Do("tap Riddles");
        Answer(0);

        Assert.Equal(Item(0).correctAns, Label("Answer"));
        // A right answer turns the answer text green, the same green the word pillar tests check.
        Assert.Equal(new Color32(0, 255, 50, 255), (Color)Script<riddleManager>().t_answerText.color);
        Assert.Equal(1, PlayerPrefs.GetInt("riddleScore0"));
        Assert.Equal(1, PlayerPrefs.GetInt("riddleIndex"));
        Do("wait 3");
        Assert.Equal(Item(1).question, Label("Riddle"));
        Assert.Equal("", Label("Answer"));
    }

    [Fact]
    public void WrongPartsAndTimeoutEndTheRoundAndRetryAsksTheSameRiddle()
    {
        Do("tap Riddles");
        // Two parts that do not join into riddle 0's answer end the round, disabling the parts and
        // Delete.
        TapLabel("Part", "AVOID");
        TapLabel("Part", "SHA");
        Assert.Equal(1, Lines("sound: wrong"));
        Assert.False(Active("Part1").GetComponent<Button>().interactable);
        Assert.False(Active("Delete").GetComponent<Button>().interactable);
        Assert.Equal(0, PlayerPrefs.GetInt("riddleScore0"));
        Do("wait 2", "tap Retry");
        Assert.Equal(Item(0).question, Label("Riddle"));
        Assert.Equal("", Label("Answer"));

        // The 15-second timeout gives a second wrong sound.
        Do("wait 15");
        Assert.Equal(2, Lines("sound: wrong"));
        Do("wait 2", "tap Retry");
        Assert.Equal(Item(0).question, Label("Riddle"));
        Assert.True(Active("Part1").GetComponent<Button>().interactable);
        Do("wait 15", "wait 2", "tap Home");
        Assert.NotNull(Active("gamesMenu"));
    }

    [Fact]
    public void SkipMovesOnWithoutAScore()
    {
        Do("tap Riddles", "tap Skip", "wait 1");
        Assert.Equal(Item(1).question, Label("Riddle"));
        Assert.Equal(1, PlayerPrefs.GetInt("riddleIndex"));
        Assert.Equal(0, PlayerPrefs.GetInt("riddleScore0"));
    }

    [Fact]
    public void TheLastRiddleWrapsToTheFirstAndTheModeIsCompletedWhenEveryRiddleIsSolved()
    {
        // 74 is the last of 75 riddles; solving it wraps riddleIndex to 0 without completing the
        // mode while other riddle scores are 0.
        PlayerPrefs.SetInt("riddleIndex", 74);
        Do("tap Riddles");
        Answer(74);
        Assert.Equal(0, PlayerPrefs.GetInt("riddleIndex"));
        Assert.Equal(0, PlayerPrefs.GetInt("riddleCompleted"));
        Do("wait 2", "tap Retry");
        Assert.Equal(Item(0).question, Label("Riddle"));

        // With riddle 74 solved above and riddle 0 solved next, every riddleScore from 0 to 74 is
        // 1, which sets riddleCompleted.
        for (int i = 1; i < 74; i++)
            PlayerPrefs.SetInt("riddleScore" + i, 1);
        Answer(0);
        Assert.Equal(1, PlayerPrefs.GetInt("riddleCompleted"));
    }

    [Fact]
    public void TheRiddleOfHeadAndTailCanBeAnswered()
    {
        PlayerPrefs.SetInt("riddleIndex", 63);
        Do("tap Riddles");
        Answer(63);
        Assert.Equal(1, PlayerPrefs.GetInt("riddleScore63"));
    }

    [Fact]
    public void DeleteTakesBackTheFirstPartAndDoesNothingOnAnEmptyAnswer()
    {
        Do("tap Riddles");
        TapLabel("Part", "SHA");
        Assert.Equal("SHA", Label("Answer"));
        Do("tap Delete");
        Assert.Equal("", Label("Answer"));
        Do("tap Delete");
        Assert.Equal("", Label("Answer"));
        // After Delete the full answer can still be formed and scored, so the removed part is
        // usable again.
        Answer(0);
        Assert.Equal(1, PlayerPrefs.GetInt("riddleScore0"));
    }
}
