/*
 * On Awake, writes default PlayerPrefs values for any keys not yet saved, such as Category_0 to
 * Category_14 at 0 and hints at 3. It then clamps hints to the range 0 to 99 and resets a
 * gameOverCount above 9 to 0.
 */
using UnityEngine;

public class PlayerPref_Manager : MonoBehaviour {

    private void Awake()
    {
        // Keys that already exist are left untouched, so saved progress survives each launch.
        for (int i = 0; i < 15; i++)
        {
            if (!PlayerPrefs.HasKey("Category_" + i))
            {
                PlayerPrefs.SetInt("Category_" + i, 0);
            }
        }



        if (!PlayerPrefs.HasKey("hints"))
        {
            PlayerPrefs.SetInt("hints", 3);
        }

        if (!PlayerPrefs.HasKey("gameOverCount"))
        {
            PlayerPrefs.SetInt("gameOverCount", 0);
        }

        if (!PlayerPrefs.HasKey("rewardAdWatched"))
        {
            PlayerPrefs.SetInt("rewardAdWatched", 0);
        }

        if (!PlayerPrefs.HasKey("tutorial"))
        {
            PlayerPrefs.SetInt("tutorial", 0);
        }

        // Keeps the hint count in 0 to 99.
        if (PlayerPrefs.GetInt("hints") > 99)
        {
            PlayerPrefs.SetInt("hints", 99);
        }
        else if (PlayerPrefs.GetInt("hints") < 0)
        {
            PlayerPrefs.SetInt("hints", 0);
        }

        if (PlayerPrefs.GetInt("gameOverCount") > 9)
        {
            PlayerPrefs.SetInt("gameOverCount", 0);
        }
    }
}
