/*
 * Runs a timed word-unscramble round: Start reads the saved word index and theme, f_jumbleWord
 * shuffles the current JumbledWords entry, and f_instantiateJumbledWord lays out one letter button
 * per character. Each letter press appends to userString and calls f_checkAnswer, while Update
 * drains a 15-second timer through f_decrementTimer. A correct answer saves a per-word flag and
 * the next index to PlayerPrefs, then schedules the next word; a timeout or the end of the list
 * schedules f_gameOver via Invoke. The shared flags isWordChecked, decrementTimer and
 * jumbleGameOver are set back by f_retryWord, f_resetData and f_instantiateJumbledWord before a
 * word is played.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using TMPro;
using UnityEngine.SceneManagement;


public class displayManager : MonoBehaviour
{
    public GameObject g_homeButton, g_retryButton;
    public ManageAudio audioManager;
    /// <summary>
    /// The loops here walk indices 0 to 13, so this array needs at least 14 buttons and a word can
    /// have at most 14 letters.
    /// </summary>
    public UnityEngine.UI.Button[] b_array = new UnityEngine.UI.Button[14];
    public UnityEngine.UI.Button b_deleteButton, b_skip;
    public bool isWordChecked;
    public int wordIndex, tempInt;
    /// <summary>
    /// questionTimer counts down in seconds; fillAmount keeps the full duration of 15 as the
    /// divisor for the ring fill.
    /// </summary>
    public float questionTimer, fillAmount;
    /// <summary>
    /// userString holds the letters pressed so far; lastDeletedChar is the label f_deleteChar uses
    /// to find a button to show again.
    /// </summary>
    public string jumbledWord = string.Empty, userString = string.Empty, lastDeletedChar = string.Empty;
    public bool jumbleGameOver;
    public EventSystem ev;
    public UnityEngine.UI.Text t_Category, t_question, timerText, displayAnswer;
    public UnityEngine.UI.Image timerImage;
    public wordGameAds adsSystem;
    /// <summary>
    /// Pauses the countdown while jumbleGameOver stays false, as during the pause after a correct
    /// answer or a skip.
    /// </summary>
    public bool decrementTimer;

    //for day night mode
    public UnityEngine.UI.Image i_mainPanel, i_underline;

    // Use this for initialization 
    void Start()
    {
        // Theme 1 gives a white panel with dark text, theme 0 a dark panel with white text.
        i_mainPanel.color = (PlayerPrefs.GetInt("theme") == 1) ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1f);
        timerText.color = i_underline.color = t_question.color = (PlayerPrefs.GetInt("theme") == 0) ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1f);

        //init values
        decrementTimer = true;
        displayAnswer.text = string.Empty;
        // Resumes at the saved word; with nothing saved GetInt returns 0, the first word.
        wordIndex = PlayerPrefs.GetInt("jumbleIndex");
        jumbleGameOver = false;
        questionTimer = fillAmount = 15f;

        //start jumble game
        f_jumbleWord();
        f_instantiateJumbledWord();
    }

    // Update is called once per frame
    void Update()
    {
        if (!jumbleGameOver)
        {
            f_decrementTimer();
        }
    }

    public void f_gameOver()
    {
        // Cancels any other pending f_gameOver calls so the end screen is not set up twice.
        CancelInvoke("f_gameOver");
        g_homeButton.SetActive(true);
        g_retryButton.SetActive(true);
        b_skip.gameObject.SetActive(false);
        timerImage.transform.gameObject.SetActive(false);
        
    }

    /// <summary>
    /// Replays the word at wordIndex: after a timeout that is the missed word, after finishing the
    /// list it is word 0.
    /// </summary>
    public void f_retryWord()
    {
        displayAnswer.color = new Color32(0,150,255,255);
        timerImage.color = new Color32(0,150,255,255);
        userString = lastDeletedChar = string.Empty;
        displayAnswer.text = string.Empty;
        t_question.text = string.Empty;
        questionTimer = fillAmount = 15f;
        g_homeButton.SetActive(false);
        g_retryButton.SetActive(false);
        timerImage.transform.gameObject.SetActive(true);
        jumbleGameOver = false;
        f_jumbleWord();
        f_instantiateJumbledWord();
    }

    public void f_jumbleWord()
    {
        int randomIndex = 0;
        // Each position below the last swaps with a random later one, since Random.Range with int
        // bounds excludes the maximum; for "CAT", index 0 swaps with 1 or 2, index 1 with 2, and
        // index 2 swaps with itself because randomIndex keeps its last value. Every letter leaves
        // its starting place, so a word with all-different letters never comes out unchanged.
        char[] charArray = JumbledWords.instance.w_Array[wordIndex].word.ToCharArray();

        char temp = '\'';
        for (int i = 0; i < JumbledWords.instance.w_Array[wordIndex].word.Length; i++)
        {
            temp = charArray[i];
            if (i < JumbledWords.instance.w_Array[wordIndex].word.Length - 1)
            {
                randomIndex = Random.Range(i + 1, JumbledWords.instance.w_Array[wordIndex].word.Length);
            }
            charArray[i] = charArray[randomIndex];
            charArray[randomIndex] = temp;
        }

        jumbledWord = new string(charArray);
        t_question.text = JumbledWords.instance.w_Array[wordIndex].question;
    }

    public void f_instantiateJumbledWord()
    {
        // Hides every button from the previous word and re-enables those disabled by a timeout.
        for (int i = 0; i < 14; i++)
        {
            b_array[i].gameObject.SetActive(false);
            b_array[i].interactable = true;
        }

        float xPos;
        // Buttons step 245 units apart and a row holds 7; for 10 letters, buttons 0 to 6 sit at x
        // -700 to 770 on y -345, then button 7 restarts at x -700 on y -645.
        if (JumbledWords.instance.w_Array[wordIndex].word.Length < 7)
            xPos = -600f;
        else
            xPos = -700f;

        float yPos = -345f;
        b_deleteButton.interactable = b_skip.interactable = true;
        b_skip.gameObject.SetActive(true);

        for (int i = 0; i < JumbledWords.instance.w_Array[wordIndex].word.Length; i++)
        {
            b_array[i].GetComponent<RectTransform>().anchoredPosition = new Vector2(xPos, yPos);
            b_array[i].gameObject.SetActive(true);
            if (JumbledWords.instance.w_Array[wordIndex].word.Length > 7)
            {
                if (i >= 6)
                {
                    //since only 7 buttons can be placed in a line. goes to next line after that
                    xPos = (i == 6) ? -700f : xPos + 245f;
                    yPos = -645f;
                }
                else
                {
                    xPos += 245f;
                }
            }
            else
            {
                xPos += 245f;
            }

            // Prepending the empty string turns the char into the button's label text.
            b_array[i].transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = string.Empty + jumbledWord[i];
        }

        isWordChecked = false;
        decrementTimer = true;
    }


    public void f_checkAnswer()
    {
        // Runs after every letter press but passes only on a full, exact match; isWordChecked
        // blocks a second success from presses during the delay before the next word.
        if (!isWordChecked && userString.Length == jumbledWord.Length && userString == JumbledWords.instance.w_Array[wordIndex].word)
        {
            audioManager.PlayCorrectSound();
            displayAnswer.color = new Color32(0,255,50,255);
            questionTimer = fillAmount = 15f;
            isWordChecked = true;
            decrementTimer = false;
            b_deleteButton.interactable = b_skip.interactable = false;

            //save scores
            if (PlayerPrefs.GetInt("jumbleCompleted") == 0 && PlayerPrefs.GetInt("jumbleScore" + wordIndex) == 0)
            {
                PlayerPrefs.SetInt("jumbleScore" + wordIndex, 1);
            }

            wordIndex++;
            PlayerPrefs.SetInt("jumbleIndex", wordIndex);
            // The mode is completed once every word has been solved.
            int numSolved = 0;
            for (int i = 0; i < JumbledWords.instance.w_Array.Length; i++)
            {
                numSolved += PlayerPrefs.GetInt("jumbleScore" + i);
            }
            if (numSolved == JumbledWords.instance.w_Array.Length)
            {
                PlayerPrefs.SetInt("jumbleCompleted", 1);
            }

            // Past the last word the saved index wraps to 0 and the round ends.
            if (wordIndex >= JumbledWords.instance.w_Array.Length)
            {
                PlayerPrefs.SetInt("jumbleIndex", 0);
                wordIndex = 0;
                jumbleGameOver = true;
                Invoke("f_gameOver", 2f);
            }
            else
            {
                // The 3-second delay leaves the green answer on screen before f_showNextWord swaps
                // in the next word.
                Invoke("f_showNextWord", 3f);
            }
        }
    }

    void f_showNextWord()
    {
        f_resetData();
        f_jumbleWord();
        f_instantiateJumbledWord();
    }

    public void f_resetData()
    {
        displayAnswer.text = string.Empty;
        timerImage.color = new Color32(0,150,255,255);
        displayAnswer.color = new Color32(0,150,255,255);
        isWordChecked = false;
        userString = lastDeletedChar = string.Empty;
    }

    public void f_decrementTimer()
    {
        if (decrementTimer)
        {
            questionTimer -= Time.deltaTime;
            // The cast truncates toward zero, so 14.7 shows 14 and the last second, slightly
            // negative values included, shows 0; the ring fill is questionTimer over 15, so 7.5
            // gives half a ring.
            tempInt = (int)questionTimer;
            timerImage.fillAmount = questionTimer / fillAmount;
            timerText.text = tempInt.ToString();

            // The tick sound and red ring fire once, on the frame that takes the timer below 6.2
            // seconds, at any frame rate.
            if (questionTimer < 6.2f && questionTimer + Time.deltaTime >= 6.2f)
            {
                audioManager.PlayTickTockSound();
                timerImage.color = new Color32(255,0,50,255);
            }

            // Time is up: every input is disabled, jumbleGameOver stops Update from calling here
            // again, and the end screen follows 2 seconds later.
            if (questionTimer < 0f)
            {
                jumbleGameOver = true;
                decrementTimer = false;
                b_deleteButton.interactable = false;
                displayAnswer.color = new Color32(255,0,50,255);
                b_skip.interactable = false;
                audioManager.PlayWrongSound();
                for (int i = 0; i < 14; i++)
                {
                    b_array[i].interactable = false;
                }
                // Relies on GoogleAds_Manager._instance having been set in that manager's Awake.
                GoogleAds_Manager._instance.f_showAd();
                Invoke("f_gameOver", 2f);
            }
        }
    }

    public void f_getLetter()
    {
        audioManager.PlayClickSound();
        // currentSelectedGameObject is the button just pressed; its label is appended and the
        // button hidden so each tile is used once.
        userString += ev.currentSelectedGameObject.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text;
        ev.currentSelectedGameObject.SetActive(false);
        displayAnswer.text = userString;
        f_checkAnswer();
    }

    public void f_deleteChar()
    {
        if (userString.Length > 0)
        {
            lastDeletedChar = userString[(userString.Length) - 1].ToString();
            userString = userString.Substring(0, (userString.Length) - 1);
            displayAnswer.text = userString;

            // Only the first hidden button with a matching label comes back, so with repeated
            // letters one deletion restores one tile.
            for (int i = 0; i < JumbledWords.instance.w_Array[wordIndex].word.Length; i++)
            {
                if (!b_array[i].gameObject.activeSelf && lastDeletedChar.Equals(b_array[i].transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text))
                {
                    b_array[i].gameObject.SetActive(true);
                    break;
                }
            }
        }
    }

    public void OnHomeButtonTouch()
    {
        SceneManager.LoadScene(0);
    }

    public void f_skipQuestion()
    {
        // Stops whatever clip is playing on the shared source, such as the tick sound.
        audioManager.g_soundSource.Stop();
        //stop timer
        questionTimer = fillAmount = 15f;
        // Marking the word checked keeps presses before the next word from scoring it.
        isWordChecked = true;
        decrementTimer = false;
        b_deleteButton.interactable = b_skip.interactable = false;

        wordIndex++;
        PlayerPrefs.SetInt("jumbleIndex", wordIndex);

        if (wordIndex >= JumbledWords.instance.w_Array.Length)
        {
            PlayerPrefs.SetInt("jumbleIndex", 0);
            wordIndex = 0;
            jumbleGameOver = true;
            Invoke("f_gameOver", 1f);
        }
        else
        {
            Invoke("f_showNextWord", 1f);
        }
    }
}
