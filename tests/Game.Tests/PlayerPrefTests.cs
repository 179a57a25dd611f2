/*
 * Checks the defaults written on a first launch and the clamping of stored counters when a scene
 * loads, both for the menu scene and for the word pillar scene (scene 5) loaded directly.
 */
using UnityEngine;
using Xunit;

public class PlayerPrefTests : GameTest
{
    [Fact]
    public void AFirstLaunchGetsTheDefaults()
    {
        Assert.Equal(3, PlayerPrefs.GetInt("hints"));
        Assert.Equal(1, PlayerPrefs.GetInt("audio"));
        Assert.Equal(1, PlayerPrefs.GetInt("theme"));
        Assert.Equal(1, PlayerPrefs.GetInt("catIndex"));
        // Quiz category 11 starts at question 200 and word pillar category 15 at word 210.
        Assert.Equal(200, PlayerPrefs.GetInt("quizQuestionIndex11"));
        Assert.Equal(210, PlayerPrefs.GetInt("wpWordIndex15"));
        Assert.True(PlayerPrefs.HasKey("quizScore219"));
        Assert.True(PlayerPrefs.HasKey("wpScore224"));
        Assert.True(PlayerPrefs.HasKey("picScore99"));
        // Score keys exist for riddles 0–74 only, so there are 75 riddles.
        Assert.True(PlayerPrefs.HasKey("riddleScore74"));
        Assert.False(PlayerPrefs.HasKey("riddleScore75"));
        Assert.True(PlayerPrefs.HasKey("WPtutorial"));
        Assert.True(PlayerPrefs.HasKey("w_noOfTries"));

        // The word pillar's own defaults, for a pillar opened without the menu's.
        PlayerPrefs.DeleteAll();
        // The pillar scene needs a category to build from, so catIndex is set before loading it
        // without the menu.
        PlayerPrefs.SetInt("catIndex", 1);
        Load(5);
        Assert.Equal(3, PlayerPrefs.GetInt("hints"));
        Assert.True(PlayerPrefs.HasKey("gameOverCount"));
    }

    [Fact]
    public void StoredValuesOutOfRangeAreClamped()
    {
        PlayerPrefs.SetInt("w_noOfTries", 10);
        PlayerPrefs.SetInt("hints", 150);
        Load(0);
        // A try count above range resets to 0 and hints above 99 are cut to 99; a negative try
        // count is kept while negative hints become 0.
        Assert.Equal(0, PlayerPrefs.GetInt("w_noOfTries"));
        Assert.Equal(99, PlayerPrefs.GetInt("hints"));
        PlayerPrefs.SetInt("w_noOfTries", -1);
        PlayerPrefs.SetInt("hints", -4);
        Load(0);
        Assert.Equal(-1, PlayerPrefs.GetInt("w_noOfTries"));
        Assert.Equal(0, PlayerPrefs.GetInt("hints"));

        Do("tap WordPillar");
        PlayerPrefs.SetInt("hints", 150);
        PlayerPrefs.SetInt("gameOverCount", 10);
        // Opening a category clamps again by the pillar's own rules, which also reset
        // gameOverCount from 10 to 0.
        Do("tap WpCat1");
        Assert.Equal(99, PlayerPrefs.GetInt("hints"));
        Assert.Equal(0, PlayerPrefs.GetInt("gameOverCount"));
        PlayerPrefs.SetInt("hints", -4);
        Load(5);
        Assert.Equal(0, PlayerPrefs.GetInt("hints"));
    }
}
