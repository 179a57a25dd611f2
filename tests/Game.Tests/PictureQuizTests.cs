/*
 * Picture quiz tests open the photo quiz from the menu and play it by spelling answers from the
 * letter tiles, skipping, deleting and letting the timer run out. Progress is kept in
 * pictureIndex, one picScore key per picture, and a pictureCompleted flag.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PictureQuizTests : GameTest
{
    /// <summary>
    /// Reads the expected answer from the picture data, so the tests follow whatever that data
    /// holds.
    /// </summary>
    static string Answer(int index)
    {
        return Pictures.instance.pic_Array[index].answer;
    }

    [Fact]
    public void SpellingTheAnswerFromTheFourteenTilesSavesTheScore()
    {
        Do("tap PhotoQuiz");
        // Counts only tiles active in the hierarchy, so hidden letter objects are left out.
        Assert.Equal(14, Engine.Objects.Count(go => go.name.StartsWith("Letter") && go.activeInHierarchy));
        Spell(Answer(0));

        Assert.Equal(1, PlayerPrefs.GetInt("picScore0"));
        Assert.Equal(1, PlayerPrefs.GetInt("pictureIndex"));
        // Once the picture is solved, Delete is disabled until the next picture appears three
        // seconds later.
        Assert.False(Active("Delete").GetComponent<Button>().interactable);
        Do("wait 3");
        Assert.Equal("landscape1", Active("LandscapeFrame").GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void TimeoutEndsTheRoundAndRetryShowsTheSamePicture()
    {
        // The round times out within 20 seconds, and Retry appears two seconds after it ends.
        Do("tap PhotoQuiz", "wait 20");
        Assert.Equal(1, Lines("sound: wrong"));
        Assert.False(Active("Letter1").GetComponent<Button>().interactable);
        Do("wait 2", "tap Retry");
        Assert.Equal("landscape0", Active("LandscapeFrame").GetComponent<Image>().sprite.name);
        Assert.True(Active("Letter1").GetComponent<Button>().interactable);
        Do("wait 20", "wait 2", "tap Home");
        Assert.NotNull(Active("gamesMenu"));
    }

    [Fact]
    public void SkipMovesOnOnePictureWithoutAScore()
    {
        // The second Skip lands while the first is still moving on, so the index advances only
        // once.
        Do("tap PhotoQuiz", "tap Skip", "tap Skip", "wait 1");
        Assert.Equal("landscape1", Active("LandscapeFrame").GetComponent<Image>().sprite.name);
        Assert.Equal(1, PlayerPrefs.GetInt("pictureIndex"));
        Assert.Equal(0, PlayerPrefs.GetInt("picScore0"));
    }

    [Fact]
    public void TheLastPictureWrapsToTheFirstAndTheModeIsCompletedWhenEveryPictureIsSolved()
    {
        // 99 is the last of 100 pictures; solving it wraps pictureIndex to 0 but does not complete
        // the mode while other picScore keys are still 0.
        PlayerPrefs.SetInt("pictureIndex", 99);
        Do("tap PhotoQuiz");
        Spell(Answer(99));
        Assert.Equal(0, PlayerPrefs.GetInt("pictureIndex"));
        Assert.Equal(0, PlayerPrefs.GetInt("pictureCompleted"));
        Do("wait 2", "tap Retry");
        Assert.Equal("landscape0", Active("LandscapeFrame").GetComponent<Image>().sprite.name);

        // Together with picture 99 solved above and picture 0 solved next, this fills every
        // picScore key from 0 to 99, which sets pictureCompleted.
        for (int i = 1; i < 99; i++)
            PlayerPrefs.SetInt("picScore" + i, 1);
        Spell(Answer(0));
        Assert.Equal(1, PlayerPrefs.GetInt("pictureCompleted"));
    }

    [Fact]
    public void DeleteBringsBackTheTileAndDoesNothingOnAnEmptyAnswer()
    {
        // Delete on an empty answer leaves it empty, and deleting a tapped tile restores the same
        // letter to its tile.
        Do("tap PhotoQuiz", "tap Delete");
        Assert.Equal("", Label("Answer"));
        string letter = Label("Letter5");
        Do("tap Letter5", "tap Delete");
        Assert.Equal("", Label("Answer"));
        Assert.Equal(letter, Label("Letter5"));
        Assert.NotNull(Active("Letter5"));
    }

    [Fact]
    public void TheFrameIsChosenByTheSpritesName()
    {
        // Starting one before the first portrait picture shows the landscape frame first; after
        // Skip the portrait frame holds a sprite named portrait plus that index.
        int portrait = Enumerable.Range(0, 100).First(i => !Pictures.instance.pic_Array[i].isLandScape);
        PlayerPrefs.SetInt("pictureIndex", portrait - 1);
        Do("tap PhotoQuiz");
        Assert.NotNull(Active("LandscapeFrame"));
        Assert.Null(Active("PortraitFrame"));
        Do("tap Skip", "wait 1");
        Assert.Null(Active("LandscapeFrame"));
        Assert.Equal("portrait" + portrait, Active("PortraitFrame").GetComponent<Image>().sprite.name);
    }
}
