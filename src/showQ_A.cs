/*
 * Runs a timed multiple-choice quiz screen. It restores the saved question position for the
 * current category, shows that question and its four answers, and counts each question down from
 * 15 seconds in Update. An answer, a skip or a timeout either moves on to the next question after
 * a delay or ends the round and shows the home and retry buttons. The methods share nextQIndex,
 * decrementTimer and isgameOver, and the delayed steps run through Invoke. Questions come in
 * blocks of 20. Finishing a block marks the category completed and rewinds its saved index to
 * (catIndex - 1) * 20.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class showQ_A : MonoBehaviour
{

    /// <summary>
    /// Answer labels; each label's parent object holds the Button that is enabled or disabled.
    /// </summary>
    public Text[] ansArray = new Text[4];
    public ManageAudio audioManager;
    public GameObject g_retryButton;
    public GameObject g_homeButton;
    public GameObject t_congrats;
    public Button skipButton;
    public Text QuestionText;
    /// <summary>
    /// Index into Quiz_Questions.instance.qArray. It is also saved per category so the player can
    /// resume.
    /// </summary>
    public int nextQIndex = 0;
    public int tempInt;
    public float questionTimer;
    /// <summary>
    /// Full duration of a question, used as the divisor for the timer ring's fill.
    /// </summary>
    public float fillAmount;
    public Text timerText;
    public Image timerImage;
    public EventSystem eventSystem;
    public GameObject selectedButton;
    public bool isgameOver;
    public bool decrementTimer;

    public wordGameAds adsSystem;
    public Image i_mainPanel;
    /// <summary>
    /// For theme 1 the panel is white and the text is dark; for theme 0 it is the other way round,
    /// so the text contrasts with the panel.
    /// </summary>
    void Start()
    {
        if (PlayerPrefs.GetInt("theme") == 1)
        {
            i_mainPanel.color = Color.white;
        }
        else
        {
            i_mainPanel.color = new Color(0.098f, 0.098f, 0.098f, 1f);
        }


        Color color = PlayerPrefs.GetInt("theme") == 0 ? Color.white : new Color(0.098f, 0.098f, 0.098f, 1);
        QuestionText.color = color;
        timerText.color = color;

        isgameOver = false;
        decrementTimer = true;
        // PlayerPrefs returns 0 for a missing key, so a new category starts at question 0.
        nextQIndex = PlayerPrefs.GetInt("quizQuestionIndex" + PlayerPrefs.GetInt("catIndex"));
        f_setQuestionAns();
        questionTimer = fillAmount = 15f;
        timerText.text = questionTimer.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        // Once the round ends the timer stops. While a result is on screen, decrementTimer also
        // pauses it.
        if ((!isgameOver))
        {
            f_decrementTimer();
        }
    }
    public void checkAns()
    {

        selectedButton = eventSystem.currentSelectedGameObject;
        // Compares the clicked button's label text with the stored correct answer, so labels must
        // match correctAns exactly.
        if (selectedButton.GetComponent<Button>().transform.GetChild(0).GetComponent<Text>().text.Equals(Quiz_Questions.instance.qArray[nextQIndex].correctAns))
        {
            selectedButton.GetComponent<Image>().color = new Color32(0, 255, 50, 255);
            selectedButton.transform.GetChild(0).GetComponent<Text>().color = Color.black;
            audioManager.PlayCorrectSound();
            skipButton.interactable = false;
            decrementTimer = false;
            for (int i = 0; i < 4; i++)
            {
                ansArray[i].transform.parent.GetComponent<Button>().interactable = false;
            }

            // A question's score flag is set only once, and only while its category is not yet
            // completed.
            if (PlayerPrefs.GetInt("quizCatCompleted" + PlayerPrefs.GetInt("catIndex")) == 0)
            {
                if (PlayerPrefs.GetInt("quizScore" + nextQIndex) == 0)
                {
                    PlayerPrefs.SetInt("quizScore" + nextQIndex, 1);
                }
            }
            nextQIndex++;
            PlayerPrefs.SetInt("quizQuestionIndex" + PlayerPrefs.GetInt("catIndex"), nextQIndex);

            // For example, a correct answer at index 19 makes it 20, and 20 % 20 == 0 ends the
            // block.
            if (nextQIndex % 20 == 0 && nextQIndex != 0)
            {
                isgameOver = true;
                decrementTimer = false;

                if (PlayerPrefs.GetInt("quizCatCompleted" + PlayerPrefs.GetInt("catIndex")) != 1)
                {
                    t_congrats.SetActive(true);
                    audioManager.PlayLevelWinSound();
                    PlayerPrefs.SetInt("quizCatCompleted" + PlayerPrefs.GetInt("catIndex"), 1);
                }
                // With catIndex 2 this saves 20, so the category resumes there next time even
                // though nextQIndex stays at the boundary.
                PlayerPrefs.SetInt("quizQuestionIndex" + PlayerPrefs.GetInt("catIndex"), (PlayerPrefs.GetInt("catIndex") - 1) * 20);
                Invoke("f_isGameOver", 2f);
            }
            else
            {
                Invoke("f_showNextQuestion", 3f);
            }
        }
        else
        {
            // A wrong answer ends the round and leaves nextQIndex unchanged, so retrying repeats
            // the same question.
            selectedButton.GetComponent<Image>().color = new Color32(255, 0, 50, 255);
            decrementTimer = false;
            audioManager.PlayWrongSound();
            for (int i = 0; i < 4; i++)
            {
                ansArray[i].transform.parent.GetComponent<Button>().interactable = false;
            }
            isgameOver = true;
            decrementTimer = false;
            skipButton.interactable = false;
            GoogleAds_Manager._instance.f_showAd();
            Invoke("f_isGameOver", 2f);

        }
    }


    public void f_retryQuestion()
    {

        g_homeButton.SetActive(false);
        g_retryButton.SetActive(false);


        t_congrats.SetActive(false);

        //Show the the image and make the game intractable again

        timerImage.transform.gameObject.SetActive(true);
        timerImage.color = new Color32(0, 150, 255, 255);
        skipButton.interactable = true;
        skipButton.gameObject.SetActive(true);
        for (int i = 0; i < 4; i++)
        {
            ansArray[i].transform.parent.GetComponent<Button>().interactable = true;
        }
        if (selectedButton != null)
        {
            // Restores the default button colours that checkAns changed.
            selectedButton.GetComponent<Image>().color = new Color32(50, 50, 50, 255);
            selectedButton.transform.GetChild(0).GetComponent<Text>().color = Color.white;
        }

        // After a finished block, nextQIndex is still on the boundary, so the rewound saved index
        // is reloaded before the question is shown.
        if (nextQIndex % 20 == 0 && nextQIndex != 0)
        {
            nextQIndex = PlayerPrefs.GetInt("quizQuestionIndex" + PlayerPrefs.GetInt("catIndex"));
        }
        f_setQuestionAns();
        questionTimer = fillAmount = 15f;
        timerText.text = questionTimer.ToString();
        decrementTimer = true;
        isgameOver = false;
    }

    /// <summary>
    /// Called by Invoke after a correct answer or a skip; it unlocks the buttons and restarts the
    /// 15-second count.
    /// </summary>
    public void f_showNextQuestion()
    {
        decrementTimer = true;
        skipButton.interactable = true;
        skipButton.gameObject.SetActive(true);

        if (selectedButton != null)
        {
            selectedButton.GetComponent<Image>().color = new Color32(50, 50, 50, 255);
            selectedButton.transform.GetChild(0).GetComponent<Text>().color = Color.white;
        }
        timerImage.color = new Color32(0, 150, 255, 255);
        questionTimer = fillAmount = 15f;
        f_setQuestionAns();
        for (int i = 0; i < 4; i++)
        {
            ansArray[i].transform.parent.GetComponent<Button>().interactable = true;
        }
    }
    public void f_decrementTimer()
    {
        if (decrementTimer)
        {
            questionTimer -= Time.deltaTime;
            // The cast truncates, so 14.9 seconds shows as 14.
            tempInt = (int)questionTimer;

            // For example, 7.5 / 15 leaves the ring half full.
            timerImage.fillAmount = questionTimer / fillAmount;
            timerText.text = tempInt.ToString();

            // The tick sound and red tint fire once, on the frame that takes the timer below 6.2
            // seconds, however long the frames are.
            if ((questionTimer < 6.2f) && (questionTimer + Time.deltaTime >= 6.2f))
            {
                audioManager.PlayTickTockSound();
                timerImage.color = Color.red;
            }

            //Game over if the timer runs out
            if (questionTimer < 0f)
            {
                // Clearing decrementTimer makes this block run only once per timeout.
                isgameOver = true;
                decrementTimer = false;

                skipButton.interactable = false;
                for (int i = 0; i < 4; i++)
                {
                    ansArray[i].transform.parent.GetComponent<Button>().interactable = false;
                }

                GoogleAds_Manager._instance.f_showAd();
                Invoke("f_isGameOver", 2f);
            }
        }
    }

    /// <summary>
    /// Reads qArray[nextQIndex] and fills exactly four answer slots, so every entry needs at least
    /// four answers.
    /// </summary>
    void f_setQuestionAns()
    {
        QuestionText.text = Quiz_Questions.instance.qArray[nextQIndex].question;
        for (int ans = 0; ans < 4; ans++)
        {
            ansArray[ans].text = Quiz_Questions.instance.qArray[nextQIndex].answers[ans];
        }
    }

    public void f_isGameOver()
    {
        // Clears any f_isGameOver call still pending, so the end screen is not set up twice.
        CancelInvoke("f_isGameOver");
        skipButton.gameObject.SetActive(false);

        g_homeButton.SetActive(true);
        g_retryButton.SetActive(true);

        timerImage.transform.gameObject.SetActive(false);
    }

    public void OnHomeButtonTouch()
    {
        // Loads the scene at build index 0.
        SceneManager.LoadScene(0);
    }

    public void f_skipQuestion()
    {
        // Stops the current sound, such as the ticking.
        audioManager.g_soundSource.Stop();
        decrementTimer = false;
        skipButton.interactable = false;

        for (int i = 0; i < 4; i++)
        {
            ansArray[i].transform.parent.GetComponent<Button>().interactable = false;
        }


        // A skip advances and saves the index the same way a correct answer does, but it sets no
        // score, plays no win sound and waits only 1 second.
        nextQIndex++;
        PlayerPrefs.SetInt("quizQuestionIndex" + PlayerPrefs.GetInt("catIndex"), nextQIndex);

        if (nextQIndex % 20 == 0 && nextQIndex != 0)
        {
            isgameOver = true;
            decrementTimer = false;

            // At a block boundary a skip still marks the category completed, without showing the
            // congratulations text.
            if (PlayerPrefs.GetInt("quizCatCompleted" + PlayerPrefs.GetInt("catIndex")) != 1)
            {
                PlayerPrefs.SetInt("quizCatCompleted" + PlayerPrefs.GetInt("catIndex"), 1);
            }
            PlayerPrefs.SetInt("quizQuestionIndex" + PlayerPrefs.GetInt("catIndex"), (PlayerPrefs.GetInt("catIndex") - 1) * 20);
            Invoke("f_isGameOver", 1f);
        }
        else
        {
            Invoke("f_showNextQuestion", 1f);
        }
    }



}
