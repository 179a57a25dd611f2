/*
 * Builds every scene by hand. Register gives the engine one closure per build index. When a scene
 * load takes effect at the end of a frame, the engine destroys the old objects and then calls that
 * closure, which prints the title, empties presses and runs the builder. Each builder uses the
 * helpers Obj, Label, Btn, Timer, Hide, Audio and Events to make objects, add components, fill the
 * scripts' public fields and add on-click listeners. Player reads the results: Tap and Show walk
 * Engine.Objects, and Hold looks up presses, so object names and the active flags set here decide
 * what a typed command can reach.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Builds the six scenes that the engine would load from scene files: each builder creates the
/// scene's objects and components, sets the scripts' public fields and fills the buttons'
/// on-click lists. Build indices: 0 main menu, 1 quiz, 2 jumbled words, 3 riddles, 4 picture quiz,
/// 5 word pillar.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Indexed by build index, the same as builders, so the two arrays must keep the same order and
    /// length. A shorter titles array would throw inside the closure when that scene loads.
    /// </summary>
    public static readonly string[] titles = { "main menu", "quiz", "jumbled words", "riddles", "picture quiz", "word pillar" };

    /// <summary>On-screen buttons with press and release handlers (the word pillar's Up and Down).</summary>
    public static readonly Dictionary<GameObject, (UnityAction press, UnityAction release)> presses = new Dictionary<GameObject, (UnityAction, UnityAction)>();

    /// <summary>
    /// The position in this array is the build index that SceneManager.LoadScene and Register use,
    /// so reordering it changes which scene each index loads.
    /// </summary>
    static readonly Action[] builders = { BuildMenu, BuildQuiz, BuildJumbledWords, BuildRiddles, BuildPictureQuiz, BuildWordPillar };

    public static void Register()
    {
        for (int i = 0; i < builders.Length; i++)
        {
            // A C# for loop shares one i across all iterations, so closures that captured i would
            // all read builders.Length (6) once the loop ends and fail on titles[6]. The copy
            // gives each closure its own index.
            int index = i;
            Engine.AddScene(index, () =>
            {
                Console.WriteLine("== scene " + index + ": " + titles[index] + " ==");
                // Only BuildWordPillar adds to presses, so clearing here keeps Player.Hold from
                // finding buttons left over from an earlier scene.
                presses.Clear();
                builders[index]();
            });
        }
    }

    /// <summary>
    /// Only gamesMenu starts active, so the opening screen lists the game buttons. The category,
    /// stats and detail panels are made inactive and stay untappable until a script activates them.
    /// </summary>
    static void BuildMenu()
    {
        Obj("PlayerPref").AddComponent<PlayerPref>();
        ManageAudio audio = Audio();
        Events();
        Transform canvas = Obj("Canvas").transform;
        var menu = Obj("MainMenu").AddComponent<mainMenuManager>();
        menu.audioManager = audio;
        // These sprites are blank, but their names are what Show prints after "sprite" when the
        // menu puts them on an Image.
        menu.i_soundOn = new Sprite { name = "soundOn" };
        menu.i_soundOff = new Sprite { name = "soundOff" };

        menu.gamesMenu = Obj("gamesMenu", canvas);
        menu.i_mmPanel = menu.gamesMenu.AddComponent<Image>();
        Transform games = menu.gamesMenu.transform;
        Btn("Quiz", games, "Quiz", menu.f_playQuizGame);
        Btn("JumbledWords", games, "Jumbled Words", menu.f_playJumbleWordsGame);
        Btn("Riddles", games, "Riddles", menu.f_playRiddlesGame);
        Btn("PhotoQuiz", games, "Photo Quiz", menu.f_playPhotoQuizGame);
        Btn("WordPillar", games, "Word Pillar", menu.f_playWordPillar);
        Btn("Rate", games, "Rate", menu.f_ratingButtonClicked);
        // The Sound button's own Image is handed to the menu, so the sound toggle changes what
        // that button shows.
        menu.i_sound = Btn("Sound", games, "Sound", menu.f_ToggleSound).GetComponent<Image>();
        Btn("Theme", games, "Theme", menu.f_toggleTheme);
        // The lambda reads menu.statsPanel when it is tapped, not now, so it works even though the
        // panel is only assigned further down.
        Btn("Stats", games, "Stats", () => menu.statsPanel.SetActive(true));

        menu.quizCatPanel = Obj("quizCatPanel", canvas, false);
        menu.i_quizPanel = menu.quizCatPanel.AddComponent<Image>();
        // Makes eleven buttons, QuizCat1 to QuizCat11, passing 1 to 11. catIndex is copied for the
        // same reason as index in Register.
        for (int i = 1; i <= 11; i++)
        {
            int catIndex = i;
            Btn("QuizCat" + i, menu.quizCatPanel.transform, "Category " + i, () => menu.f_quizCatButtonClicked(catIndex));
        }

        menu.wpCatPanel = Obj("wpCatPanel", canvas, false);
        menu.i_wpPanel = menu.wpCatPanel.AddComponent<Image>();
        menu.wpCat1_10 = Obj("wpCat1_10", menu.wpCatPanel.transform);
        // WpCat11 to WpCat15 sit under this inactive group, so Tap reports them as not on screen
        // until wpCat11_15 is activated.
        menu.wpCat11_15 = Obj("wpCat11_15", menu.wpCatPanel.transform, false);
        for (int i = 1; i <= 15; i++)
        {
            int catIndex = i;
            Btn("WpCat" + i, (i <= 10 ? menu.wpCat1_10 : menu.wpCat11_15).transform, "Category " + i, () => menu.f_wpCatButtonClicked(catIndex));
        }
        // Two buttons are named Next, here and under detWpScorePanel. Tap acts on the first active
        // one in creation order, so if both panels are open, this one wins.
        Btn("Next", menu.wpCatPanel.transform, "Next", menu.f_nextWPCat);

        menu.statsPanel = Obj("statsPanel", canvas, false);
        menu.i_statsPanel = menu.statsPanel.AddComponent<Image>();
        Transform stats = menu.statsPanel.transform;
        menu.t_quizScore = Label("t_quizScore", stats);
        menu.t_quizTotalScore = Label("t_quizTotalScore", stats);
        menu.t_jumbledScore = Label("t_jumbledScore", stats);
        menu.t_riddleScore = Label("t_riddleScore", stats);
        menu.t_photoQuizScore = Label("t_photoQuizScore", stats);
        menu.t_wpScore = Label("t_wpScore", stats);
        menu.t_wpTotalScore = Label("t_wpTotalScore", stats);
        menu.detQuizScorePanel = Obj("detQuizScorePanel", stats, false);
        // Fills indices 0 to 10 of the script's own quizCatScore array, with labels named
        // quizCatScore1 to quizCatScore11.
        for (int i = 0; i < 11; i++)
            menu.quizCatScore[i] = Label("quizCatScore" + (i + 1), menu.detQuizScorePanel.transform);
        Btn("QuizDetails", stats, "Quiz Details", () => menu.detQuizScorePanel.SetActive(true));
        menu.detWpScorePanel = Obj("detWpScorePanel", stats, false);
        menu.wpCatScore1_10 = Obj("wpCatScore1_10", menu.detWpScorePanel.transform);
        menu.wpCatScore11_15 = Obj("wpCatScore11_15", menu.detWpScorePanel.transform, false);
        for (int i = 0; i < 15; i++)
            menu.wpCatScore[i] = Label("wpCatScore" + (i + 1), (i < 10 ? menu.wpCatScore1_10 : menu.wpCatScore11_15).transform);
        Btn("WpDetails", stats, "Word Pillar Details", () => menu.detWpScorePanel.SetActive(true));
        Btn("Next", menu.detWpScorePanel.transform, "Next", menu.f_nextWpScoreCat);
    }

    /// <summary>
    /// All four answer buttons share checkAns. Player.Tap sets the EventSystem's
    /// currentSelectedGameObject before it invokes a listener, which is how a shared handler can
    /// tell the tapped button apart through quiz.eventSystem.
    /// </summary>
    static void BuildQuiz()
    {
        ManageAudio audio = Audio();
        EventSystem events = Events();
        Obj("Questions").AddComponent<Quiz_Questions>();
        Obj("Ads").AddComponent<GoogleAds_Manager>();
        Transform canvas = Obj("Canvas").transform;
        var quiz = Obj("QuizManager").AddComponent<showQ_A>();
        quiz.audioManager = audio;
        quiz.eventSystem = events;
        quiz.i_mainPanel = Obj("MainPanel", canvas).AddComponent<Image>();
        quiz.QuestionText = Label("Question", canvas);
        Timer(canvas, out quiz.timerImage, out quiz.timerText);
        for (int i = 0; i < 4; i++)
            quiz.ansArray[i] = Btn("Answer" + (i + 1), canvas, "", quiz.checkAns).transform.GetChild(0).GetComponent<Text>();
        quiz.skipButton = Btn("Skip", canvas, "Skip", quiz.f_skipQuestion);
        quiz.g_retryButton = Btn("Retry", canvas, "Retry", quiz.f_retryQuestion).gameObject;
        quiz.g_homeButton = Btn("Home", canvas, "Home", quiz.OnHomeButtonTouch).gameObject;
        quiz.t_congrats = Label("Congrats", canvas, "Congratulations!").gameObject;
        // Obj makes objects active by default, so the end-of-round controls are switched off once
        // they are built.
        Hide(quiz.g_retryButton, quiz.g_homeButton, quiz.t_congrats);
    }

    static void BuildJumbledWords()
    {
        ManageAudio audio = Audio();
        EventSystem events = Events();
        Obj("Words").AddComponent<JumbledWords>();
        Obj("Ads").AddComponent<GoogleAds_Manager>();
        Transform canvas = Obj("Canvas").transform;
        var jumble = Obj("JumbleManager").AddComponent<displayManager>();
        jumble.audioManager = audio;
        jumble.ev = events;
        jumble.i_mainPanel = Obj("MainPanel", canvas).AddComponent<Image>();
        jumble.t_question = Label("Question", canvas);
        jumble.i_underline = Obj("Underline", canvas).AddComponent<Image>();
        jumble.displayAnswer = Label("Answer", canvas);
        // Show prints this colour as #0096FF, because Channel rounds 0, 150 and 255 over 255 back
        // to hex pairs.
        jumble.displayAnswer.color = new Color32(0, 150, 255, 255);
        Timer(canvas, out jumble.timerImage, out jumble.timerText);
        // Fourteen letter buttons share f_getLetter and start with empty labels. The EventSystem
        // selection set by Tap identifies which one was pressed.
        for (int i = 0; i < 14; i++)
            jumble.b_array[i] = Btn("Letter" + (i + 1), canvas, "", jumble.f_getLetter);
        jumble.b_deleteButton = Btn("Delete", canvas, "Delete", jumble.f_deleteChar);
        jumble.b_skip = Btn("Skip", canvas, "Skip", jumble.f_skipQuestion);
        jumble.g_retryButton = Btn("Retry", canvas, "Retry", jumble.f_retryWord).gameObject;
        jumble.g_homeButton = Btn("Home", canvas, "Home", jumble.OnHomeButtonTouch).gameObject;
        Hide(jumble.g_retryButton, jumble.g_homeButton);
    }

    static void BuildRiddles()
    {
        ManageAudio audio = Audio();
        EventSystem events = Events();
        Obj("Riddles").AddComponent<Riddle>();
        Obj("Ads").AddComponent<GoogleAds_Manager>();
        Transform canvas = Obj("Canvas").transform;
        var riddles = Obj("RiddleManager").AddComponent<riddleManager>();
        riddles.audioManager = audio;
        riddles.ev = events;
        riddles.i_mainPanel = Obj("MainPanel", canvas).AddComponent<Image>();
        riddles.riddleText = Label("Riddle", canvas);
        riddles.i_underline = Obj("Underline", canvas).AddComponent<Image>();
        riddles.t_answerText = Label("Answer", canvas);
        riddles.t_answerText.color = new Color32(0, 150, 255, 255);
        riddles.gameOverText = Label("GameOver", canvas);
        Timer(canvas, out riddles.timerImage, out riddles.timerText);
        // Each answer part keeps both the button and its label child, so the script can use either
        // without looking them up.
        for (int i = 0; i < 8; i++)
        {
            riddles.answerButtonArray[i] = Btn("Part" + (i + 1), canvas, "", riddles.f_getAnswerButtonText);
            riddles.buttonTextArray[i] = riddles.answerButtonArray[i].transform.GetChild(0).GetComponent<Text>();
        }
        riddles.b_deleteAns = Btn("Delete", canvas, "Delete", riddles.f_deleteLastAnswer);
        riddles.b_skip = Btn("Skip", canvas, "Skip", riddles.f_skipQuestion);
        riddles.g_retryButton = Btn("Retry", canvas, "Retry", riddles.OnRetryButtonTouch).gameObject;
        riddles.g_homeButton = Btn("Home", canvas, "Home", riddles.OnHomeButtonTouch).gameObject;
        Hide(riddles.g_retryButton, riddles.g_homeButton);
    }

    static void BuildPictureQuiz()
    {
        ManageAudio audio = Audio();
        EventSystem events = Events();
        // The loop below reads pictures.pic_Array right after this AddComponent, so the array must
        // already be filled at that point.
        var pictures = Obj("Pictures").AddComponent<Pictures>();
        Obj("Ads").AddComponent<GoogleAds_Manager>();
        Transform canvas = Obj("Canvas").transform;
        var quiz = Obj("PictureManager").AddComponent<Picture_quiz_Manager>();
        quiz.audioManager = audio;
        quiz.ev = events;
        // Blank placeholders for the 100 pictures, named 'l' for landscape and 'p' for portrait.
        for (int i = 0; i < quiz.imageArray.Length; i++)
            quiz.imageArray[i] = new Sprite { name = (pictures.pic_Array[i].isLandScape ? "landscape" : "portrait") + i };
        quiz.i_mainPanel = Obj("MainPanel", canvas).AddComponent<Image>();
        quiz.i_landScape = Obj("LandscapeFrame", canvas).AddComponent<Image>();
        quiz.i_portrait = Obj("PortraitFrame", canvas).AddComponent<Image>();
        quiz.i_underline = Obj("Underline", canvas).AddComponent<Image>();
        quiz.t_answer = Label("Answer", canvas);
        quiz.t_answer.color = new Color32(0, 150, 255, 255);
        Timer(canvas, out quiz.timerImage, out quiz.timerText);
        for (int i = 0; i < 14; i++)
            quiz.b_array[i] = Btn("Letter" + (i + 1), canvas, "", quiz.f_getLetter);
        quiz.b_deleteButton = Btn("Delete", canvas, "Delete", quiz.f_deleteChar);
        quiz.b_skip = Btn("Skip", canvas, "Skip", quiz.f_skipQuestion);
        quiz.g_retryButton = Btn("Retry", canvas, "Retry", quiz.f_retryPicture).gameObject;
        quiz.g_homeButton = Btn("Home", canvas, "Home", quiz.OnHomeButtonTouch).gameObject;
        Hide(quiz.g_retryButton, quiz.g_homeButton);
    }

    /// <summary>
    /// Only this scene adds a Camera, which Player.Swipe and Physics2D use for world positions.
    /// With orthographicSize 5, one pixel is 10/1920 of a world unit.
    /// </summary>
    static void BuildWordPillar()
    {
        Obj("PlayerPref").AddComponent<PlayerPref_Manager>();
        ManageAudio audio = Audio();
        EventSystem events = Events();
        Obj("Words").AddComponent<Word_Array>();
        GameObject camera = Obj("Main Camera");
        camera.AddComponent<Camera>();
        // The camera starts at x 0, y 0, so a block at world (0.5, 1) maps in Swipe to pixel (540
        // + 96, 960 + 192).
        camera.transform.position = new Vector3(0, 0, -10);
        var game = Obj("GameManager").AddComponent<Game_Manager_WP>();
        Obj("Ads").AddComponent<Google_Ads_Wp>().wpGMScript = game;
        game.audioManager = audio;
        game.eventSystem = events;
        game.camTransform = camera.transform;

        game.letterPrefab = Obj("Letter");
        // Raycast hits a point within half the size of the centre, that is 0.75 across and 0.33 up
        // or down.
        game.letterPrefab.AddComponent<BoxCollider2D>().size = new Vector2(1.5f, 0.66f);
        game.letterPrefab.AddComponent<Move_Letter>().enabled = false;
        Obj("Text", game.letterPrefab.transform).AddComponent<TextMeshPro>();
        Obj("Block", game.letterPrefab.transform).AddComponent<SpriteRenderer>();
        // Prefab only recurses over children that exist at the time of the call, so Text and Block
        // must be added first. After this, the letter and its children are out of Objects: Show
        // and Swipe ignore them, and their scripts never run.
        Engine.Prefab(game.letterPrefab);
        // The base starts inactive with no parent, and Show lists it as a sprite once it is
        // activated.
        game.pillarBase = Obj("PillarBase", null, false);
        game.pillarBase.AddComponent<SpriteRenderer>().color = new Color32(0, 150, 255, 255);

        Transform canvas = Obj("Canvas").transform;
        game.i_mainPanel = Obj("MainPanel", canvas).AddComponent<Image>();
        Timer(canvas, out game.timerImage, out game.timerText);
        game.t_numHint = Label("HintCount", canvas);
        game.b_hint = Btn("Hint", canvas, "Hint", game.f_showHint).gameObject;
        game.b_hintPanel = Obj("HintPanel", canvas, false);
        game.b_hintPanel.AddComponent<Image>();
        game.t_hint = Label("HintText", game.b_hintPanel.transform);
        // Listeners run in the order they were added, so the script's handler runs before the
        // panel hides.
        Btn("Close", game.b_hintPanel.transform, "Close", game.f_closeHintPanel, () => game.b_hintPanel.SetActive(false));
        game.tutorialPage = Obj("TutorialPage", canvas, false);
        game.tutorialPage.AddComponent<Image>();
        Btn("Close", game.tutorialPage.transform, "Close", game.f_closeTutPage, () => game.tutorialPage.SetActive(false));
        game.watchAdPanel = Obj("WatchAdPanel", canvas, false);
        game.watchAdPanel.AddComponent<Image>();
        Btn("Watch", game.watchAdPanel.transform, "Watch", game.f_watchAd);
        Btn("No", game.watchAdPanel.transform, "No", game.f_dontWatchAd, () => game.watchAdPanel.SetActive(false));
        // Up and Down have no click listeners, so tapping them does nothing. Hold calls their
        // press and release pair from presses, with Wait in between.
        game.b_moveUp = Btn("Up", canvas, "Up").gameObject;
        presses[game.b_moveUp] = (game.f_moveCamUpClicked, game.f_moveCamUpUnClicked);
        game.b_moveDown = Btn("Down", canvas, "Down").gameObject;
        presses[game.b_moveDown] = (game.f_moveCamDownClicked, game.f_moveCamDownUnClicked);
        game.skipButton = Btn("Skip", canvas, "Skip", game.f_skipQuestion);
        game.b_nextWord = Btn("NextWord", canvas, "Next Word", game.f_generateNewPillar).gameObject;
        game.b_restart = Btn("Restart", canvas, "Restart", game.f_restartGame).gameObject;
        game.b_home = Btn("Home", canvas, "Home", game.OnHomeButtonTouch).gameObject;
        game.t_congrats = Label("Congrats", canvas, "Congratulations!").gameObject;
        Hide(game.b_nextWord, game.b_restart, game.b_home, game.t_congrats);
    }

    /// <summary>
    /// An object made inactive also hides all its children from Tap and Show, because both check
    /// activeInHierarchy.
    /// </summary>
    static GameObject Obj(string name, Transform parent = null, bool active = true)
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        go.SetActive(active);
        return go;
    }

    static Text Label(string name, Transform parent, string text = "")
    {
        var label = Obj(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>
    /// onClick may be empty, as for Up and Down. Each button gets a dark grey Image, printed as
    /// #323232, and a white child label named Text.
    /// </summary>
    static Button Btn(string name, Transform parent, string label, params UnityAction[] onClick)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<RectTransform>();
        go.AddComponent<Image>().color = new Color32(50, 50, 50, 255);
        var button = go.AddComponent<Button>();
        foreach (UnityAction call in onClick)
            button.onClick.AddListener(call);
        Label("Text", go.transform, label).color = Color.white;
        return button;
    }

    /// <summary>
    /// The timer text is a child of the timer image, so hiding the image also hides the text.
    /// </summary>
    static void Timer(Transform parent, out Image image, out Text text)
    {
        image = Obj("Timer", parent).AddComponent<Image>();
        image.color = new Color32(0, 150, 255, 255);
        text = Label("TimerText", image.transform);
    }

    static void Hide(params GameObject[] objects)
    {
        foreach (GameObject go in objects)
            go.SetActive(false);
    }

    /// <summary>
    /// The loop fills the script's own g_swipe array, naming the clips swipe1 upward, so
    /// AudioSource.Play prints those names.
    /// </summary>
    static ManageAudio Audio()
    {
        var audio = Obj("Audio").AddComponent<ManageAudio>();
        audio.g_soundSource = Obj("SoundSource", audio.transform).AddComponent<AudioSource>();
        audio.g_musicSource = Obj("MusicSource", audio.transform).AddComponent<AudioSource>();
        audio.g_correctAnswer = Clip("correct");
        audio.g_wrongAnswer = Clip("wrong");
        audio.g_buttonClick = Clip("click");
        audio.g_pop = Clip("pop");
        audio.g_levelComplete = Clip("levelComplete");
        audio.g_tickTockClip = Clip("tickTock");
        audio.g_pillarComplete = Clip("pillarComplete");
        for (int i = 0; i < audio.g_swipe.Length; i++)
            audio.g_swipe[i] = Clip("swipe" + (i + 1));
        return audio;
    }

    /// <summary>A blank placeholder: only its name is heard.</summary>
    static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    /// <summary>
    /// Every scene gets its own EventSystem. Tap's Find returns the first one in Objects.
    /// </summary>
    static EventSystem Events()
    {
        return Obj("EventSystem").AddComponent<EventSystem>();
    }
}
