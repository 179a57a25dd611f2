/*
 * Plays the jumbled words mode through tile taps and waits. It checks the answer and question
 * labels, how many Letter tiles are shown, the sounds that are printed, and the PlayerPrefs keys
 * jumbleIndex, jumbleScore plus the word's index, and jumbleCompleted.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JumbledWordsTests : GameTest
{
    static JumbledWords.Words Word(int index)
    {
        // Reads the word list held by the running game, so the expected words always match what
        // the screen uses.
        return JumbledWords.instance.w_Array[index];
    }

    static int ActiveTiles()
    {
        // A tile is hidden once it is tapped into the answer, so this count drops as the player
        // spells.
        return Engine.Objects.Count(go => go.name.StartsWith("Letter") && go.activeInHierarchy);
    }

    [Fact]
    public void TappingTheTilesInTheAnswersOrderSavesTheScoreAndMovesOn()
    {
        Do("tap JumbledWords");
        Assert.Equal(Word(0).word.Length, ActiveTiles());
        Spell(Word(0).word);

        Assert.Equal(Word(0).word, Label("Answer"));
        // Solving word 0 stores a score of 1 under its own index and moves the saved index on by
        // one.
        Assert.Equal(1, PlayerPrefs.GetInt("jumbleScore0"));
        Assert.Equal(1, PlayerPrefs.GetInt("jumbleIndex"));
        Assert.Equal(1, Lines("sound: correct"));
        Do("wait 3");
        Assert.Equal(Word(1).question, Label("Question"));
        Assert.Equal("", Label("Answer"));
        Assert.Equal(Word(1).word.Length, ActiveTiles());
    }

    [Fact]
    public void TimeoutEndsTheRoundAndRetryAsksTheSameWord()
    {
        // Fifteen seconds with no answer end the round with the wrong sound and lock the tiles.
        Do("tap JumbledWords", "wait 15");
        Assert.Equal(1, Lines("sound: wrong"));
        Assert.False(Active("Letter1").GetComponent<Button>().interactable);
        Do("wait 2", "tap Retry");
        Assert.Equal(Word(0).question, Label("Question"));
        Assert.True(Active("Letter1").GetComponent<Button>().interactable);
        // After Retry, Home stays hidden until the next round ends.
        Assert.Null(Active("Home"));
        Do("wait 15", "wait 2", "tap Home");
        Assert.NotNull(Active("gamesMenu"));
    }

    [Fact]
    public void SkipMovesOnOneWordWithoutAScore()
    {
        // Two taps on Skip and a one-second wait move the index to 1, but no score is saved for
        // word 0.
        Do("tap JumbledWords", "tap Skip", "tap Skip", "wait 1");
        Assert.Equal(Word(1).question, Label("Question"));
        Assert.Equal(1, PlayerPrefs.GetInt("jumbleIndex"));
        Assert.Equal(0, PlayerPrefs.GetInt("jumbleScore0"));
    }

    [Fact]
    public void TheLastWordWrapsToTheFirstAndTheModeIsCompletedWhenEveryWordIsSolved()
    {
        // Index 99 is the last word: solving it sets the index back to 0.
        PlayerPrefs.SetInt("jumbleIndex", 99);
        Do("tap JumbledWords");
        Spell(Word(99).word);
        Assert.Equal(0, PlayerPrefs.GetInt("jumbleIndex"));
        // The mode is not completed yet, because only word 99 has a score at this point.
        Assert.Equal(0, PlayerPrefs.GetInt("jumbleCompleted"));
        Do("wait 2");
        Assert.NotNull(Active("Home"));
        Do("tap Retry");
        Assert.Equal(Word(0).question, Label("Question"));

        // Setting scores for words 1 to 98, on top of word 99 already solved, means that solving
        // word 0 fills every score and marks the mode completed.
        for (int i = 1; i < 99; i++)
            PlayerPrefs.SetInt("jumbleScore" + i, 1);
        Spell(Word(0).word);
        Assert.Equal(1, PlayerPrefs.GetInt("jumbleCompleted"));
    }

    [Fact]
    public void DeleteBringsBackTheTileAndDoesNothingOnAnEmptyAnswer()
    {
        Do("tap JumbledWords");
        string first = Label("Letter2");
        Do("tap Letter2");
        Assert.Equal(first, Label("Answer"));
        Assert.Null(Active("Letter2"));
        Do("tap Delete");
        Assert.Equal("", Label("Answer"));
        Assert.NotNull(Active("Letter2"));
        // A second Delete on an empty answer brings back no tile, so every tile of word 0 is still
        // shown.
        Do("tap Delete");
        Assert.Equal("", Label("Answer"));
        Assert.Equal(Word(0).word.Length, ActiveTiles());
    }
}
