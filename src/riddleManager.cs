/*
 * Runs one riddle round at a time in a Unity scene: it shows the question at a saved index,
 * shuffles that riddle's eight options onto buttons and counts down fifteen seconds. Each answer
 * is built from two option picks. On the second pick it is compared with the stored answer: a
 * match advances and saves the index, while a miss or a timeout ends the game, shows an ad and,
 * two seconds later, reveals the home and retry buttons. Delayed calls through Invoke chain these
 * steps. The flags decrementTime and isGameOver, shared by Update and the button handlers, decide
 * whether the clock runs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class riddleManager : MonoBehaviour {

   
    public GameObject g_homeButton, g_retryButton;

    public Image i_mainPanel;
    public Image i_underline;

    public Button b_deleteAns;
    public Button b_skip;

    public Text t_answerText;

    /// <summary>
    /// Position in Riddle.instance.rArray. It is saved under the "riddleIndex" key so play resumes
    /// there, and it changes only on a correct answer or a skip, wrapping to 0 after the last
    /// riddle.
    /// </summary>
    public int nextRiddleIndex;
    /// <summary>
    /// Number of option picks in the current round, from 0 to 2; the second pick triggers the
    /// answer check.
    /// </summary>
    public int numAns;

    /// <summary>
    /// Answer text as it was before the latest pick, restored by f_deleteLastAnswer.
    /// </summary>
    public string previousAns= "";
    public string newAnswer= "";

    public float currentTime;
    public float currentTime2;


    public EventSystem ev;

    public Text[] buttonTextArray = new Text[8];
    public Button[] answerButtonArray = new Button[8];

    public Text gameOverText;
    public Text riddleText;

    [Header("Timer")]
    public float questionTimer;
    public int tempInt;
    public Image timerImage;
    public Text timerText;
    /// <summary>
    /// Full round length, used as the divisor for the timer ring, so 7.5 seconds left gives a
    /// half-filled image.
    /// </summary>
    public float fillAmount;

    public bool isAnswerCorrect = false;
    public bool isGameOver = false;
    /// <summary>
    /// Gates the countdown. It is cleared whenever a round ends, so the clock stays frozen even
    /// after f_gameOver resets isGameOver and Update resumes calling f_decrementTimer.
    /// </summary>
    public bool decrementTime = true;
    public bool getNextRiddle = false;

    public ManageAudio audioManager;
    public wordGameAds adsSystem;

    // Start is called before the first frame update
    void Start () {
        // The panel is white only for theme 1 and the underline is white only for theme 0, so for
        // those two values they contrast; the question and timer text follow the underline colour.
        if (PlayerPrefs.GetInt ("theme") == 1) {
            i_mainPanel.color = Color.white;

        } else {
            i_mainPanel.color = new Color (0.098f, 0.098f, 0.098f, 1);
        }
        i_underline.color = PlayerPrefs.GetInt ("theme") == 0 ? Color.white : new Color (0.098f, 0.098f, 0.098f, 1);
        riddleText.color = timerText.color = i_underline.color;

        nextRiddleIndex = PlayerPrefs.GetInt ("riddleIndex");
        questionTimer = fillAmount = 15;
        gameOverText.text = "";

        isAnswerCorrect = false;
        isGameOver = false;
        getNextRiddle = false;
        decrementTime = true;

        riddleText.text = Riddle.instance.rArray[nextRiddleIndex].question;
        // Shuffles the riddle's options in place, so the button labels read back from the same
        // array show the new order.
        f_jumbleOptions (Riddle.instance.rArray[nextRiddleIndex].options);
        for (int i = 0; i < 8; i++) {
            buttonTextArray[i].text = Riddle.instance.rArray[nextRiddleIndex].options[i];

        }
        buttonTextArray[0].text = Riddle.instance.rArray[nextRiddleIndex].options[0];
        buttonTextArray[1].text = Riddle.instance.rArray[nextRiddleIndex].options[1];
        buttonTextArray[2].text = Riddle.instance.rArray[nextRiddleIndex].options[2];
        buttonTextArray[3].text = Riddle.instance.rArray[nextRiddleIndex].options[3];
        buttonTextArray[4].text = Riddle.instance.rArray[nextRiddleIndex].options[4];
        buttonTextArray[5].text = Riddle.instance.rArray[nextRiddleIndex].options[5];
        buttonTextArray[6].text = Riddle.instance.rArray[nextRiddleIndex].options[6];
        buttonTextArray[7].text = Riddle.instance.rArray[nextRiddleIndex].options[7];
    }

    // Update is called once per frame
    void Update () {

        if (!isGameOver) {
            f_decrementTimer ();
        }
    }

    public void f_decrementTimer () {

        if (decrementTime == true) {
            questionTimer -= Time.deltaTime;
            // The cast truncates toward zero, so 14.9 seconds displays as 14.
            tempInt = (int) questionTimer;
            timerImage.fillAmount = questionTimer / fillAmount;
            timerText.text = tempInt.ToString ();

            // The timer drops by Time.deltaTime each frame, so it never lands exactly on 6.2. The
            // frame that takes it below 6.2 is the one that catches the moment it passes.
            if (questionTimer < 6.2f && questionTimer + Time.deltaTime >= 6.2f) {
                audioManager.PlayTickTockSound ();
                timerImage.color = new Color32 (255, 0, 50, 255);
            }

            // A timeout takes the same losing path as a wrong answer, with f_gameOver delayed two
            // seconds.
            if (questionTimer < 0) {
                t_answerText.color = new Color32 (255, 0, 50, 255);
                b_deleteAns.interactable = false;
                numAns=0;
                isGameOver = true;
                decrementTime = false;
                b_skip.interactable = false;
                audioManager.PlayWrongSound ();

                for (int i = 0; i < 8; i++) {
                    answerButtonArray[i].interactable = false;
                }
                GoogleAds_Manager._instance.f_showAd();
                Invoke ("f_gameOver", 2);
            }
        }
    }

    public void f_gameOver () {

        // Clears any other pending f_gameOver call so the end screen is set up once.
        CancelInvoke ("f_gameOver");
        if (isGameOver == true) {

            b_skip.gameObject.SetActive(false);
            g_homeButton.SetActive(true);
            g_retryButton.SetActive(true);
            timerImage.transform.gameObject.SetActive(false);

            isGameOver = false;
        }
    }

    public void f_generateNextRiddle () {
        CancelInvoke ("f_generateNextRiddle");

        b_deleteAns.interactable = true;
        b_skip.interactable = true;
        b_skip.gameObject.SetActive(true);

        isAnswerCorrect = false;
        numAns = 0;
        t_answerText.text = previousAns = newAnswer= "";
        t_answerText.color = new Color32 (0, 150, 255, 255);

        for (int i = 0; i < 8; i++) {
            answerButtonArray[i].interactable = true;
        }

        riddleText.text = Riddle.instance.rArray[nextRiddleIndex].question;

        // Reshuffles on every entry, so a retried riddle shows its options in a new order.
        f_jumbleOptions (Riddle.instance.rArray[nextRiddleIndex].options);

        buttonTextArray[0].text = Riddle.instance.rArray[nextRiddleIndex].options[0];
        buttonTextArray[1].text = Riddle.instance.rArray[nextRiddleIndex].options[1];
        buttonTextArray[2].text = Riddle.instance.rArray[nextRiddleIndex].options[2];
        buttonTextArray[3].text = Riddle.instance.rArray[nextRiddleIndex].options[3];
        buttonTextArray[4].text = Riddle.instance.rArray[nextRiddleIndex].options[4];
        buttonTextArray[5].text = Riddle.instance.rArray[nextRiddleIndex].options[5];
        buttonTextArray[6].text = Riddle.instance.rArray[nextRiddleIndex].options[6];
        buttonTextArray[7].text = Riddle.instance.rArray[nextRiddleIndex].options[7];

        decrementTime = true;

        questionTimer = fillAmount = 15;
        timerImage.color = new Color32 (0, 150, 255, 255);
    }

    public void f_getAnswerButtonText () {

        numAns++;
        previousAns = t_answerText.text;
        // ev.currentSelectedGameObject is the button just clicked, and its label is appended, so
        // picks such as "sun" then "flower" form "sunflower" for the comparison.
        t_answerText.text += ev.currentSelectedGameObject.GetComponentInChildren<Text> ().text;
        newAnswer = t_answerText.text;

        if (numAns == 2) {

            if (newAnswer.Equals (Riddle.instance.rArray[nextRiddleIndex].correctAns)) {
                
                for (int i = 0; i < 8; i++) {
                    answerButtonArray[i].interactable = false;
                }
                t_answerText.color = new Color32 (0, 255, 50, 255);
                b_skip.interactable = false;
                audioManager.PlayCorrectSound ();

                isAnswerCorrect = true;
                decrementTime = false;

                // Marks this riddle solved only while the mode is not yet completed, which keeps
                // each score key at 0 or 1, so the sum below reaches the array length only when
                // every riddle is set.
                if (PlayerPrefs.GetInt ("riddleCompleted") == 0 && PlayerPrefs.GetInt ("riddleScore" + nextRiddleIndex) == 0) {
                    PlayerPrefs.SetInt ("riddleScore" + nextRiddleIndex, 1);
                }
                nextRiddleIndex++;
                PlayerPrefs.SetInt ("riddleIndex", nextRiddleIndex);

                // The mode is completed once every riddle has been solved.
                int numSolved = 0;
                for (int i = 0; i < Riddle.instance.rArray.Length; i++) {
                    numSolved += PlayerPrefs.GetInt ("riddleScore" + i);
                }
                if (numSolved == Riddle.instance.rArray.Length) {
                    PlayerPrefs.SetInt ("riddleCompleted", 1);
                }

                // After the last riddle the index wraps to 0 and the game ends instead of loading
                // another riddle.
                if (nextRiddleIndex >= Riddle.instance.rArray.Length) {
                    PlayerPrefs.SetInt ("riddleIndex", 0);
                    nextRiddleIndex = 0;
                    isGameOver = true;
                    Invoke ("f_gameOver", 2);

                } else {
                    Invoke ("f_generateNextRiddle", 3);

                }
            } else {
                // On a wrong answer the index is not advanced, so retry replays the same riddle.
                for (int i = 0; i < 8; i++) {
                    answerButtonArray[i].interactable = false;
                }
                audioManager.PlayWrongSound ();
                b_deleteAns.interactable = false;
                b_skip.interactable = false;
                numAns = 0;
                isGameOver = true;
                decrementTime = false;
                t_answerText.color = new Color32 (255, 0, 50, 255);
                GoogleAds_Manager._instance.f_showAd();
                Invoke ("f_gameOver", 2);
            }
        }
    }

    public void f_deleteLastAnswer () {
        // Only a single pick can be undone, because the second pick resolves the round at once.
        if (numAns == 1) {
            numAns--;
            t_answerText.text = previousAns;
        }
    }

    /// <summary>
    /// Shuffles the array in place by swapping each position with a random position at or after it.
    /// </summary>
    void f_jumbleOptions (string [] optionsArray) {
        for (int t = 0; t < optionsArray.Length; t++) {
            string tmp = optionsArray[t];
            // Random.Range with ints excludes the upper bound, so r runs from t to Length - 1; for
            // 8 options, t = 0 picks from 0 to 7.
            int r = Random.Range (t, optionsArray.Length);
            optionsArray[t] = optionsArray[r];
            optionsArray[r] = tmp;
        }
    }

    public void OnRetryButtonTouch () {
        g_homeButton.SetActive(false);
        g_retryButton.SetActive(false);
        timerImage.transform.gameObject.SetActive(true);
        // Shows whatever time was left, such as a negative value after a timeout, until the next
        // Update redraws it from the reset 15.
        timerText.text = questionTimer.ToString();

        isGameOver=false;
        f_generateNextRiddle();

    }

    public void OnHomeButtonTouch () {
        // Loads the scene at build index 0.
        SceneManager.LoadScene (0);
    }

    public void f_skipQuestion () {
        // Stops any playing clip, such as the tick-tock started below 6.2 seconds.
        audioManager.g_soundSource.Stop ();
        for (int i = 0; i < 8; i++) {
            answerButtonArray[i].interactable = false;
        }
        isAnswerCorrect = true;
        decrementTime = false;
        b_skip.interactable = false;

        // Advances without setting a riddleScore key, so a skipped riddle does not count toward
        // completion; the next step follows after one second rather than three.
        nextRiddleIndex++;
        PlayerPrefs.SetInt ("riddleIndex", nextRiddleIndex);

        if (nextRiddleIndex >= Riddle.instance.rArray.Length) {
            PlayerPrefs.SetInt ("riddleIndex", 0);
            nextRiddleIndex = 0;
            isGameOver = true;
            Invoke ("f_gameOver", 1);

        } else {
            Invoke ("f_generateNextRiddle", 1);
        }
    }
}
