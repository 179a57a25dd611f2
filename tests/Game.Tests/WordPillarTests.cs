/*
 * Word pillar tests open a category and play its pillar of letters by swiping letters away, using
 * hints, answering ad offers, scrolling the camera and letting the timer run out. A word is solved
 * when the letters left spell its answer in order. Letter objects are named Letter_ followed by
 * the word index and the letter's position. Progress is kept in a wpScore key per word and a
 * wpWordIndex per category of 15 words, beside hints, w_noOfTries and WPtutorial, which most tests
 * set first so the tutorial page does not block swipes.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class WordPillarTests : GameTest
{
    /// <summary>
    /// Letter text turns this green on a solved pillar and red on a wrong one.
    /// </summary>
    static readonly Color green = new Color32(0, 255, 50, 255);
    static readonly Color red = new Color32(255, 80, 80, 255);

    static Game_Manager_WP Game
    {
        // Looks the manager up on each access, so it follows whichever scene is loaded.
        get { return Script<Game_Manager_WP>(); }
    }

    static void Open(int catIndex)
    {
        Do("tap WordPillar");
        // Categories 11 to 15 sit on the second page of the category list.
        if (catIndex > 10)
            Do("tap Next");
        Do("tap WpCat" + catIndex);
    }

    /// <summary>Swipes away the letters of the current pillar that are not in the answer.</summary>
    static void Solve()
    {
        int word = Game.nextWordIndex;
        string pillar = Word_Array.instance.wordPillarArray[word];
        string answer = Word_Array.instance.wordAnswerArray[word];
        // Walks the pillar once, keeping a letter when it is the next unmatched answer letter and
        // swiping the rest: pillar XCAYT with answer CAT swipes X and Y. The half-second wait lets
        // each swipe finish before the next.
        for (int i = 0, kept = 0; i < pillar.Length; i++)
        {
            if (kept < answer.Length && pillar[i] == answer[kept])
                kept++;
            else
                Do("swipe Letter_" + word + i + " right", "wait 0.5");
        }
    }

    /// <summary>Swipes away the top letters of the first word until it is as long as its answer, but wrong.</summary>
    static void SwipeWrong()
    {
        // Only the first extra letters of word 0 are swiped, leaving the last ones, as many as the
        // answer has.
        int extra = Word_Array.instance.wordPillarArray[0].Length - Word_Array.instance.wordAnswerArray[0].Length;
        for (int i = 0; i < extra; i++)
            Do("swipe Letter_0" + i + " left", "wait 0.5");
    }

    static Color[] LetterColors()
    {
        // Each letter's text is the TextMeshPro on its first child.
        return Game.letterObjects.Select(letter => letter.transform.GetChild(0).GetComponent<TextMeshPro>().color).ToArray();
    }

    [Fact]
    public void SwipingAwayTheFillerLettersColoursThePillarSavesTheScoreAndOffersTheNextWord()
    {
        Open(1);
        // First play shows the tutorial, so it is closed before swiping.
        Do("tap Close");
        Solve();
        Do("wait 3");

        Assert.Equal(Word_Array.instance.wordAnswerArray[0], string.Concat(Game.letterObjects.Select(letter => letter.transform.GetChild(0).GetComponent<TextMeshPro>().text)));
        Assert.All(LetterColors(), color => Assert.Equal(green, color));
        Assert.Equal(1, Lines("sound: pillarComplete"));
        Assert.Equal(1, PlayerPrefs.GetInt("wpScore0"));
        Assert.Equal(1, PlayerPrefs.GetInt("wpWordIndex1"));
        Do("tap NextWord");
        // Word 1's first letter replaces word 0's.
        Assert.NotNull(Active("Letter_10"));
        Assert.Null(Active("Letter_00"));
        Assert.Equal(Word_Array.instance.hintsArray[1], Game.t_hint.text);
    }

    [Fact]
    public void AHintSpendsOneAndWithNoneLeftTheRewardedAdGivesThree()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        Open(1);
        PlayerPrefs.SetInt("hints", 1);
        Do("tap Hint");
        Assert.Equal(0, PlayerPrefs.GetInt("hints"));
        Assert.Equal("0", Label("HintCount"));
        Assert.Equal(Word_Array.instance.hintsArray[0], Label("HintText"));
        string timer = Label("TimerText");
        // The timer stands still while the hint is shown.
        Do("wait 1");
        Assert.Equal(timer, Label("TimerText"));
        // Skip moves to the next word so that Hint can be tried again with no hints left.
        Do("tap Close", "tap Skip", "wait 1");

        Do("tap Hint");
        Assert.NotNull(Active("WatchAdPanel"));
        Do("tap Watch");
        Assert.Equal(1, Lines("ad shown: rewarded video"));
        Assert.Equal(3, PlayerPrefs.GetInt("hints"));
        Assert.Equal("3", Label("HintCount"));
        Assert.Null(Active("WatchAdPanel"));
        // Finishing the ad closes the panel and restarts the timer.
        Assert.True(Game.decrementTimer);
    }

    [Fact]
    public void TheAdManagersOfScenesLeftNoLongerHearTheRewardedVideo()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        PlayerPrefs.SetInt("hints", 0);
        // The quiz and an earlier pillar scene are visited and left first; a single reward event
        // and three hints show that only the current scene answers the video.
        Do("tap Quiz", "tap QuizCat1", "tap Answer2", "wait 2", "tap Home");
        Open(1);
        SwipeWrong();
        Do("tap Home");
        Open(1);
        Do("tap Hint", "tap Watch");
        Assert.Equal(1, Lines("HandleRewardBasedVideoRewarded event received"));
        Assert.Equal(3, PlayerPrefs.GetInt("hints"));
    }

    [Fact]
    public void RefusingTheAdLeavesNoHintsAndRunsTheTimerAgain()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        PlayerPrefs.SetInt("hints", 0);
        Open(1);
        Do("tap Hint");
        // The ad offer stops the timer until it is answered.
        Assert.False(Game.decrementTimer);
        Do("tap No");
        Assert.Null(Active("WatchAdPanel"));
        Assert.True(Game.decrementTimer);
        Assert.Equal(0, PlayerPrefs.GetInt("hints"));
        Assert.Equal(0, Lines("ad shown"));
    }

    [Fact]
    public void ARewardAt98HintsIsCappedAt99()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        PlayerPrefs.SetInt("hints", 0);
        Open(1);
        Do("tap Hint");
        // Set while the ad panel is open, so the reward of three lands on 98 and is capped.
        PlayerPrefs.SetInt("hints", 98);
        Do("tap Watch");
        Assert.Equal(99, PlayerPrefs.GetInt("hints"));
        Assert.Equal("99", Label("HintCount"));
    }

    [Fact]
    public void AWrongPillarOrATimeoutEndsTheRoundAndRestartBuildsTheSameWordAgain()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        Open(1);
        SwipeWrong();
        // A wrong pillar pauses the game with timeScale 0, which also freezes the timer text.
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(1, Lines("sound: wrong"));
        Assert.All(LetterColors(), color => Assert.Equal(red, color));
        Assert.NotNull(Active("Restart"));
        Assert.NotNull(Active("Home"));
        Assert.Null(Active("Hint"));
        string timer = Label("TimerText");
        Do("wait 2");
        Assert.Equal(timer, Label("TimerText"));

        // Restart unpauses and rebuilds every letter of word 0 without saving a score.
        Do("tap Restart");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(Word_Array.instance.wordPillarArray[0].Length, Game.letterObjects.Count);
        Assert.NotNull(Active("Letter_00"));
        Assert.Equal(0, PlayerPrefs.GetInt("wpScore0"));

        // The 25-second timer runs out and sets isgameOver; Restart shows two seconds later with
        // Skip hidden.
        Do("wait 25");
        Assert.True(Game.isgameOver);
        Do("wait 2");
        Assert.NotNull(Active("Restart"));
        Assert.Null(Active("Skip"));
        Do("tap Restart");
        Assert.False(Game.isgameOver);
        Assert.NotNull(Active("Letter_00"));
    }

    [Fact]
    public void WrongPillarsCountTowardTheAdsAndTheNinthShowsTheVideo()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        // Starting at 5, four wrong pillars bring the count to 9; by then each of the two
        // interstitial units has been shown once and the counter is back at 0.
        PlayerPrefs.SetInt("w_noOfTries", 5);
        Open(1);
        for (int tries = 6; tries <= 9; tries++)
        {
            SwipeWrong();
            Do("tap Restart");
        }
        Assert.Equal(1, Lines("ad shown: interstitial ca-app-pub-0000000000000000/0000000003"));
        Assert.Equal(1, Lines("ad shown: interstitial ca-app-pub-0000000000000000/0000000002"));
        Assert.Equal(0, PlayerPrefs.GetInt("w_noOfTries"));
    }

    [Fact]
    public void SkipMovesOnWithoutAScore()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        Open(2);
        Do("tap Skip", "tap Skip");
        // Category 2 starts at word 15, and the second Skip is ignored while the first moves on.
        Assert.Equal(16, PlayerPrefs.GetInt("wpWordIndex2"));
        Do("wait 1");
        Assert.NotNull(Active("Letter_160"));
        Assert.Equal(0, PlayerPrefs.GetInt("wpScore15"));
    }

    [Fact]
    public void CategoryEndCongratulatesMarksItCompletedAndGivesThreeHintsCappedAt99()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        // Word 14 is the last of category 1 (words 0–14).
        PlayerPrefs.SetInt("wpWordIndex1", 14);
        Open(1);
        // Set after opening so the category-end reward of three is capped at 99.
        PlayerPrefs.SetInt("hints", 98);
        Solve();
        Do("wait 3");

        Assert.NotNull(Active("Congrats"));
        Assert.Equal(1, Lines("sound: levelComplete"));
        Assert.Equal(1, PlayerPrefs.GetInt("wpCatCompleted1"));
        Assert.Equal(0, PlayerPrefs.GetInt("wpWordIndex1"));
        Assert.Equal(99, PlayerPrefs.GetInt("hints"));
        Assert.Equal("99", Label("HintCount"));
        // With the category over, NextWord is hidden, and Restart builds word 0 again.
        Assert.Null(Active("NextWord"));
        Assert.NotNull(Active("Home"));
        Do("tap Restart");
        Assert.NotNull(Active("Letter_00"));
        Assert.Null(Active("Congrats"));
    }

    [Fact]
    public void TheTutorialShowsOnFirstPlayWithTheTimerStopped()
    {
        Open(1);
        Assert.NotNull(Active("TutorialPage"));
        Do("wait 1");
        // The timer holds at 25 while the tutorial is open and runs once it is closed.
        Assert.Equal("25", Label("TimerText"));
        Do("tap Close");
        Assert.Equal(1, PlayerPrefs.GetInt("WPtutorial"));
        Assert.Null(Active("TutorialPage"));
        Do("wait 1");
        Assert.Equal("23", Label("TimerText"));

        Load(0);
        Open(1);
        // WPtutorial stays saved, so a later open skips the tutorial.
        Assert.Null(Active("TutorialPage"));
    }

    [Fact]
    public void NoLetterCanBeSwipedBehindTheTutorial()
    {
        Open(1);
        // A swipe behind the tutorial removes no letter and gives no swipe sound.
        Do("swipe Letter_02 right", "wait 1");
        Assert.Equal(Word_Array.instance.wordPillarArray[0].Length, Game.letterObjects.Count);
        Assert.NotNull(Active("Letter_02"));
        Assert.Equal(0, Lines("sound: swipe"));
    }

    [Fact]
    public void ArrowsAndTouchesScrollTheCameraWithinThePillar()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        Open(1);
        Transform camera = Game.camTransform;
        // One second of Down moves the camera about 2 units down.
        Do("hold Down 1");
        Assert.InRange(camera.position.y, -2.1f, -1.9f);
        Do("hold Down 5");
        // The base (0.46 below the last letter) stays in view.
        Assert.InRange(Game.pillarBase.transform.position.y - camera.position.y, -4.56f, -4.56f + 2 * Engine.FrameStep);
        Do("hold Up 5");
        // Holding Up brings the camera back to the top of the pillar, y 0, within two frame steps.
        Assert.InRange(camera.position.y, -0.01f, 2 * Engine.FrameStep);
        // Touching near the bottom or top edge scrolls like the arrows, and scrolling removes no
        // letters.
        Do("touch bottom 1");
        Assert.InRange(camera.position.y, -2.3f, -1.9f);
        Do("touch top 1");
        Assert.InRange(camera.position.y, -0.5f, 0.2f);
        Assert.Equal(Word_Array.instance.wordPillarArray[0].Length, Game.letterObjects.Count);
    }

    [Fact]
    public void AFlickBesideThePillarLeavesNoDirectionForTheNextDrag()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        Open(1);
        Do("swipe Letter_00 right");
        int count = Game.letterObjects.Count;

        // This horizontal drag from x 100 to 300 misses the pillar, so it swipes nothing.
        Player.Drag(new Vector3(100, 960, 0), new Vector3(300, 960, 0));
        // Straight down across the new top letter, to scroll.
        float y = 960 + (Game.letterObjects[0].transform.position.y - Game.camTransform.position.y) * 1920 / 10f;
        Player.Drag(new Vector3(540, y + 20, 0), new Vector3(540, y - 20, 0));
        // Only the first swipe gave a sound, and the drag after the flick scrolled instead of
        // swiping a letter.
        Assert.Equal(count, Game.letterObjects.Count);
        Assert.Equal(1, Lines("sound: swipe"));
    }

    [Fact]
    public void HomeAfterAWrongPillarLetsTimeRunInTheNextMode()
    {
        PlayerPrefs.SetInt("WPtutorial", 1);
        Open(1);
        SwipeWrong();
        Do("tap Home", "tap Quiz", "tap QuizCat1", "wait 2");
        // Home from the paused wrong pillar restores timeScale, so the quiz timer has counted down
        // to 12 after two seconds.
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("12", Label("TimerText"));
    }
}
