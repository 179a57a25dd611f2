/*
 * Drives the main menu. Start reads saved progress flags from PlayerPrefs, writes the per-game and
 * per-category score labels, and applies the saved theme colour and sound setting. The button
 * handlers switch panels, flip those settings, or store a category index under "catIndex" and load
 * a game scene by build index. Score keys follow fixed layouts of 20 questions per quiz category
 * and 15 per word pillar category, so the constants here must stay in step with whatever writes
 * those keys.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class mainMenuManager: MonoBehaviour
{
    //Reference to audio manager
    public ManageAudio audioManager;

    //Games menu
    public GameObject gamesMenu;

    public GameObject statsPanel;
    public GameObject detQuizScorePanel;
    public GameObject detWpScorePanel;
    public GameObject quizCatPanel;
    public GameObject wpCatPanel;

    public GameObject wpCat1_10;
    public GameObject wpCat11_15;
    public GameObject wpCatScore1_10;
    public GameObject wpCatScore11_15;
    public Text t_quizScore;
    public Text t_jumbledScore;
    public Text t_riddleScore;
    public Text t_photoQuizScore;
    public Text t_quizTotalScore;
    public Text t_wpScore;
    public Text t_wpTotalScore;

    /// <summary>
    /// These counters only accumulate inside Start, apart from numQuizCatScore and numWPCatScore,
    /// which are reset after each category, so running Start a second time would double the totals.
    /// </summary>
    private int numQuizCompleted;
    public Text[] quizCatScore = new Text[11];
    private int numQuizCatScore;

    private int numJumbleCompleted;
    private int numRiddleCompleted;
    private int numPhotoCompleted;
    private int totalQuizScore;

    public Text[] wpCatScore = new Text[15];
    private int numWPCatScore;

    private int numWPCompleted;

    private int totalWPScore;

    public Sprite i_soundOn;
    public Sprite i_soundOff;
    public Image i_sound;

    public Image i_mmPanel;
    public Image i_statsPanel;
    public Image i_quizPanel;
    public Image i_wpPanel;

    /// <summary>
    /// A theme value of 1 selects white panels, and anything else, including a missing key, selects
    /// a near-black grey of about 25 out of 255 per channel. Audio goes by value too: only 1 turns
    /// sound on.
    /// </summary>
    private void Start()
    {
        //On Start determine Player Preferences about audio and theme
        i_mmPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        i_wpPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        i_quizPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        i_statsPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        audioManager.g_soundSource.enabled = PlayerPrefs.GetInt("audio") == 1 ? true : false;
        i_sound.sprite = PlayerPrefs.GetInt("audio") == 1 ? i_soundOn : i_soundOff;
        //Fetch Player Game States
        //Quiz
        for (int i = 0; i < 11; ++i)
        {
            // Category flags are 1-based (quizCatCompleted1 to quizCatCompleted11) while
            // per-question keys are 0-based. The loop below replaces the ": 20/20" written here,
            // so the flag only counts towards numQuizCompleted.
            if(PlayerPrefs.GetInt("quizCatCompleted"+(i+1)) == 1)
            {
                quizCatScore[i].text = ": 20/20";
                numQuizCompleted++;
            }
            for(int j = 0; j < 20; ++j)
            {
                // Category i owns keys quizScore(20*i) to quizScore(20*i+19); for i = 2 that is
                // quizScore40 to quizScore59.
                if(PlayerPrefs.GetInt("quizScore"+(j+20*i)) == 1)
                {
                    numQuizCatScore++;
                }
                quizCatScore[i].text = ": " + numQuizCatScore.ToString() + "/20";
            }
            // The counter is a field shared across categories, so it has to be cleared before the
            // next one.
            numQuizCatScore = 0;
        }
        t_quizScore.text = ": " + numQuizCompleted.ToString()+"/11";

        // Counts the same 11 x 20 = 220 question keys again for the overall total.
        for (int i = 0; i < 220; ++i)
        {
            if (PlayerPrefs.GetInt("quizScore"+i) == 1)
            {
                totalQuizScore++;
            }
        }
        t_quizTotalScore.text = ": " + totalQuizScore.ToString() + "/220";
        //Jumbled Words
        if(PlayerPrefs.GetInt("jumbleCompleted") == 0)
        {
            // The score is counted only when the completion flag is 0 or missing. A value of 1
            // shows the full score, and any other value leaves the label as set in the scene.
            for (int i = 0; i < 100; ++i)
            {
                if (PlayerPrefs.GetInt("jumbleScore"+i) == 1)
                {
                    numJumbleCompleted++;
                }
            }
            t_jumbledScore.text = ": " + numJumbleCompleted.ToString() + "/100";
        }
        else if(PlayerPrefs.GetInt("jumbleCompleted") == 1)
        {
            t_jumbledScore.text = ": 100/100";
        }

        //Riddles
        if (PlayerPrefs.GetInt("riddleCompleted") == 0)
        {
            // Riddles use 75 keys, riddleScore0 to riddleScore74, with the same completion-flag
            // rule.
            for (int i = 0; i < 75; ++i)
            {
                if (PlayerPrefs.GetInt("riddleScore"+i) == 1)
                {
                    numRiddleCompleted++;
                }
            }
            t_riddleScore.text = ": "+numRiddleCompleted.ToString() + "/75";
        }
        else if (PlayerPrefs.GetInt("riddleCompleted") == 1)
        {
            t_riddleScore.text = ": 75/75";
        }

        //Photo Quiz
        if (PlayerPrefs.GetInt("pictureCompleted") == 0)
        {
            // The photo quiz keys are named picScore, and its completion flag is pictureCompleted.
            for (int i = 0; i < 100; ++i)
            {
                if (PlayerPrefs.GetInt("picScore"+i) == 1)
                {
                    numPhotoCompleted++;
                }
            }
            t_photoQuizScore.text = ": " + numPhotoCompleted.ToString() + "/100";
        }
        else if (PlayerPrefs.GetInt("pictureCompleted") == 1)
        {
            t_photoQuizScore.text = ": 100/100";
        }
        for (int i = 0; i < 15; ++i)
        {
            if (PlayerPrefs.GetInt("wpCatCompleted" + (i + 1)) == 1)
            {
                wpCatScore[i].text = ": 15/15";
                numWPCompleted++;
            }
            for (int j = 0; j < 15; ++j)
            {
                // This follows the quiz layout with 15 questions per category: category i covers
                // wpScore(15*i) to wpScore(15*i+14), so i = 3 gives wpScore45 to wpScore59. The
                // total below counts 15 x 15 = 225 keys.
                if (PlayerPrefs.GetInt("wpScore" + (j + 15 * i)) == 1)
                {
                    numWPCatScore++;
                }
                wpCatScore[i].text = ": " + numWPCatScore.ToString() + "/15";
            }
            numWPCatScore = 0;
        }
        t_wpScore.text = ": " + numWPCompleted.ToString() + "/15";

        for (int i = 0; i < 225; ++i)
        {
            if (PlayerPrefs.GetInt("wpScore" + i) == 1)
            {
                totalWPScore++;
            }
        }
        t_wpTotalScore.text = ": " + totalWPScore.ToString() + "/225";
    }
    public void f_playQuizGame()
    {
        gamesMenu.SetActive(false);
        quizCatPanel.SetActive(true);
    }
    public void f_quizCatButtonClicked(int catIndex)
    {
        // The category is written before loading so it is stored when the next scene starts. Quiz
        // and word pillar share this key, so the latest click wins.
        PlayerPrefs.SetInt("catIndex", catIndex);
        // The number is a build index from the build settings, so reordering scenes changes what
        // these handlers open.
        SceneManager.LoadScene(1);
    }

    public void f_playJumbleWordsGame()
    {
        SceneManager.LoadScene(2);
    }
    public void f_playRiddlesGame()
    {
        SceneManager.LoadScene(3);
    }
    public void f_playPhotoQuizGame()
    {
        SceneManager.LoadScene(4);
    }
    public void f_playWordPillar()
    {
        gamesMenu.SetActive(false);
        wpCatPanel.SetActive(true);
    }
    public void f_wpCatButtonClicked(int catIndex)
    {
        PlayerPrefs.SetInt("catIndex", catIndex);
        SceneManager.LoadScene(5);
    }
    public void f_ratingButtonClicked()
    {
        //URL for opening google playstore page
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.NorteZa.Quizzle_Dazzle&hl=en");
    }
    public void f_ToggleSound()
    {
        // A missing key reads as 0, so the first toggle turns sound on. Only this scene's audio
        // source is updated directly, while a ManageAudio in another scene reads the saved value
        // in its own Start.
        PlayerPrefs.SetInt("audio", PlayerPrefs.GetInt("audio") == 1 ? 0 : 1);
        audioManager.g_soundSource.enabled = PlayerPrefs.GetInt("audio") == 1 ? true : false;
        i_sound.sprite = PlayerPrefs.GetInt("audio") == 1 ? i_soundOn : i_soundOff;
    }

    public void f_toggleTheme()
    {
        // Flips between 1 (white) and 0 (dark) and repaints the four panels the same way Start
        // does.
        PlayerPrefs.SetInt("theme", PlayerPrefs.GetInt("theme") == 1 ? 0 : 1);
        i_mmPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        i_wpPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        i_quizPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        i_statsPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
    }

    public void f_nextWPCat()
    {
        // Each page's active state is inverted, so the two pages swap only if exactly one was
        // active beforehand, and the scene has to start them in opposite states.
        wpCat1_10.SetActive(wpCat1_10.activeSelf ? false : true);
        wpCat11_15.SetActive(wpCat11_15.activeSelf ? false : true);
    }
    public void f_nextWpScoreCat()
    {
        wpCatScore1_10.SetActive(wpCatScore1_10.activeSelf ? false : true);
        wpCatScore11_15.SetActive(wpCatScore11_15.activeSelf ? false : true);

    }
}
