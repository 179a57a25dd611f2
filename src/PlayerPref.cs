/*
 * Seeds default PlayerPrefs values in Awake only for keys not yet stored, so saved progress is
 * kept, and pulls two counters back into range. Quiz and word categories get start indices in
 * steps of 20 and 15 with a score key for each question. The picture, jumble and riddle modes get
 * score keys, a current index and a completed flag.
 */
using UnityEngine;
public class PlayerPref : MonoBehaviour {
	void Awake(){
		if(!PlayerPrefs.HasKey("w_noOfTries"))
		{
			PlayerPrefs.SetInt("w_noOfTries",0);
		}
		// Values outside -1 to 9 reset to 0, while -1 itself is kept.
		if(PlayerPrefs.GetInt("w_noOfTries")>9 || PlayerPrefs.GetInt("w_noOfTries")<-1)
		{
			PlayerPrefs.SetInt("w_noOfTries",0);
		}
		if(!PlayerPrefs.HasKey("hints"))
		{
			PlayerPrefs.SetInt("hints",3);
		}
		// Clamps hints into 0 to 99; for example 150 becomes 99 and -2 becomes 0.
		if(PlayerPrefs.GetInt("hints")>99)
		{
			PlayerPrefs.SetInt("hints",99);
		}
		else if(PlayerPrefs.GetInt("hints")<0)
		{
			PlayerPrefs.SetInt("hints",0);
		}
		if(!PlayerPrefs.HasKey("WPtutorial"))
		{
			PlayerPrefs.SetInt("WPtutorial",0);
		}
		if(!PlayerPrefs.HasKey("audio"))
		{
			PlayerPrefs.SetInt("audio",1);
		}
		for(int i=1;i<12;i++)
		{
			if(!PlayerPrefs.HasKey("quizQuestionIndex"+i))
			{
				// Category i starts at (i-1)*20, so category 3 starts at 40; 11 categories of 20
				// give the 220 quizScore keys below.
				PlayerPrefs.SetInt("quizQuestionIndex"+i,(i-1)*20);
			}
		}
		for(int i=0;i<220;i++)
		{
			if(!PlayerPrefs.HasKey("quizScore"+i))
			{
				PlayerPrefs.SetInt("quizScore"+i,0);
			}
		}
		for(int i=1;i<16;i++)
		{
			if(!PlayerPrefs.HasKey("wpWordIndex"+i))
			{
				// Same scheme with 15 per category: 15 categories of 15 give the 225 wpScore keys
				// below.
				PlayerPrefs.SetInt("wpWordIndex"+i,(i-1) *15);
			}
		}
		for(int i=0;i<225;i++)
		{
			if(!PlayerPrefs.HasKey("wpScore"+i))
			{
				PlayerPrefs.SetInt("wpScore"+i,0);
			}
		}
		for(int i=0;i<11;i++)
		{
			if (!PlayerPrefs.HasKey("quizCatCompleted" + i))
			{
				PlayerPrefs.SetInt("quizCatCompleted" + i, 0);
			}
		}
		if(!PlayerPrefs.HasKey("jumbleCompleted"))
		{
			PlayerPrefs.SetInt("jumbleCompleted",0);
		}
		if(!PlayerPrefs.HasKey("riddleCompleted"))
		{
			PlayerPrefs.SetInt("riddleCompleted",0);
		}
		if(!PlayerPrefs.HasKey("pictureCompleted"))
		{
			PlayerPrefs.SetInt("pictureCompleted",0);
		}
		
		for(int i =0; i<15; i++)
		{
			if (!PlayerPrefs.HasKey("wpCatCompleted" + i))
			{
				PlayerPrefs.SetInt("wpCatCompleted" + i, 0);
			}
		}
		if (!PlayerPrefs.HasKey("catIndex"))
		{
			PlayerPrefs.SetInt("catIndex", 1);
		}
		for(int i=0;i<100;i++)
		{
			if (!PlayerPrefs.HasKey("jumbleScore" + i))
			{
				PlayerPrefs.SetInt("jumbleScore" + i, 0);
			}
			if (!PlayerPrefs.HasKey("picScore" + i))
			{
				// These are the 100 picScore keys, one per picture entry, and their sum decides
				// when the picture mode is completed.
				PlayerPrefs.SetInt("picScore" + i, 0);
			}
			if(i<75)
			{
				if (!PlayerPrefs.HasKey("riddleScore" + i))
				{
					PlayerPrefs.SetInt("riddleScore" + i, 0);
				}
			}
		}
		if (!PlayerPrefs.HasKey("jumbleIndex"))
        	PlayerPrefs.SetInt("jumbleIndex", 0);
		if (!PlayerPrefs.HasKey("riddleIndex"))
        	PlayerPrefs.SetInt("riddleIndex", 0);
		if (!PlayerPrefs.HasKey("pictureIndex"))
        	PlayerPrefs.SetInt("pictureIndex", 0);
		// Theme 1 is the default, which the picture quiz shows as a white panel.
		if (!PlayerPrefs.HasKey("theme"))
        	PlayerPrefs.SetInt("theme", 1);
	}	
}
