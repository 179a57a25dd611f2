/*
 * Runs a word-pillar round: it builds a vertical stack of letter objects for the current word from
 * Word_Array, lets the player swipe letters out of the stack, and checks the remaining letters
 * against the answer once their count matches the answer length. Update drives the countdown, the
 * swipe input, the camera follow and scroll, and a letter-by-letter recolouring after a correct
 * answer, all gated by shared flags such as isgameOver, canSwipe, decrementTimer, adjustCamera and
 * colorPillar. Progress, hint count, theme and tutorial state are kept in PlayerPrefs keyed by the
 * category index. Every fifteenth word ends the session and resets the saved index to the start of
 * the category. UI buttons call the public methods to skip, restart, use hints, go home or scroll
 * the camera.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using TMPro;
public class Game_Manager_WP : MonoBehaviour
{
    [Header("Scripts")]
    public ManageAudio audioManager;

    [Header("Misc")]
    public GameObject b_home;
    public GameObject b_nextWord;
    public GameObject b_hint;
    public GameObject b_hintPanel;
    public GameObject b_moveUp;
    public GameObject b_moveDown;
    public GameObject b_restart;
    public GameObject tutorialPage;
    public GameObject watchAdPanel;
    public Button skipButton;
    /// <summary>
    /// Indexes wordPillarArray, wordAnswerArray and hintsArray together; it is loaded from
    /// PlayerPrefs in Start and advanced by f_colorPillar and f_skipQuestion.
    /// </summary>
    public int nextWordIndex = 0;
    public int tempInt;
    /// <summary>
    /// Counts down in seconds from 25.
    /// </summary>
    public float questionTimer = 0;
    /// <summary>
    /// Holds the starting time, so questionTimer / fillAmount gives the radial fill fraction; for
    /// example 12.5 / 25 = 0.5.
    /// </summary>
    public float fillAmount;
    public Text timerText;
    public Text t_hint;
    public Text t_numHint;
    public Image timerImage;
    public Image i_mainPanel;
    public EventSystem eventSystem;
    /// <summary>
    /// While true, Update does nothing at all, including camera movement and recolouring.
    /// </summary>
    public bool isgameOver;
    /// <summary>
    /// Pauses only the countdown; tutorial, hint panel, ad panel and a solved word clear it.
    /// </summary>
    public bool decrementTimer;


    public Transform camTransform;

    public GameObject letterPrefab;
    public GameObject pillarBase;
    public GameObject t_congrats;
    public Vector2 initialTouchPos;
    public Vector2 finalTouchPos = Vector2.zero;
    public Vector2 ray;
    public RaycastHit2D rayhit;
    public GameObject objectHit;
    /// <summary>
    /// Ordered top to bottom: index 0 is the highest letter, and each later entry sits 0.66 lower.
    /// A swiped letter is removed, so the list always holds the letters still in the pillar.
    /// </summary>
    public List<GameObject> letterObjects = new List<GameObject>();
    public float yOffset = 0;
    public int numCorrectAns = 0;

    public int letterObjectsIndex = 0;
    /// <summary>
    /// Position in letterObjects of the letter under the last swipe.
    /// </summary>
    public int objectHitIndex = 0;
    /// <summary>
    /// Compared against mouse positions, so it is measured in screen pixels.
    /// </summary>
    public float swipeDistance = 3;

    public bool swipeRight;
    public bool swipeLeft;
    /// <summary>
    /// Set while the held pointer is over a collider; it is reset on each press, so a stale
    /// objectHit alone never moves a letter.
    /// </summary>
    public bool swipeOutLetter;
    public bool canSwipe;
    public bool hintAdCalled = false;

    [Header("Color Pillar")]
    public bool adjustCamera = false;
    public bool getNextWord = false;
    public bool colorPillar = false;
    public bool camMoveDown;
    public bool camMoveUp;
    public float colorTimer;
    /// <summary>
    /// Next letter for f_colorPillar to recolour; it counts down from the bottom letter to -1.
    /// </summary>
    public int colorPillarIndex = 0;

    public int colorIndex = 0;
    /// <summary>
    /// Index 0 is the red used for a wrong answer, 1 is the blue of a fresh pillar base, and 2 is
    /// the green of a solved pillar.
    /// </summary>
    public Color32[] colorArray;

  
    // Start is called before the first frame update
    private void Start()
    {
        colorArray = new Color32[] { new Color32(255,80,80,255), 
            new Color32(0,150,255,255), new Color32(0,255,50,255), new Color32(250,185,20,255)};
        
            // A theme of 1 gives a white panel with dark text, and 0 gives a dark panel with white
            // text.
            i_mainPanel.color = PlayerPrefs.GetInt("theme")==1?Color.white: new Color(0.098f, 0.098f, 0.098f, 1);
            timerText.color = t_numHint.color=PlayerPrefs.GetInt("theme")==0?Color.white:new Color(0.098f, 0.098f, 0.098f, 1);
      

        isgameOver = false;
        decrementTimer = true;
        // The saved word index is stored per category under "wpWordIndex" plus catIndex; a missing
        // key gives 0.
        nextWordIndex = PlayerPrefs.GetInt("wpWordIndex" + PlayerPrefs.GetInt("catIndex").ToString());
        t_numHint.text = PlayerPrefs.GetInt("hints").ToString();
        yOffset = 0;
        f_initPillar();
        // This check runs after f_initPillar because that call sets canSwipe to true; on first
        // play, swiping and the countdown stay off until f_closeTutPage.
        if(PlayerPrefs.GetInt("WPtutorial")==0)
        {
            tutorialPage.SetActive(true);
            canSwipe = decrementTimer = false;
        }

        questionTimer = fillAmount = 25;
        timerText.text = questionTimer.ToString();

    }

    // Update is called once per frame
    void Update()
    {

        // Order within a frame: timer, then swipe input, then camera follow, then manual scroll,
        // then recolouring.
        if (!isgameOver)
        {
            f_decrementTimer();

            if (canSwipe)
            {

                f_checkSwipe();
            }
            // f_adjustCam and f_moveCamera can both move the camera in the same frame.
            if (adjustCamera)
                f_adjustCam();

            f_moveCamera();

            if (colorPillar)
            {
                f_colorPillar();
            }
        }

    }

    /// <summary>
    /// Creates one letter per character of the current pillar word. The first letter sits at y 3.5
    /// and each next one 0.66 lower, so a 5-letter word spans y 3.5 down to 0.86. It appends to
    /// letterObjects, so the list must be empty beforehand, and the word must be non-empty for the
    /// base placement below.
    /// </summary>
    public void f_initPillar()
    {
        for (int i = 0; i < Word_Array.instance.wordPillarArray[nextWordIndex].Length; i++)
        {
            letterObjects.Add(Instantiate(letterPrefab, new Vector3(0, 3.5f-yOffset, 0), Quaternion.identity));
            // All letters of one pillar share the word index prefix, so the letter index keeps
            // names unique within the pillar; f_checkSwipe matches the hit collider by this name.
            letterObjects[i].name = "Letter_" + nextWordIndex.ToString()+i.ToString();
            // Child 0 carries the TextMeshPro letter and child 1 the SpriteRenderer tile; the
            // other methods rely on this layout.
            letterObjects[i].transform.GetChild(0).GetComponent<TextMeshPro>().text = Word_Array.instance.wordPillarArray[nextWordIndex][i].ToString();
            // The upper bound is exclusive, so any of the colorArray entries can be picked.
            colorIndex = UnityEngine.Random.Range(0, colorArray.Length);
            letterObjects[i].transform.GetChild(1).GetComponent<SpriteRenderer>().color
                = colorArray[colorIndex];
            letterObjects[i].transform.GetChild(0).GetComponent<TextMeshPro>().color
              = colorArray[colorIndex];
            yOffset += .66f;
        }

        t_hint.text = Word_Array.instance.hintsArray[nextWordIndex];

        // The base sits 0.46 below the bottom letter.
        pillarBase.transform.position 
            = new Vector2(0,letterObjects[letterObjects.Count-1].transform.position.y-0.46f);
        pillarBase.SetActive(true);
        canSwipe = true;
    }
    public void f_decrementTimer()
    {
        if (decrementTimer)
        {
            questionTimer -= Time.deltaTime;
            // The cast truncates toward zero, so 24.9 shows as 24 and -0.3 shows as 0 on the frame
            // the time runs out.
            tempInt = (int)questionTimer;

            // fillimage do this visual
            timerImage.fillAmount = questionTimer / fillAmount;
            timerText.text = tempInt.ToString();

            // The tick-tock fires once, on the frame that takes the timer below 6.2 s, however long
            // the frames are.
            if (questionTimer < 6.2f && questionTimer+Time.deltaTime>=6.2f)
            {
                audioManager.PlayTickTockSound();
                timerImage.color = Color.red;
            }
            // On timeout the countdown and skip button stop, an ad is shown, and f_isGameOver
            // brings up home and restart two seconds later.
            if (questionTimer < 0)
            {

                isgameOver = true;
                decrementTimer = false;

                skipButton.interactable = false;
                Google_Ads_Wp._instance.f_showAd();
                Invoke("f_isGameOver", 2f);
            }
        }
    }
    public void f_isGameOver()
    {
        // Clears any other pending call of this method, so the end screen is not set up twice.
        CancelInvoke("f_isGameOver");
        skipButton.gameObject.SetActive(false);
        b_hint.SetActive(false);
        b_home.SetActive(true);
        b_restart.SetActive(true);
        timerImage.transform.gameObject.SetActive(false);
     

    }

    // Check for swipe sequence
    private void f_checkSwipe()
    {
        // Mouse Swipe in pillar
        if (Input.GetMouseButtonDown(0))
        {
            initialTouchPos = Input.mousePosition;
            // Resetting the end point and the flags here means a tap with no drag has zero distance
            // and is never read as a swipe, and a drag never acts on an earlier drag's direction.
            finalTouchPos = Input.mousePosition;
            swipeOutLetter = swipeRight = swipeLeft = false;

        }
        else if (Input.GetMouseButton(0))
        {
            // Assigning to a Vector2 drops z, and a zero-direction raycast acts as a point test
            // for the collider under the pointer.
            ray = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            rayhit = Physics2D.Raycast(ray, Vector2.zero);
            finalTouchPos = Input.mousePosition;
            if (rayhit)
            {
                swipeOutLetter = true;
                objectHit = rayhit.collider.gameObject;
            }

        }
        else if (Input.GetMouseButtonUp(0))
        {
            if (objectHit != null)
            {
                // Finds the list position of the hit letter by name.
                for (int i = 0; i < letterObjects.Count; i++)
                {
                    if (letterObjects[i].name.Equals(objectHit.name))
                    {
                        objectHitIndex = i;
                    }
                }

                // check for swipe on x axis
                if (Mathf.Abs(finalTouchPos.x - initialTouchPos.x) > swipeDistance)
                {
                    if (Mathf.Abs(finalTouchPos.x - initialTouchPos.x) > Mathf.Abs(finalTouchPos.y - initialTouchPos.y))
                    {
                        if (finalTouchPos.x > initialTouchPos.x)
                        {
                            swipeRight = true;
                        }
                        else
                        {
                            swipeLeft = true;
                        }

                    }
                }
                if ((swipeOutLetter && swipeRight) || (swipeOutLetter && swipeLeft))
                {
                    // moving the letter obeject on swipe
                    letterObjects[objectHitIndex].GetComponent<Move_Letter>().moveDir = swipeRight==true ? 1 : -1;
                    letterObjects[objectHitIndex].GetComponent<Move_Letter>().enabled = true;
                    // play sound swipe
                    audioManager.PlaySwipeSound();
                    swipeOutLetter = swipeRight = swipeLeft = false;

                    // moveletter down
                    for (int i = objectHitIndex - 1; i >= 0; i--)
                    {
                        letterObjects[i].GetComponent<Move_Letter>().moveDown = true;
                        letterObjects[i].GetComponent<Move_Letter>().enabled = true;

                    }
                    // The removal comes after the loop that uses objectHitIndex, and before
                    // f_checkAnswer so that the count reflects the remaining letters.
                    letterObjects.RemoveAt(objectHitIndex);

                    // check for correct answer
                    f_checkAnswer();
                    // The follow target is letterObjects[0], which may have changed after the
                    // removal.
                    adjustCamera = true;
                }

            }
        }


        // if screen touch is on bottom half of the screen
        if (Input.GetMouseButton(0))
        {
            // Screen.height / 2 is integer division; a touch exactly on that row sets neither
            // direction.
            if (Input.mousePosition.y < Screen.height / 2)
            {
                camMoveDown = true;
                camMoveUp = false;
            }
            // if screen touch is on top half of the screen
            if (Input.mousePosition.y > Screen.height / 2)
            {
                camMoveUp = true;
                camMoveDown = false;
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            // Releasing the pointer stops scrolling in both directions.
            camMoveUp = camMoveDown = false;

        }
    }

    // adjust the camera pos when pillar is moving out
    private void f_adjustCam()
    {

        // move camera 
        camTransform.position = Vector3.MoveTowards(camTransform.position, new Vector3(0, letterObjects[0].transform.position.y - 3.5f, -10), 5f * Time.deltaTime);
        // Within 0.1 the camera snaps to the target and the follow ends. The target is 3.5 below
        // the top letter, which matches the starting camera y of 0 for a top letter at 3.5.
        if (Mathf.Abs(camTransform.position.y - (letterObjects[0].transform.position.y - 3.5f)) <= 0.1f)
        {
            camTransform.position = new Vector3(0, letterObjects[0].transform.position.y - 3.5f, -10);
            adjustCamera = false;

        }
    }

    // check answers
    private void f_checkAnswer()
    {
        // Nothing happens until the remaining letter count equals the answer length; the letters
        // are then read top to bottom.
        if (Word_Array.instance.wordAnswerArray[nextWordIndex].Length == letterObjects.Count)
        {
            string str = string.Empty;
            for (int i = 0; i < letterObjects.Count; i++)
            {

                str += letterObjects[i].transform.GetChild(0).GetComponent<TextMeshPro>().text;
            }
            if (str != Word_Array.instance.wordAnswerArray[nextWordIndex])
            {

                // On a wrong answer, the remaining letters and the swiped-out letter all turn red,
                // and play stops.
                for (int i = 0; i < letterObjects.Count; i++)
                {
                    letterObjects[i].transform.GetChild(1).GetComponent<SpriteRenderer>().color
              = colorArray[0];
                    letterObjects[i].transform.GetChild(0).GetComponent<TextMeshPro>().color
              = colorArray[0];

                }
                objectHit.transform.GetChild(1).GetComponent<SpriteRenderer>().color
                    = colorArray[0];
                objectHit.transform.GetChild(0).GetComponent<TextMeshPro>().color
                    = colorArray[0];
                // Pausing time scale stops the timer and all Time.deltaTime motion until
                // f_restartGame or OnHomeButtonTouch sets it back to 1.
                Time.timeScale = 0f;
                canSwipe = false;
                b_hint.SetActive(false);
                b_restart.SetActive(true);
                audioManager.PlayWrongSound();
                skipButton.gameObject.SetActive(false);
                b_home.SetActive(true);
                Google_Ads_Wp._instance.f_showAd();
            }
            else if (str == Word_Array.instance.wordAnswerArray[nextWordIndex])
            {

                decrementTimer = false;
                pillarBase.GetComponent<SpriteRenderer>().color
                   = colorArray[2];
                // Starts at the bottom letter, so f_colorPillar recolours the pillar from the
                // bottom up.
                colorPillarIndex = letterObjects.Count - 1;

                canSwipe = false;
                colorPillar = true;
                b_hint.SetActive(false);
                skipButton.interactable = false;
            }
        }



    }

    /// <summary>
    /// Replaces the current pillar with the one for nextWordIndex: it destroys the old letters,
    /// builds the new ones the same way as f_initPillar, and resets the timer, colours, buttons and
    /// camera. timerText is refreshed on the next countdown frame.
    /// </summary>
    public void f_generateNewPillar()
    {
       
        skipButton.interactable = true;
        questionTimer = fillAmount = 25;
        decrementTimer = true;
        b_nextWord.SetActive(false);
        b_hint.SetActive(true);
        pillarBase.GetComponent<SpriteRenderer>().color
            = colorArray[1];
        // Same colour as colorArray[1].
        timerImage.color = new Color32(0, 150, 255, 255);
        for (int i = 0; i < letterObjects.Count; i++)
        {
            Destroy(letterObjects[i]);
        }
        letterObjects = new List<GameObject>();
        yOffset = 0;
        for (int i = 0; i < Word_Array.instance.wordPillarArray[nextWordIndex].Length; i++)
        {
            letterObjects.Add(Instantiate(letterPrefab, new Vector3(0, 3.5f - yOffset, 0), Quaternion.identity));
            letterObjects[i].name = "Letter_" + nextWordIndex.ToString() + i.ToString();
            letterObjects[i].transform.GetChild(0).GetComponent<TextMeshPro>().text = Word_Array.instance.wordPillarArray[nextWordIndex][i].ToString();
            colorIndex = UnityEngine.Random.Range(0, colorArray.Length);
            letterObjects[i].transform.GetChild(1).GetComponent<SpriteRenderer>().color
                = colorArray[colorIndex];
            letterObjects[i].transform.GetChild(0).GetComponent<TextMeshPro>().color
              = colorArray[colorIndex];
            yOffset += .66f;

        }
        t_hint.text= Word_Array.instance.hintsArray[nextWordIndex];

        pillarBase.transform.position
            = new Vector2(0, letterObjects[letterObjects.Count - 1].transform.position.y - 0.46f);
        pillarBase.SetActive(true);
        canSwipe = true;
        camTransform.position = new Vector3(0, 0, -10);
    }

    // color the pillar after wordls completion
    private void f_colorPillar()
    {
        // colorTimer accumulates scaled time, so one letter turns green about every 0.1 s; a
        // 6-letter pillar takes roughly 0.6 s.
        colorTimer += Time.deltaTime;
        if (colorTimer > .1f)
        {
            audioManager.PlayPopSound();
            letterObjects[colorPillarIndex].transform.GetChild(1).GetComponent<SpriteRenderer>().color
                = colorArray[2];
            letterObjects[colorPillarIndex].transform.GetChild(0).GetComponent<TextMeshPro>().color
              = colorArray[2];
            colorPillarIndex--;
            colorTimer = 0;
        }
        // Checked in the same frame as the last decrement, so completion follows the top letter at
        // once.
        if (colorPillarIndex == -1)
        {
            audioManager.PlayPillarCompleteSound();
            colorPillar = false;
            b_nextWord.SetActive(true);
            // check for category completion
            if (PlayerPrefs.GetInt("wpCatCompleted" + PlayerPrefs.GetInt("catIndex")) == 0  )
            {
                // The per-word score flag is set only while this category is not yet marked
                // completed.
                if(PlayerPrefs.GetInt("wpScore" + nextWordIndex) == 0)
                {
                    PlayerPrefs.SetInt("wpScore" + nextWordIndex, 1);
                }
                
            }
            nextWordIndex++;
            PlayerPrefs.SetInt("wpWordIndex" + PlayerPrefs.GetInt("catIndex").ToString(), nextWordIndex);
            // check for category completion
            if (nextWordIndex % 15 == 0 && nextWordIndex != 0)
            {
                isgameOver = true;
                decrementTimer = false;
                b_nextWord.SetActive(false);
                if (PlayerPrefs.GetInt("wpCatCompleted" + PlayerPrefs.GetInt("catIndex").ToString()) != 1)
                {
                    t_congrats.SetActive(true);
                    audioManager.PlayLevelWinSound();
                        // increment hits count
                        PlayerPrefs.SetInt("hints", PlayerPrefs.GetInt("hints") + 3);
                        if (PlayerPrefs.GetInt("hints") > 99)
                            PlayerPrefs.SetInt("hints", 99);
                    PlayerPrefs.SetInt("wpCatCompleted" + PlayerPrefs.GetInt("catIndex").ToString(), 1);
                }
                // send the word index to start of the category next time user press back play
                PlayerPrefs.SetInt("wpWordIndex" + PlayerPrefs.GetInt("catIndex").ToString(), (PlayerPrefs.GetInt("catIndex")-1) * 15);
                t_numHint.text = PlayerPrefs.GetInt("hints").ToString();
                // wait yo show to home
                Invoke("f_isGameOver", 2f);
            }
        }
    }

    private void f_moveCamera()
    {
        // Scrolls down at 2 units/s only while the base is more than 4.56 below the camera.
        if (camMoveDown && (pillarBase.transform.position.y-camTransform.position.y) <-4.56f)
        {
            camTransform.Translate(Vector3.down * 2f * Time.deltaTime);
        }
        else if (camMoveUp)
        {

            // Scrolls up only while the top letter is more than 3.5 above the camera, so the view
            // cannot rise past its starting framing.
            if (letterObjects[0].transform.position.y - camTransform.position.y > 3.5)
            {

                camTransform.Translate(Vector3.up * 2f * Time.deltaTime);

            }
        }
    }

    /// <summary>
    /// These button hooks set the same flags that f_checkSwipe writes from touches.
    /// </summary>
    public void f_moveCamDownClicked()
    {
        camMoveDown = true;
    }
    public void f_moveCamDownUnClicked()
    {
        camMoveDown = false;
    }
    public void f_moveCamUpClicked()
    {
        camMoveUp = true;
    }
    public void f_moveCamUpUnClicked()
    {
        camMoveUp = false;
    }

    public void OnHomeButtonTouch()
    {
        // The time scale is restored because a wrong answer pauses it at 0.
        Time.timeScale = 1;
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Replays the current word with a fresh timer and pillar; after a category end it reloads the
    /// saved category start instead. objectHit is destroyed because the swiped-out letter is no
    /// longer in letterObjects.
    /// </summary>
    public void f_restartGame()
    {
        Time.timeScale = 1;
        isgameOver = false;
        decrementTimer = true;
        t_congrats.SetActive(false);

        questionTimer = fillAmount = 25;
        timerText.text = questionTimer.ToString();
        skipButton.interactable = true;
        camTransform.position = new Vector3(0, 0, -10);
        b_hint.SetActive(true);
        b_restart.SetActive(false);
        b_home.SetActive(false);
        skipButton.gameObject.SetActive(true);
        timerImage.transform.gameObject.SetActive(true);
        timerImage.color = new Color32(0, 150, 255, 255);
        for (int i = 0; i < letterObjects.Count; i++)
        {
            Destroy(letterObjects[i]);
        }
        Destroy(objectHit);
        letterObjects = new List<GameObject>();
        yOffset = 0;
        // At a category boundary, the in-memory index still equals the boundary (for example 30),
        // while PlayerPrefs holds the category start (15).
        if (nextWordIndex % 15 == 0 && nextWordIndex != 0)
            nextWordIndex = PlayerPrefs.GetInt("wpWordIndex" + PlayerPrefs.GetInt("catIndex").ToString());
        f_initPillar();
    }

    /// <summary>
    /// Spending a hint takes one from the PlayerPrefs count and pauses the countdown and swiping
    /// until f_closeHintPanel. With no hints left, it opens the ad panel and pauses only the
    /// countdown.
    /// </summary>
    public void f_showHint()
    {
        if (PlayerPrefs.GetInt("hints") > 0)
        {
            PlayerPrefs.SetInt("hints", PlayerPrefs.GetInt("hints") - 1);
            t_numHint.text = PlayerPrefs.GetInt("hints").ToString();
            decrementTimer = false;
            canSwipe = false;
            b_hintPanel.SetActive(true);
            b_hint.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("hints") <= 0)
        {
            watchAdPanel.SetActive(true);
            decrementTimer = false;
        }
    }

    public void f_watchAd()
    {
        // Records that the rewarded ad was requested for a hint.
        this.hintAdCalled = true;
        Google_Ads_Wp._instance.ShowRewardedAd();
    }

    /// <summary>
    /// Resumes the countdown after the ad offer is declined.
    /// </summary>
    public void f_dontWatchAd()
    {
        decrementTimer = true;
    }
    public void f_closeHintPanel()
    {
        decrementTimer = true;
        canSwipe = true;
    }

    public void f_closeTutPage()
    {
        // Marks the tutorial as seen, so Start does not show it again.
        PlayerPrefs.SetInt("WPtutorial", 1);
        decrementTimer = true;
        canSwipe = true;
    }
    /// <summary>
    /// Skips the word without scoring it: it stops the current sound, then advances and saves the
    /// index. At a category boundary it ends the session and marks the category completed, with no
    /// hints or congratulations; otherwise it builds the next pillar after 1 s.
    /// </summary>
    public void f_skipQuestion()
    {
        audioManager.g_soundSource.Stop();
        decrementTimer = false;
        skipButton.interactable = false;
        nextWordIndex++;
        PlayerPrefs.SetInt("wpWordIndex" + PlayerPrefs.GetInt("catIndex").ToString(), nextWordIndex);
        // check for category completion
        if (nextWordIndex % 15 == 0 && nextWordIndex != 0)
        {
            isgameOver = true;
            decrementTimer = false;
            if (PlayerPrefs.GetInt("wpCatCompleted" + PlayerPrefs.GetInt("catIndex").ToString()) != 1)
            {
                PlayerPrefs.SetInt("wpCatCompleted" + PlayerPrefs.GetInt("catIndex").ToString(), 1);
            }
            // send the word index to start of the category next time user press back play
            PlayerPrefs.SetInt("wpWordIndex" + PlayerPrefs.GetInt("catIndex").ToString(), (PlayerPrefs.GetInt("catIndex") - 1 )* 15);
            // wait yo show to home
            Invoke("f_isGameOver", 1f);
        }
        else
        {
            Invoke("f_generateNewPillar", 1f);
        }

    }
}
