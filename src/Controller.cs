/*
 * Holds the game's shared state in static fields, restores saved progress from PlayerPrefs at
 * startup, then after six seconds loads the scene for the saved level. Other components read and
 * write these statics directly, for example Player_speed, crashed, highSpeed and totalAmount, so
 * the values live on across scene loads. The object itself is kept across loads and plays or stops
 * its AudioSource by the saved Music value. SetInt writes coins, record, car and map flags, game
 * modes, rate, controls and music back; ResetInt clears progress and saves at once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controller : MonoBehaviour
{
	/// <summary>
	/// Gates the score label and the random removal in Destroy_Random; nothing in this class sets
	/// it.
	/// </summary>
	[System.NonSerialized]
	public static bool canPlay;
	/// <summary>
	/// Once true, Controller_HighSpeed stops adding to highSpeed and Controller_Score_New stops
	/// refreshing the score label.
	/// </summary>
	[System.NonSerialized]
	public static bool crashed;
	[System.NonSerialized]
	public static bool paused;
	[System.NonSerialized]
	public static bool magnet;
	[System.NonSerialized]
	public static bool complete;
	[System.NonSerialized]
	public static bool timesUp;
	[System.NonSerialized]
	public static bool showingQuestion;
	/// <summary>
	/// Saved under the key Music: 0 starts the AudioSource at launch, and any other value stops it.
	/// </summary>
	[System.NonSerialized]
	public static int music;
	[System.NonSerialized]
	public static int showedCrossPromotion;
	
	[System.NonSerialized]
	public static float times_Time;
	[System.NonSerialized]
	public static float magnet_Time;
	
	//ROUND 01
	//===========
	[System.NonSerialized]
	public static float score;
	[System.NonSerialized]
	public static float distance;
	[System.NonSerialized]
	public static float objective;
	/// <summary>
	/// Tally grown by Controller_HighSpeed only while Player_speed is above 40, and shown there
	/// with no decimals.
	/// </summary>
	[System.NonSerialized]
	public static float highSpeed;
	[System.NonSerialized]
	public static float overtakes;
	[System.NonSerialized]
	public static float total;
	//ROUND 02
	//===========
	[System.NonSerialized]
	public static float totalAmount;
	[System.NonSerialized]
	public static bool scoreTable;
	//ROUND 03
	//===========
	[System.NonSerialized]
	public static bool levelComplete;
	
	[System.NonSerialized]
	public static bool giro;
	
	[System.NonSerialized]
	public static bool siren;
	
	[System.NonSerialized]
	public static float Player_acceleration = 10;
	/// <summary>
	/// Starts at 2; Controller_HighSpeed and Controller_HighSpeed_Holder both compare it against
	/// 40.
	/// </summary>
	[System.NonSerialized]
	public static float Player_speed = 2;
	
	//LEVEL_POSITION_Z
	//===================
	[System.NonSerialized]
	public static float levelPositionZ;
	//===================
	
	public GameObject loading;
	[System.NonSerialized]
	public static int ShowedCrossPromotion;
	
	[System.NonSerialized]
	public static float time = 60;
	[System.NonSerialized]
	public static int screenOrientation = 1;
	[System.NonSerialized]
	public static int criminals = 1;
	[System.NonSerialized]
	public static int times = 1;
	[System.NonSerialized]
	public static bool arrow = true;
	[System.NonSerialized]
	public static int screen = 1;
	[System.NonSerialized]
	public static int ad = 1;
	[System.NonSerialized]
	public static int rate = 1;
	[System.NonSerialized]
	public static bool gpgsLogged = true;
	
	//ROAD
	//=================================================
	[System.NonSerialized]
	public static float roadDivision = 0.372953f;
	
	[System.NonSerialized]
	public static float turningDivision = 0.372953f;
	
	[System.NonSerialized]
	public static float vehicleInterval = 1;
	
	[System.NonSerialized]
	public static string controls = "Buttons";
	
	[System.NonSerialized]
	public static int canLoadInts = 1;
	
	
	//PLAYERS
	//=================================================
	[System.NonSerialized]
	public static int Player = 1;
	
	/// <summary>
	/// Car flags and prices: Player01 starts at 1 and every other car at 0, as ResetInt restores,
	/// and each price is 10000 times the car's number.
	/// </summary>
	[System.NonSerialized]
	public static int Player01 = 1;
	[System.NonSerialized]
	public static float Player01Price = 10000;
	[System.NonSerialized]
	public static int Player02 = 0;
	[System.NonSerialized]
	public static float Player02Price = 20000;
	[System.NonSerialized]
	public static int Player03 = 0;
	[System.NonSerialized]
	public static float Player03Price = 30000;
	[System.NonSerialized]
	public static int Player04 = 0;
	[System.NonSerialized]
	public static float Player04Price = 40000;
	[System.NonSerialized]
	public static int Player05 = 0;
	[System.NonSerialized]
	public static float Player05Price = 50000;
	[System.NonSerialized]
	public static int Player06 = 0;
	[System.NonSerialized]
	public static float Player06Price = 60000;
	[System.NonSerialized]
	public static int Player07 = 0;
	[System.NonSerialized]
	public static float Player07Price = 70000;
	[System.NonSerialized]
	public static int Player08 = 0;
	[System.NonSerialized]
	public static float Player08Price = 80000;
	[System.NonSerialized]
	public static int Player09 = 0;
	[System.NonSerialized]
	public static float Player09Price = 90000;
	[System.NonSerialized]
	public static int Player10 = 0;
	[System.NonSerialized]
	public static float Player10Price = 100000;
	[System.NonSerialized]
	public static string color = "Green";
	
	//CITIES-MAPS
	//=================================================
	
	[System.NonSerialized]
	public static int level = 1;
	[System.NonSerialized]
	public static int city = 1;
	//Map_01
	[System.NonSerialized]
	public static int level01 = 1;
	/// <summary>
	/// Map prices climb by 10000 through map 10, then jump to 120000 and 150000; level01 starts at
	/// 1 and the other map flags at 0.
	/// </summary>
	[System.NonSerialized]
	public static float level01Price = 10000; 
	//Map_02
	[System.NonSerialized]
	public static int level02 = 0;
	[System.NonSerialized]
	public static float level02Price = 20000;
	//Map_03
	[System.NonSerialized]
	public static int level03 = 0;
	[System.NonSerialized]
	public static float level03Price = 30000;
	//Map_04
	[System.NonSerialized]
	public static int level04 = 0;
	[System.NonSerialized]
	public static float level04Price = 40000;
	//Map_05
	[System.NonSerialized]
	public static int level05 = 0;
	[System.NonSerialized]
	public static float level05Price = 50000;
	//Map_06
	[System.NonSerialized]
	public static int level06 = 0;
	[System.NonSerialized]
	public static float level06Price = 60000;
	//Map_07
	[System.NonSerialized]
	public static int level07 = 0;
	[System.NonSerialized]
	public static float level07Price = 70000;
	//Map_08
	[System.NonSerialized]
	public static int level08 = 0;
	[System.NonSerialized]
	public static float level08Price = 80000;
	//Map_09
	[System.NonSerialized]
	public static int level09 = 0;
	[System.NonSerialized]
	public static float level09Price = 90000;
	//Map_10
	[System.NonSerialized]
	public static int level10 = 0;
	[System.NonSerialized]
	public static float level10Price = 100000;
	//Map_11
	[System.NonSerialized]
	public static int level11 = 0;
	[System.NonSerialized]
	public static float level11Price = 120000;
	//Map_12
	[System.NonSerialized]
	public static int level12 = 0;
	[System.NonSerialized]
	public static float level12Price = 150000;
	/// <summary>
	/// Only gameMode02 to gameMode04 go through PlayerPrefs; gameMode, gameMode01 and the prices
	/// keep their declared values, and ResetInt leaves every game-mode field unchanged.
	/// </summary>
	[System.NonSerialized]
	public static int gameMode = 4;
	[System.NonSerialized]
	public static int gameMode01 = 1;//GameMode_0
	[System.NonSerialized]
	public static float gameMode01Price = 8000;//GameMode_0	
	[System.NonSerialized]
	public static int gameMode02 = 0;//GameMode_1
	[System.NonSerialized]
	public static float gameMode02Price = 10000;//GameMode_1
	[System.NonSerialized]
	public static int gameMode03 = 0;//GameMode_2
	[System.NonSerialized]
	public static float gameMode03Price = 12000;//GameMode_2
	[System.NonSerialized]
	public static int gameMode04 = 0;//GameMode_3
	[System.NonSerialized]
	public static float gameMode04Price = 16000;//GameMode_3
	
	[System.NonSerialized]
	public static int lanes = 4;
	
	
	[System.NonSerialized]
	public static float speed;
	[System.NonSerialized]
	public static bool isPaused;
	
	[System.NonSerialized]
	public static float turboMoney;
	
	[System.NonSerialized]
	public static int record;
	
	[System.NonSerialized]
	public static float totalMoney;
	
	/// <summary>
	/// Start is a coroutine so that the level load can wait without blocking the frame.
	/// </summary>
	IEnumerator Start () {
		
		// The saved values, Music among them, are read before the music is started or stopped.
		GetInt();
		
		//Music
		//=======
		if (music == 0)
			MusicOn ();
		else 
			MusicOff ();
		//========
		
		DontDestroyOnLoad (transform.gameObject);
		
		// -1 is Unity's SleepTimeout.NeverSleep, so the device screen does not dim during play;
		// DontDestroyOnLoad above keeps this object and its music alive through the level load
		// below.
		Screen.sleepTimeout = -1;
		
		// The music is already running during this wait, so the current scene stays visible for
		// six seconds before a level scene replaces it.
		yield return new WaitForSeconds (6);
		
		// A level of 0, as read from a missing key, is treated as 1; any value outside 1–12 loads
		// nothing and the current scene stays.
		if (level == 0)
			level = 1;
			
		if (level == 1)
			Application.LoadLevel ("Level_01");

		if (level == 2)
			Application.LoadLevel ("Level_02");
		
		if (level == 3)
			Application.LoadLevel ("Level_03");
			
		if (level == 4)
			Application.LoadLevel ("Level_04");
			
		if (level == 5)
			Application.LoadLevel ("Level_05");
			
		if (level == 6)
			Application.LoadLevel ("Level_06");
		
		if (level == 7)
			Application.LoadLevel ("Level_07");
			
		if (level == 8)
			Application.LoadLevel ("Level_08");	
			
		if (level == 9)
			Application.LoadLevel ("Level_09");

		if (level == 10)
			Application.LoadLevel ("Level_10");

		if (level == 11)
			Application.LoadLevel ("Level_11");

		if (level == 12)
			Application.LoadLevel ("Level_12");
	}
	
	/// <summary>
	/// Missing keys read as 0, which overwrites the defaults set in the declarations; a missing
	/// Controls reads as its declared default, "Buttons".
	/// </summary>
	public void GetInt ()
	{
		// PlayerPrefs holds ints, so the float totalAmount always comes back as a whole number.
		totalAmount = PlayerPrefs.GetInt ("TotalAmount");
		record = PlayerPrefs.GetInt ("Record");
	
		//Player
		//========
		Player02 = PlayerPrefs.GetInt ("Player02");
		Player03 = PlayerPrefs.GetInt ("Player03");
		Player04 = PlayerPrefs.GetInt ("Player04");
		Player05 = PlayerPrefs.GetInt ("Player05");
		Player06 = PlayerPrefs.GetInt ("Player06");
		Player07 = PlayerPrefs.GetInt ("Player07");
		Player08 = PlayerPrefs.GetInt ("Player08");
		Player09 = PlayerPrefs.GetInt ("Player09");
		Player10 = PlayerPrefs.GetInt ("Player10");
		//=========
		
		//Level
		//========
		level = PlayerPrefs.GetInt ("level");
		// Key names here must match SetInt exactly; Player01 and level01 are written by SetInt but
		// not read back here.
		level02 = PlayerPrefs.GetInt ("level02");
		level03 = PlayerPrefs.GetInt ("level03");
		level04 = PlayerPrefs.GetInt ("level04");
		level05 = PlayerPrefs.GetInt ("level05");
		level06 = PlayerPrefs.GetInt ("level06");
		level07 = PlayerPrefs.GetInt ("level07");
		level08 = PlayerPrefs.GetInt ("level08");
		level09 = PlayerPrefs.GetInt ("level09");
		level10 = PlayerPrefs.GetInt ("level10");
		level11 = PlayerPrefs.GetInt ("level11");
		level12 = PlayerPrefs.GetInt ("level12");
		//========
		
		//GameMode
		//========
		gameMode02 = PlayerPrefs.GetInt ("gameMode02");
		gameMode03 = PlayerPrefs.GetInt ("gameMode03");
		gameMode04 = PlayerPrefs.GetInt ("gameMode04");
		//========
		
		//Misc
		//========
		rate = PlayerPrefs.GetInt ("Rate");
		controls = PlayerPrefs.GetString ("Controls", "Buttons");
		// Read last, and Start then uses it to choose MusicOn or MusicOff.
		music = PlayerPrefs.GetInt ("Music");
		//========
	}
	
	public void SetInt ()
	{
		// Matches the fallback in Start, so a level of 0 is never written.
		if (level == 0)
			level = 1;
	
		// The cast truncates toward zero: 12345.9 coins are stored as 12345.
		PlayerPrefs.SetInt ("TotalAmount", (int) totalAmount);
		PlayerPrefs.SetInt ("Record", record);
		
		//Player
		//========
		PlayerPrefs.SetInt ("Player01", Player01);
		PlayerPrefs.SetInt ("Player02", Player02);
		PlayerPrefs.SetInt ("Player03", Player03);
		PlayerPrefs.SetInt ("Player04", Player04);
		PlayerPrefs.SetInt ("Player05", Player05);
		PlayerPrefs.SetInt ("Player06", Player06);
		PlayerPrefs.SetInt ("Player07", Player07);
		PlayerPrefs.SetInt ("Player08", Player08);
		PlayerPrefs.SetInt ("Player09", Player09);
		PlayerPrefs.SetInt ("Player10", Player10);
		//=========
		
		//Level
		//========
		PlayerPrefs.SetInt ("level", level);
		PlayerPrefs.SetInt ("level01", level01);
		PlayerPrefs.SetInt ("level02", level02);
		PlayerPrefs.SetInt ("level03", level03);
		PlayerPrefs.SetInt ("level04", level04);
		PlayerPrefs.SetInt ("level05", level05);
		PlayerPrefs.SetInt ("level06", level06);
		PlayerPrefs.SetInt ("level07", level07);
		PlayerPrefs.SetInt ("level08", level08);
		PlayerPrefs.SetInt ("level09", level09);
		PlayerPrefs.SetInt ("level10", level10);
		PlayerPrefs.SetInt ("level11", level11);
		PlayerPrefs.SetInt ("level12", level12);
		//========
		
		//GameMode
		//========
		PlayerPrefs.SetInt ("gameMode02", gameMode02);
		PlayerPrefs.SetInt ("gameMode03", gameMode03);
		PlayerPrefs.SetInt ("gameMode04", gameMode04);
		//========
		
		//Misc
		//========
		PlayerPrefs.SetInt ("Rate", rate);
		PlayerPrefs.SetString ("Controls", controls);
		PlayerPrefs.SetInt ("Music", music);
		//========
	}
	
	/// <summary>
	/// Restores starting progress: coins to 0, car 01 owned, the other cars and maps 02–12 cleared
	/// and level set to 1; record, rate, controls, music and game modes keep their current values.
	/// </summary>
	public void ResetInt ()
	{
		totalAmount = 0;
		
		//Player
		//========
		Player01 = 1;
		Player02 = 0;
		Player03 = 0;
		Player04 = 0;
		Player05 = 0;
		Player06 = 0;
		Player07 = 0;
		Player08 = 0;
		Player09 = 0;
		Player10 = 0;
		//========= 
		//Level
		//========
		level = 1;
		level02 = 0;
		level03 = 0;
		level04 = 0;
		level05 = 0;
		level06 = 0;
		level07 = 0;
		level08 = 0;
		level09 = 0;
		level10 = 0;
		level11 = 0;
		level12 = 0;
		
		// Without this call the reset would change only the statics, and GetInt at the next launch
		// would bring the old progress back.
		SetInt();
	}
	
	/// <summary>
	/// Needs an AudioSource on this same object, as does MusicOff; without one, GetComponent finds
	/// nothing and the call throws.
	/// </summary>
	public void MusicOn ()
	{
		GetComponent <AudioSource>().Play (); 
	}
	
	public void MusicOff ()
	{
		GetComponent <AudioSource>().Stop (); 
	}
	
	void Main () {} 
}
