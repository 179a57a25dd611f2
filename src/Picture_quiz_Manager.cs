/*
 * Runs a timed picture-guessing round: the answer at pictureIndex in Pictures.instance is padded
 * with random capital letters to 14, shuffled onto 14 letter tiles, and the matching sprite is
 * shown. Tapping tiles builds userString, which f_checkAnswer compares with the answer after every
 * tap, and deleting a letter brings a hidden tile back. A correct answer, a skip or a timeout
 * stops the countdown, and the first two advance pictureIndex, which is saved to PlayerPrefs so
 * play resumes at that picture. Invoke delays the next picture or the end screen, and
 * f_showNextWord or f_retryPicture resets the round's state before jumbling again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Picture_quiz_Manager : MonoBehaviour
{
    public ManageAudio audioManager;
    public GameObject g_homeButton, g_retryButton;
    public Button b_deleteButton;
    public Button b_skip;
    public Image i_landScape,i_portrait;
    /// <summary>
    /// Indexed in step with Pictures.instance.pic_Array, so sprite i must show answer i. A sprite
    /// whose name starts with a lowercase 'l' goes in the landscape frame, and any other sprite
    /// goes in the portrait one.
    /// </summary>
    public Sprite[] imageArray = new Sprite[100];
    /// <summary>
    /// These are the 14 letter tiles. Each shows one character of jumbledWord through the Text on
    /// its first child, so jumbledWord must be at least 14 characters long.
    /// </summary>
    public Button[] b_array = new Button[14];
    public bool isWordChecked;
    /// <summary>
    /// Pool of padding letters for f_jumbleWord; Random.Range with int bounds excludes the upper
    /// bound, so any of the 26 can be picked.
    /// </summary>
    public string[] alphabetArray={ 
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
    };
    public string jumbledWord = string.Empty;
    public string userString = string.Empty;
    public string lastDeletedChar = string.Empty;
    public int pictureIndex;
    /// <summary>
    /// Whole seconds left, truncated toward zero, for timerText; 19.7 shows as 19 and -0.3 shows as
    /// 0.
    /// </summary>
    public int tempInt;
    public float questionTimer;
    /// <summary>
    /// Holds the full round length and is used as the divisor for the timer image fill, not as the
    /// current fill.
    /// </summary>
    public float fillAmount;
    public bool picGameOver;
    public EventSystem ev;
    public Text timerText;
    public Text t_answer;
    public Image timerImage;
    public wordGameAds adsSystem;
    /// <summary>
    /// Gates the countdown inside f_decrementTimer, while picGameOver gates the call from Update;
    /// both must allow it for the timer to run.
    /// </summary>
    public bool decrementTimer;
    public Image i_mainPanel, i_underline;
    void Start()
    {
        // Theme 1 gives a white panel with dark timer text and underline, and theme 0 gives a dark
        // panel with white text.
        i_mainPanel.color = PlayerPrefs.GetInt("theme") == 1 ? Color.white : new Color(0.098f, 0.098f, 0.098f);
        timerText.color = i_underline.color = PlayerPrefs.GetInt("theme") == 0 ? Color.white : new Color(0.098f, 0.098f, 0.098f);
        decrementTimer = true;
        t_answer.text = string.Empty;
        
        // Resumes at the saved picture; the PlayerPref script seeds this key to 0 when it is
        // missing.
        pictureIndex = PlayerPrefs.GetInt("pictureIndex");
        picGameOver = false;
        questionTimer = fillAmount = 20f;
        f_jumbleWord();
        f_instantiateJumbledWord();
    }
    void Update()
    {
        if(!picGameOver)
            f_decrementTimer();
    }
    
    public void f_gameOver(){
        // Cancels any still-pending scheduled call of this same method.
        CancelInvoke("f_gameOver");
        g_homeButton.SetActive(true);
        g_retryButton.SetActive(true);
        b_skip.gameObject.SetActive(false);
        timerImage.transform.gameObject.SetActive(false);
    }
    /// <summary>
    /// Restarts play from the end screen. After a timeout pictureIndex is unchanged, so the same
    /// picture comes back with a new shuffle; after the last picture the index was wrapped to 0.
    /// </summary>
    public void f_retryPicture()
    {
        t_answer.color = new Color32(0,150,255,255);
        timerImage.color = new Color32(0,150,255,255);
        userString = lastDeletedChar = string.Empty;
        t_answer.text = string.Empty;
        questionTimer = fillAmount = 20f;
        g_homeButton.SetActive(false);
        g_retryButton.SetActive(false);
        timerImage.transform.gameObject.SetActive(true);
        picGameOver = false;
        f_jumbleWord();
        f_instantiateJumbledWord();
    }
    /// <summary>
    /// Builds jumbledWord: for example KENYA (5 letters) gets 9 random letters, making 14, which
    /// are then shuffled in place. Each position i swaps with a random strictly later position, so
    /// the result is a single cycle and no letter stays in its starting slot. The last pass reuses
    /// the previous random index, which is always the final slot, so it swaps with itself.
    /// </summary>
    public void f_jumbleWord()
    {
        int randomNumber = 0;
        string letters = Pictures.instance.pic_Array[pictureIndex].answer;
        for(int i=letters.Length;i<14;i++)
        {
            letters += alphabetArray[UnityEngine.Random.Range(0,alphabetArray.Length)];
        }
        char [] letterArray = letters.ToCharArray();
        char tempChar = '\'';
        for(int i=0;i<letters.Length;i++)
        {
            tempChar = letterArray[i];
            if (i < letters.Length - 1)
            {
                // Randomizer
                randomNumber = UnityEngine.Random.Range(i + 1, letters.Length);
            }
            // Swap
            letterArray[i] = letterArray[randomNumber]; letterArray[randomNumber] = tempChar;
        }
        jumbledWord = new string(letterArray);
    }
    public void f_instantiateJumbledWord()
    {
        b_skip.interactable =true;
        b_skip.gameObject.SetActive(true);
        if(imageArray[pictureIndex].name[0].Equals('l'))
        {
            i_landScape.gameObject.SetActive(true);
            i_portrait.gameObject.SetActive(false);
            i_landScape.sprite =imageArray[pictureIndex];
        }
        else
        {
            i_landScape.gameObject.SetActive(false);
            i_portrait.gameObject.SetActive(true);
            i_portrait.sprite =imageArray[pictureIndex];
        }
        
        b_deleteButton.interactable = true;
        // Resets all 14 tiles, including those hidden by taps in the previous round, and writes
        // one letter on each.
        for(int i=0;i<14;i++)
        {
            b_array[i].interactable = true;
            b_array[i].gameObject.SetActive(true);
            b_array[i].transform.GetChild(0).GetComponent<Text>().text = string.Empty+jumbledWord[i];
        }
        // Re-arms answer checking and the countdown, which a solve or a skip had switched off.
        isWordChecked = false;
        decrementTimer = true;

        
    }   
    /// <summary>
    /// Called after every tapped letter. A full-length wrong answer does nothing, so the player
    /// must delete letters, and isWordChecked blocks a second success during the delay before the
    /// next picture.
    /// </summary>
    public void f_checkAnswer()
    {
        if(!isWordChecked && userString.Length ==Pictures.instance.pic_Array[pictureIndex].answer.Length && userString.Equals(Pictures.instance.pic_Array[pictureIndex].answer))
        {
            audioManager.PlayCorrectSound();
            t_answer.color = new Color32(0,255,50,255);
            questionTimer = fillAmount = 20f;
            isWordChecked = true;
            decrementTimer = false;
            b_deleteButton.interactable = false;
            b_skip.interactable = false;
            for(int i=0;i<14;i++)
                b_array[i].interactable = false;
            // A solve is recorded only while the mode is not yet completed and only once per
            // picture. Each picScore key therefore stays 0 or 1, so the sum below counts distinct
            // solved pictures.
            if(PlayerPrefs.GetInt("pictureCompleted") == 0 && PlayerPrefs.GetInt("picScore"+pictureIndex) == 0)
                PlayerPrefs.SetInt("picScore"+pictureIndex,1);
            // Saved before the wrap check; at the last picture this briefly stores 100 and is then
            // overwritten with 0.
            pictureIndex++;
            PlayerPrefs.SetInt("pictureIndex",pictureIndex);
            // The mode is completed once every picture has been solved.
            int numSolved = 0;
            for(int i=0;i<Pictures.instance.pic_Array.Length;i++)
                numSolved += PlayerPrefs.GetInt("picScore"+i);
            if(numSolved == Pictures.instance.pic_Array.Length)
                PlayerPrefs.SetInt("pictureCompleted",1);
            // Past the last picture the index wraps to 0 and the round ends; picGameOver stops
            // Update from running the timer.
            if(pictureIndex >= Pictures.instance.pic_Array.Length)
            {
                PlayerPrefs.SetInt("pictureIndex",0);
                pictureIndex = 0;
                picGameOver = true;
                Invoke("f_gameOver",2f);
            }
            else
                Invoke("f_showNextWord",3f);
            
        }
    }
    /// <summary>
    /// Runs through Invoke once the delay after a solve or a skip has passed.
    /// </summary>
    void f_showNextWord()
    {
        f_resetData();
        f_jumbleWord();
        f_instantiateJumbledWord();
    }
    public void f_resetData()
    {
        t_answer.text = string.Empty;
        timerImage.color = new Color32(0,150,255,255);
        t_answer.color = new Color32(0,150,255,255);
        isWordChecked = false;
        userString = lastDeletedChar = string.Empty;
    }
    /// <summary>
    /// Called every frame from Update while picGameOver is false. For example, after 14 seconds
    /// questionTimer is 6, so the image fill is 6/20 = 0.3 and the text shows 6.
    /// </summary>
    public void f_decrementTimer()
    {
        if(decrementTimer)
        {
            questionTimer -= Time.deltaTime;
            tempInt = (int)questionTimer;
            timerImage.fillAmount = questionTimer/fillAmount;
            timerText.text = tempInt.ToString();
            // The tick sound and red colour fire once, on the frame that takes the timer below 6.2
            // seconds, however long the frames are.
            if(questionTimer<6.2f && questionTimer+Time.deltaTime>=6.2f)
            {
                audioManager.PlayTickTockSound();
                timerImage.color = new Color32(255,0,50,255);
            }
            // A timeout does not advance pictureIndex, so a retry or a later visit replays the
            // same picture.
            if(questionTimer<0f)
            {
                picGameOver = true;
                decrementTimer = false;
                b_deleteButton.interactable = false;
                b_skip.interactable = false;
                t_answer.color = new Color32(255,0,50,255);
                audioManager.PlayWrongSound();
                for(int i=0;i<14;i++)
                    b_array[i].interactable = false;
                GoogleAds_Manager._instance.f_showAd();
                Invoke("f_gameOver",2f);
            }
        }
    }
    /// <summary>
    /// Expects the tapped tile to be the EventSystem's currently selected object. Its letter is
    /// appended and the tile is hidden, so it can't be used again until that letter is deleted.
    /// </summary>
    public void f_getLetter()
    {
        audioManager.PlayClickSound();
        userString += ev.currentSelectedGameObject.transform.GetChild(0).GetComponent<Text>().text;
        ev.currentSelectedGameObject.SetActive(false);
        t_answer.text = userString;
        f_checkAnswer();
    }
    public void f_deleteChar()
    {
        if(userString.Length>0)
        {
            // Kept so the loop below can find a hidden tile carrying the same letter.
            lastDeletedChar = string.Empty+userString[userString.Length-1];
            userString = userString.Substring(0,userString.Length-1);
            t_answer.text = userString;
            // Re-shows the first hidden tile with that letter; when letters repeat, any of those
            // tiles will do, since only the letter is compared.
            for(int i=0;i<jumbledWord.Length;i++)
            {
                if(!b_array[i].gameObject.activeSelf && lastDeletedChar.Equals(b_array[i].transform.GetChild(0).GetComponent<Text>().text))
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
    /// <summary>
    /// Moves on without recording a solve, and stops whatever the audio manager's sound source is
    /// playing.
    /// </summary>
    public void f_skipQuestion()
    {
        audioManager.g_soundSource.Stop();
        questionTimer = fillAmount = 20f;
        isWordChecked = true;
        decrementTimer = false;
        b_deleteButton.interactable = false;
        b_skip.interactable = false;
        pictureIndex++;
        PlayerPrefs.SetInt("pictureIndex",pictureIndex);
        // Same wrap as after a solve, but with 1-second delays.
        if(pictureIndex >= Pictures.instance.pic_Array.Length)
        {
            PlayerPrefs.SetInt("pictureIndex",0);
            pictureIndex = 0;
            picGameOver = true;
            Invoke("f_gameOver",1f);
        }
        else
            Invoke("f_showNextWord",1f);
    }
}
