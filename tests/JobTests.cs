// One test a job of ../shared/JOBS.md, numbered as there.
using System.IO;
using UnityEngine;
using Xunit;
using static World;

public class JobTests
{
	[Fact]
	public void Job01_LaunchOpensTheSavedLevelAfterSixSeconds ()
	{
		Launch ("level=3");
		// The scene must still be Start at 5.9 seconds and must have switched by 6.1, which pins
		// the switch between those two times.
		Do ("wait 5.9");
		Assert.Equal ("Start", Scene);
		Do ("wait 0.2");
		Assert.Equal ("Level_03", Scene);
		Assert.NotNull (GameObject.Find ("Controller"));

		// With no saved values there is no level key, and the test expects Level_01.
		Launch ();
		Do ("wait 6.1");
		Assert.Equal ("Level_01", Scene);

		// A saved level of 13 is expected to leave the game on Start even after 7 seconds, well
		// past the switch time checked above.
		Launch ("level=13");
		Do ("wait 7");
		Assert.Equal ("Start", Scene);
	}

	[Fact]
	public void Job02_ProgressIsSavedReadBackAndReset ()
	{
		// The run starts with 25000 coins, and the second character is priced 20000, as Job06
		// reads from the shop, so buying it leaves 25000 - 20000 = 5000.
		Home ("TotalAmount=25000", "level02=1", "level=2");
		Shop ();
		Tap ("Selection_Button_Right");
		Do ("wait 0.1");
		Tap ("Selection_Button_BuyNow");
		// Escape and the 0.3-second wait leave the shop before Relaunch. Relaunch starts again on
		// the same prefs file that Launch wrote, so the checks below read back what the game
		// stored there.
		Do ("key escape", "wait 0.3");
		Relaunch ();
		Assert.Equal (5000, Controller.totalAmount);
		Assert.Equal (1, Controller.Player02);
		Assert.Equal (1, Controller.level02);
		Assert.Equal (2, Controller.level);

		// ResetInt is sent as a message to the Controller object. After a relaunch every saved
		// count is expected at 0, except level, which comes back as 1.
		Do ("send Controller ResetInt");
		Relaunch ();
		Assert.Equal (0, PlayerPrefs.GetInt ("TotalAmount"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Player02"));
		Assert.Equal (0, PlayerPrefs.GetInt ("level02"));
		Assert.Equal (1, PlayerPrefs.GetInt ("level"));
	}

	[Fact]
	public void Job03_MusicFollowsTheSavedSetting ()
	{
		// Music=1 is expected to keep the Controller's AudioSource silent, both at once and after
		// the scene change near six seconds, until MusicOn is sent.
		Launch ("Music=1");
		Assert.False (Get<AudioSource> ("Controller").isPlaying);
		Do ("wait 6.1", "wait 0.1");
		Assert.False (Get<AudioSource> ("Controller").isPlaying);
		Do ("send Controller MusicOn");
		Assert.True (Get<AudioSource> ("Controller").isPlaying);

		// Music=0 plays at once. The test expects the source to keep playing after MusicOff and
		// across the later scene change within this launch.
		Launch ("Music=0");
		Assert.True (Get<AudioSource> ("Controller").isPlaying);
		Do ("send Controller MusicOff", "wait 6.1", "wait 0.1");
		Assert.True (Get<AudioSource> ("Controller").isPlaying);
	}

	[Fact]
	public void Job04_MenuButtonsOpenShopConfigAndGpgsAndQuit ()
	{
		Home ();
		// Config and GPGS are tapped in turn. Config is checked only through its spawn line in the
		// log, while exactly one GPGS(Clone) must exist afterwards.
		Tap ("MainMenu_Button_Config");
		Tap ("MainMenu_Button_GPGS");
		Assert.Contains ("spawn Config(Clone)", Log ());
		Assert.Equal (1, Count ("GPGS(Clone)"));
		// Quit logs a save at once but quits only after a delay: Engine.quit is still false right
		// after the tap and true 0.4 seconds later.
		Tap ("MainMenu_Button_Quit");
		Assert.False (Engine.quit);
		Assert.Contains ("save ", Log ());
		Do ("wait 0.4");
		Assert.True (Engine.quit);

		Home ();
		// Escape on the menu quits with no wait and still logs a save.
		Do ("key escape");
		Assert.True (Engine.quit);
		Assert.Contains ("save ", Log ());

		Home ();
		// The coin count is set directly on Controller, and a pause is then expected to write it
		// to PlayerPrefs under TotalAmount.
		Controller.totalAmount = 777;
		Do ("pause");
		Assert.Equal (777, PlayerPrefs.GetInt ("TotalAmount"));
		Tap ("MainMenu_Button_Shop");
		Assert.Equal ("Selection", Scene);
	}

	[Fact]
	public void Job05_RateQuestionOnTheFourthAndTwentiethStart ()
	{
		// Rate=3 reads back as 4 below, so each launch adds one. That makes Rate=2 the third
		// start, with no question, and Rate=19 the twentieth, with one.
		Home ("Rate=2");
		Assert.Null (GameObject.Find ("Question_Rate(Clone)"));

		Home ("Rate=19");
		Assert.NotNull (GameObject.Find ("Question_Rate(Clone)"));

		Home ("Rate=3");
		Assert.Equal (4, Controller.rate);
		Assert.True (Controller.showingQuestion);
		Tap ("Question_Rate_Button_Yes");
		Tap ("Question_Share_Button_Share");
		string log = Log ();
		Assert.Contains ("open market://", log);
		Assert.Contains ("spawn Share(Clone)", log);
		// Exit clears showingQuestion and removes the clone within 0.1 seconds.
		Tap ("Question_Rate_Button_Exit");
		Do ("wait 0.1");
		Assert.False (Controller.showingQuestion);
		Assert.Null (GameObject.Find ("Question_Rate(Clone)"));

		Home ("Rate=3");
		// Escape while the question shows closes it instead of quitting the game.
		Do ("key escape");
		Assert.False (Controller.showingQuestion);
		Assert.False (Engine.quit);
	}

	[Fact]
	public void Job06_BrowseCharactersAndSpinThePreview ()
	{
		Home ("TotalAmount=1234");
		Shop ();
		// The prices are read from the drawn text: 10000 for the first character and 20000 for the
		// second.
		Assert.Equal ("10000", Text ("Selection_Info_Price"));
		Assert.Equal ("1234", Text ("Selection_Info_TotalAmount"));
		Tap ("Selection_Button_Right");
		Assert.Equal (2, Controller.Player);
		Assert.Contains ("spawn Player_02(Clone)", Log ());
		Do ("wait 0.1");
		Assert.Equal (1, Count ("Player_Object_Selection"));
		Assert.Equal ("20000", Text ("Selection_Info_Price"));
		// Two Left taps from character 2 leave it at 1, so the selection does not go below the
		// first character.
		Tap ("Selection_Button_Left");
		Tap ("Selection_Button_Left");
		Assert.Equal (1, Controller.Player);
		// Eleven Right taps from 1 stop at 10, so 10 is the last character and extra taps do
		// nothing.
		for (int i = 0; i < 11; i++) Tap ("Selection_Button_Right");
		Assert.Equal (10, Controller.Player);

		Transform holder = GameObject.Find ("Player_Object_Holder").transform;
		float before = holder.eulerAngles.y;
		Do ("drag 100");
		// A 100-pixel drag must turn the holder 60 to 150 degrees towards lower y. Adding 360
		// before % 360 keeps the difference positive across the wrap: before 10 and after 290
		// gives (10 - 290 + 360) % 360 = 80.
		float turned = (before - holder.eulerAngles.y + 360) % 360;
		Assert.InRange (turned, 60, 150);
	}

	[Fact]
	public void Job07_BuyACharacterWithMoreCoinsThanItsPrice ()
	{
		Home ("TotalAmount=25000");
		Shop ();
		// While the first character is selected, no BuyNow button is drawn at all.
		Assert.Null (Shown ("Selection_Button_BuyNow"));
		Tap ("Selection_Button_Right");
		Do ("wait 0.1");
		// 25000 coins buy the 20000 character: Player02 becomes 1, 5000 coins remain and the buy
		// sound plays once. After one frame the button is no longer drawn.
		Tap ("Selection_Button_BuyNow");
		Assert.Equal (1, Controller.Player02);
		Assert.Equal (5000, Controller.totalAmount);
		Assert.Contains ("play Selection_Button_BuyNow: buy (once)", Log ());
		Do ("wait 0.1");
		Assert.Null (Shown ("Selection_Button_BuyNow"));

		// With 5000 left, the third character is not bought: Player03 stays 0, the coins stay the
		// same and the cant sound plays.
		Tap ("Selection_Button_Right");
		Do ("wait 0.1");
		Tap ("Selection_Button_BuyNow");
		Assert.Equal (0, Controller.Player03);
		Assert.Equal (5000, Controller.totalAmount);
		Assert.Contains ("play Selection_Button_BuyNow: cant (once)", Log ());
	}

	[Fact]
	public void Job08_LeaveTheSelection ()
	{
		Home ();
		Shop ();
		// Play leads to Location, and escape there goes back to Selection.
		Tap ("Selection_Button_Play");
		Assert.Equal ("Location", Scene);
		Do ("key escape");
		Assert.Equal ("Selection", Scene);
		Do ("wait 0.1");
		Tap ("Selection_Button_Home");
		Assert.Equal ("MainMenu", Scene);
		Do ("wait 0.3");
		Shop ();
		// Two Right taps select character 3, which is not owned. Escape is then expected to set
		// the selection back to 1 and to open Level_01 within 0.3 seconds.
		Tap ("Selection_Button_Right");
		Tap ("Selection_Button_Right");
		Do ("key escape");
		Assert.Equal (1, Controller.Player);
		Do ("wait 0.3");
		Assert.Equal ("Level_01", Scene);

		// With Player03=1 saved, the owned third character stays selected when leaving through
		// Back_GUI.
		Home ("Player03=1");
		Shop ();
		Tap ("Selection_Button_Right");
		Tap ("Selection_Button_Right");
		Tap ("Selection_Button_Back_GUI");
		Assert.Equal (3, Controller.Player);
	}

	[Fact]
	public void Job09_ChooseALevelAndPlay ()
	{
		// level05=1 marks level 5 as owned. Exactly one object named level must exist, and
		// Level_Info must read 1.
		Location ("level05=1");
		Assert.Equal (1, Count ("level"));
		Assert.Equal ("1", Text ("Level_Info"));
		// Selecting level 6, which is not saved as owned, leaves level at 1. Level 5 is accepted
		// with a click sound, then after 0.3 seconds Level_05 loads and level 5 is saved.
		Tap ("Location_Button_Select_06");
		Assert.Equal (1, Controller.level);
		Tap ("Location_Button_Select_05");
		Assert.Equal (5, Controller.level);
		Assert.Contains ("play Location_Button_Select_05: click", Log ());
		Do ("wait 0.3");
		Assert.Equal ("Level_05", Scene);
		Assert.Equal (5, PlayerPrefs.GetInt ("level"));

		// Picking level 3 is expected to work with no level03 saved.
		Location ();
		Tap ("Location_Button_Select_03");
		Do ("wait 0.3");
		Assert.Equal ("Level_03", Scene);

		// Play loads the saved level, here Level_02.
		Location ("level=2");
		Tap ("Location_Button_Play");
		Do ("wait 0.3");
		Assert.Equal ("Level_02", Scene);
	}

	[Fact]
	public void Job10_BuyALevel ()
	{
		// Level 2 costs 20000, more than the 15000 held, so BuyNow spawns the rewarded video,
		// which raises the coins to 25000 by the next check. A second BuyNow then buys the level
		// and leaves 25000 - 20000 = 5000.
		Location ("level=2", "TotalAmount=15000");
		Assert.Equal ("20000", Text ("Location_Info_Price_02"));
		Tap ("Location_BuyNow");
		Assert.Contains ("spawn RewardedVideo(Clone)", Log ());
		Do ("wait 0.1");
		Assert.Equal (25000, Controller.totalAmount);
		Tap ("Location_BuyNow");
		Assert.Equal (1, Controller.level02);
		Assert.Equal (5000, Controller.totalAmount);

		// The owned level 4 draws neither of its buy buttons.
		Location ("TotalAmount=100000", "level04=1");
		Assert.Null (GameObject.Find ("Location_Button_Buy_04"));
		Assert.Null (Shown ("Location_Button_BuyNow1_04"));
		// The 03 button buys level 3 and plays the buy sound. The button is still present right
		// after the tap and gone within 0.7 seconds.
		Tap ("Location_Button_Buy_03");
		Assert.Equal (1, Controller.level03);
		Assert.Contains ("play Location_Button_Buy_03: buy (once)", Log ());
		Assert.NotNull (GameObject.Find ("Location_Button_Buy_03"));
		Do ("wait 0.7");
		Assert.Null (GameObject.Find ("Location_Button_Buy_03"));
		// Buying level 5 through BuyNow1 leaves 20000 of the 100000 coins, so levels 3 and 5 cost
		// 80000 together.
		Tap ("Location_Button_BuyNow1_05");
		Assert.Equal (1, Controller.level05);
		Assert.Equal (20000, Controller.totalAmount);
	}

	[Fact]
	public void Job11_LocationNavigationAndGameModes ()
	{
		Location ();
		// Both taps are checked only through their click sounds in the log.
		Tap ("Location_Button_WatchAMovie");
		Tap ("Location_Button_CrossPromotion");
		string log = Log ();
		Assert.Contains ("play Location_Button_WatchAMovie: click", log);
		Assert.Contains ("play Location_Button_CrossPromotion: click", log);
		// Mode button 2 sets gameMode to 4 and button 1 sets it to 1, so the button number and the
		// stored mode differ.
		Tap ("GameMode_Button_Select_2");
		Assert.Equal (4, Controller.gameMode);
		Tap ("GameMode_Button_Select_1");
		Assert.Equal (1, Controller.gameMode);
		// Back from Location goes to Selection, and Home goes to MainMenu.
		Tap ("Location_Button_Back");
		Assert.Equal ("Selection", Scene);

		Location ();
		Tap ("Location_Button_Home");
		Assert.Equal ("MainMenu", Scene);
	}

	[Fact]
	public void Job12_RunStartSetsTheObjectiveAndTheHudOfTheControls ()
	{
		// With level 3 saved and owned, the menu is expected to ask for the banner ad, to set an
		// objective of 4000 and 60 seconds, and to draw the level info before Play.
		Home ("level=3", "level03=1");
		Assert.Contains ("ads: banner show asked", Log ());
		Assert.Equal (4000, Controller.objective);
		Assert.Equal (60, Controller.time);
		Assert.NotNull (Shown ("GamePlay_Info_Level"));
		// Play starts the run, hides the banner and spawns LevelShow and HUD_Buttons. A frame
		// later LevelShow shows 4000, and the level info and Play button are no longer drawn.
		Tap ("Button_Play");
		Assert.True (Controller.canPlay);
		string log = Log ();
		Assert.Contains ("spawn LevelShow(Clone)", log);
		Assert.Contains ("ads: banner hide asked", log);
		Assert.Contains ("spawn HUD_Buttons(Clone)", log);
		Do ("wait 0.1");
		Assert.Equal ("4000", Text ("LevelShow_Info_Objective"));
		Assert.Null (Shown ("GamePlay_Info_Level"));
		Assert.Null (Shown ("Button_Play"));

		// World stores sSwipe as the string Swipe because of the leading s, and the run then uses
		// HUD_Swipe in place of the buttons.
		Run ("Controls=sSwipe");
		Assert.NotNull (GameObject.Find ("HUD_Swipe(Clone)"));
	}

	[Fact]
	public void Job13_RideSpawnsAndRemovesSectionsAndTheCameraFollows ()
	{
		Run ();
		Transform player = GameObject.Find ("Player").transform, model = GameObject.Find ("Player_Object").transform;
		Transform camera = GameObject.Find ("Main Camera").transform;
		// In one second the model moves 6.5 to 7.5 units forward. It stays level with the Player
		// in height, and the camera sits 6 units behind it and at a height of 3.
		float z = model.position.z;
		Do ("wait 1");
		Assert.InRange (model.position.z - z, 6.5f, 7.5f);
		Assert.Equal (player.position.y, model.position.y, 2);
		Assert.Equal (model.position.z - 6, camera.position.z, 2);
		Assert.Equal (3, camera.position.y, 2);
		// Entering Level_Creator spawns a Road_A with z between 21 and 25.
		Do ("enter Level_Creator");
		GameObject next = GameObject.Find ("Road_A(Clone)");
		Assert.InRange (next.transform.position.z, 21, 25);
		// After leaving Level_Destructor, the old Road still exists at 0.9 seconds and is gone by
		// 1.1.
		Do ("leave Level_Destructor", "wait 0.9");
		Assert.NotNull (GameObject.Find ("Road"));
		Do ("wait 0.2");
		Assert.Null (GameObject.Find ("Road"));
	}

	[Fact]
	public void Job14_ButtonsSteerWithinTheLanesAndTiltTheModel ()
	{
		Run ();
		// From lane 2 the right button moves to lane 3, turns the model to 12 degrees in y and
		// puts Target_Y at x 2.42. By 0.4 seconds later the model is straight again and at that x.
		Tap ("Button_Right");
		Assert.Equal (3, Character_Move.position);
		Assert.Equal (12, GameObject.Find ("Player_Object").transform.eulerAngles.y, 2);
		Assert.Equal (2.42f, GameObject.Find ("Target_Y").transform.position.x, 3);
		Do ("wait 0.4");
		Assert.Equal (0, GameObject.Find ("Player_Object").transform.eulerAngles.y, 2);
		Assert.Equal (2.42f, GameObject.Find ("Player_Object").transform.position.x, 1);
		// Left turns the model the other way: 348 = 360 - 12.
		Do ("key left");
		Assert.Equal (2, Character_Move.position);
		Assert.Equal (348, GameObject.Find ("Player_Object").transform.eulerAngles.y, 2);
		// A second left straight away leaves the lane at 2. Two more lefts, 0.2 seconds apart, end
		// at lane 1 and go no lower.
		Do ("key left");
		Assert.Equal (2, Character_Move.position);
		Do ("wait 0.2", "key left", "wait 0.2", "key left");
		Assert.Equal (1, Character_Move.position);
		// canRotate is true while inside CanRotate_Trigger and false once the bike leaves it.
		Do ("enter CanRotate_Trigger", "wait 0.1");
		Assert.True (Character_Move.canRotate);
		Do ("leave CanRotate_Trigger");
		Assert.False (Character_Move.canRotate);
		// Holding ten pixels inside the right button for one second takes the bike from lane 1 to
		// lane 3, so a held button keeps moving it.
		Rect right = Shown ("Button_Right").rect;
		Do ("hold " + (right.x + 10) + " " + (right.y + 10) + " 1");
		Assert.Equal (3, Character_Move.position);
	}

	[Fact]
	public void Job15_JumpAndCrouchOnSwipes ()
	{
		Run ("Controls=sSwipe");
		// Swipe up starts a jump with its sound and the Player_Jump_0 animation. A down swipe 0.3
		// seconds into the jump does not crouch.
		Do ("swipe up");
		Assert.True (Player_Handle.jumping);
		string log = Log ();
		Assert.Contains ("play Player: jump (once)", log);
		Assert.Contains ("animate Player_Object: Player_Jump_0", log);
		Do ("wait 0.3", "swipe down");
		Assert.DoesNotContain ("Player_Crouch", Log ());
		// By 0.9 seconds the jump is over and Player_Run plays again, and a down swipe now
		// crouches.
		Do ("wait 0.6");
		Assert.False (Player_Handle.jumping);
		Assert.Equal ("Player_Run", Get<Animation> ("Player_Object").playing);
		Do ("swipe down");
		Assert.True (Player_Handle.crouching);
		Assert.Equal ("Player_Crouch", Get<Animation> ("Player_Object").playing);
		// Swipes change lanes like the buttons: right reaches 3, then three lefts 0.3 seconds
		// apart stop at 1.
		Do ("wait 0.7", "swipe right");
		Assert.Equal (3, Character_Move.position);
		Do ("wait 0.3", "swipe left", "wait 0.3", "swipe left", "wait 0.3", "swipe left");
		Assert.Equal (1, Character_Move.position);
		// After a crash, swipe up no longer starts a jump.
		Do ("send Player Crash", "swipe up");
		Assert.False (Player_Handle.jumping);
	}

	[Fact]
	public void Job16_PickupsScoreMultiplyAndMagnet ()
	{
		Run ();
		// A coin spawns its effect at once but adds its 10 points only after a delay, within 0.5
		// seconds.
		Do ("enter Coin");
		Assert.Contains ("spawn Effect_Coin(Clone)", Log ());
		Assert.Equal (0, Controller.score);
		Do ("wait 0.5");
		Assert.Equal (10, Controller.score);
		// Times sets the multiplier to 2, so the next coin adds 20: 10 + 20 = 30.
		Do ("enter Times");
		Assert.Equal (2, Controller.times);
		Do ("enter Coin", "wait 0.5");
		Assert.Equal (30, Controller.score);

		// The magnet starts with Magnet_Time showing 10 and spawns a star.
		Do ("enter Magnet_Trigger", "wait 0.1");
		Assert.True (Controller.magnet);
		Assert.Equal ("10", Get<GUIText> ("Magnet_Time").text);
		Assert.Contains ("spawn Magnet_Star(Clone)", Log ());
		Transform coin = GameObject.Find ("Coin").transform, player = GameObject.Find ("Player").transform;
		// A coin placed 6 units ahead is pulled to 4 to 4.6 units within 0.1 seconds.
		coin.position = player.position + new Vector3 (0, 0, 6);
		Do ("wait 0.1");
		Assert.InRange (coin.position.z - player.position.z, 4, 4.6f);
		// After Level_Creator no Magnet object remains, and Magnet_Fill is drawn 94 to 96 high.
		Do ("enter Level_Creator", "wait 0.1");
		Assert.Null (GameObject.Find ("Magnet"));
		Assert.InRange (Shown ("Magnet_Fill").rect.height, 94, 96);
		// Clearing the log makes sure the star found after 10 seconds belongs to the magnet's end,
		// when magnet turns false and its GUI goes.
		Log ();
		Do ("wait 10");
		Assert.Contains ("spawn Magnet_Star(Clone)", Log ());
		Assert.False (Controller.magnet);
		Assert.Null (GameObject.Find ("MagnetGUI(Clone)"));

		// The default run has no Coins_Emitter_Holder. Mode 1 is expected to use Coins_Emitter
		// with no TimeEmitter, and to spawn coins, ground coins or magnets.
		Assert.Null (GameObject.Find ("Coins_Emitter_Holder"));
		Location ();
		Tap ("GameMode_Button_Select_1");
		Tap ("Location_Button_Play");
		Do ("wait 1.4");
		Tap ("Button_Play");
		Do ("wait 1.5");
		Assert.NotNull (GameObject.Find ("Coins_Emitter"));
		Assert.Null (GameObject.Find ("TimeEmitter"));
		Assert.Matches ("spawn (Coin|Coin_Ground|Magnet)\\(Clone\\)", Log ());
	}

	[Fact]
	public void Job17_HudReadoutsAndTheClockRunOut ()
	{
		Run ();
		// The timer must drop by 0.95 to 1.15 over one second.
		float start = float.Parse (Text ("Timer"));
		Do ("enter Coin", "wait 1");
		float left = float.Parse (Text ("Timer"));
		Assert.InRange (start - left, 0.95f, 1.15f);
		// After one coin the HUD shows score 10, a distance above 10, multiplier 1, one criminal,
		// 0 high speed and an FPS text of 50.00.
		Assert.Equal ("10", Text ("GamePlay_Info_Score"));
		Assert.Equal ("10", Get<GUIText> ("Controller_Score_New").text);
		Assert.True (int.Parse (Text ("GamePlay_Info_Distance")) > 10);
		Assert.Equal ("1", Text ("GamePlay_Info_Times"));
		Assert.Equal ("1", Text ("GamePlay_Info_Criminals"));
		Assert.Equal ("0", Text ("GamePlay_Info_HighSpeed"));
		Assert.Equal ("0", Get<GUIText> ("Controller_HighSpeed").text);
		Assert.Equal ("50.00", Get<GUIText> ("FPS").text);
		// Waiting until half a second before the clock ends keeps play running. 0.8 seconds more
		// ends it, sets timesUp and spawns the times-up message.
		Do ("wait " + (left - 0.5f));
		Assert.True (Controller.canPlay);
		Do ("wait 0.8");
		Assert.False (Controller.canPlay);
		Assert.True (Controller.timesUp);
		Assert.Contains ("spawn Message_TimesUp(Clone)", Log ());
		Do ("wait 0.1");
		// A frame later the TimesUp text is drawn left of its startX. ScoreTable_Next follows
		// within 3.1 seconds.
		Assert.True (Shown ("TimesUp").rect.x < Get<TimesUp> ("TimesUp").startX);
		Do ("wait 3.1");
		Assert.Contains ("spawn ScoreTable_Next(Clone)", Log ());
	}

	[Fact]
	public void Job18_RunEndsByCrashFallOrFinish ()
	{
		Run ();
		Transform view = GameObject.Find ("ViewPoint").transform;
		float z = view.position.z;
		// A crash spawns its effect, plays the crash sound and animation, and removes
		// Player_Shadow. Within a second the restart table appears and ViewPoint has moved more
		// than 5 units forward.
		Do ("send Player Crash");
		string log = Log ();
		Assert.Contains ("spawn Effect_Crash(Clone)", log);
		Assert.Contains ("play Player: crash (once)", log);
		Assert.Contains ("animate Player_Object: Player_Crash", log);
		Assert.Null (GameObject.Find ("Player_Shadow"));
		Do ("wait 1");
		Assert.Contains ("spawn ScoreTable_Restart(Clone)", Log ());
		Assert.True (view.position.z > z + 5);

		Run ();
		// With a score of 1000, the level-1 objective that Job20 reads, a crash leads to
		// ScoreTable_Next instead of Restart.
		Controller.score = 1000;
		Do ("wait 0.1", "send Player Crash", "wait 1");
		Assert.Contains ("spawn ScoreTable_Next(Clone)", Log ());

		Run ();
		// A fall plays the fall sound and leads to the restart table.
		Do ("enter Fall_Detector", "wait 1");
		log = Log ();
		Assert.Contains ("play Player: fall (once)", log);
		Assert.Contains ("spawn ScoreTable_Restart(Clone)", log);

		// Finishing level 8 with 16000 points sets complete and spawns ScoreTable_Next, and level
		// then reads 1.
		Run ("level=8", "level08=1");
		Controller.score = 16000;
		Do ("enter Finish", "wait 1");
		Assert.True (Controller.complete);
		Assert.Contains ("spawn ScoreTable_Next(Clone)", Log ());
		Assert.Equal (1, Controller.level);
	}

	[Fact]
	public void Job19_PauseResumeAndLeave ()
	{
		Run ();
		// Escape pauses with both the time scale and the listener volume at 0. The pause menu's
		// Play sets both back to 1 and removes the menu.
		Do ("key escape");
		Assert.True (Controller.paused);
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (0, AudioListener.volume);
		Do ("wait 0.1");
		Tap ("Pause_Button_Play");
		Assert.True (Controller.canPlay);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, AudioListener.volume);
		Assert.Null (GameObject.Find ("Pause_Menu(Clone)"));

		// Pausing and then choosing Home loads Level_01 within 0.3 seconds, unpaused and with the
		// volume back at 1.
		Do ("key escape", "wait 0.1");
		Tap ("Pause_Button_Home");
		Do ("wait 0.3");
		Assert.Equal ("Level_01", Scene);
		Assert.False (Controller.paused);
		Assert.Equal (1, AudioListener.volume);

		Run ();
		// A second escape during the pause goes to MainMenu without quitting, and Level_01
		// follows.
		Do ("key escape", "wait 0.1", "key escape");
		Assert.False (Engine.quit);
		Assert.Equal ("MainMenu", Scene);
		Do ("wait 0.3");
		Assert.Equal ("Level_01", Scene);
		Assert.Equal (1, AudioListener.volume);
	}

	[Fact]
	public void Job20_ScoreTableCountsRecordsAndMovesOn ()
	{
		// With 100 coins and a record of 10, a crash at 3000 points gives a total above 3000. That
		// total becomes the record and the saved score, and the coins become 100 + total.
		Run ("TotalAmount=100", "Record=10");
		Controller.score = 3000;
		Do ("send Player Crash", "wait 1.5");
		float total = Controller.total;
		Assert.True (total > 3000);
		Assert.Equal ((int) total, Controller.record);
		Assert.Equal (100 + total, Controller.totalAmount, 1);
		Assert.Equal ((int) total, PlayerPrefs.GetInt ("score"));
		// The table's score text reads 2250 to 2500 at this point, below the total, and the
		// objective shown is 1000.
		Assert.InRange (int.Parse (Text ("ScoreTable_Info_Score")), 2250, 2500);
		Assert.Equal ("1000", Text ("ScoreTable_Info_Objective"));
		Tap ("ScoreTable_Button_Ranking");
		Do ("wait 0.1");
		Assert.Contains ("play games: leaderboard asked", Log ());
		// Next raises level to 2, saves it and loads Level_02.
		Tap ("ScoreTable_Button_Next");
		Assert.Equal (2, Controller.level);
		Assert.Equal (2, PlayerPrefs.GetInt ("level"));
		Do ("wait 0.3");
		Assert.Equal ("Level_02", Scene);

		Run ();
		Do ("send Player Crash", "wait 1.5");
		// Restart asks for an ad within 1.1 seconds and loads Level_01 0.3 seconds later.
		Tap ("ScoreTable_Button_Restart");
		Do ("wait 1.1");
		Assert.Contains ("ads: show asked", Log ());
		Do ("wait 0.3");
		Assert.Equal ("Level_01", Scene);

		Run ();
		Do ("send Player Crash", "wait 1.5");
		// Together the three taps spawn Loading_Restart and Loading, and Level_01 loads.
		Tap ("ButtonRestart");
		Tap ("ButtonHome");
		Tap ("ScoreTable_Button_Home");
		string log = Log ();
		Assert.Contains ("spawn Loading_Restart(Clone)", log);
		Assert.Contains ("spawn Loading(Clone)", log);
		Do ("wait 0.3");
		Assert.Equal ("Level_01", Scene);
	}

	[Fact]
	public void Job21_AdsAndCrossPromotion ()
	{
		// Rate=20 makes this the twenty-first start. Ads load and cross-promotion spawns at once;
		// after the scene change an ad is asked for and cross-promotion spawns again.
		Launch ("Rate=20");
		string log = Log ();
		Assert.Contains ("ads: load asked", log);
		Assert.Contains ("spawn CrossPromotion(Clone)", log);
		Do ("wait 6.1", "wait 2.1");
		log = Log ();
		Assert.Contains ("ads: show asked", log);
		Assert.Contains ("spawn CrossPromotion(Clone)", log);
		// The ad on four starts in five and the cross-promotion on the fifth; the other
		// cross-promotion on the first start and the tenth.
		for (int start = 2; start <= 10; start++) {
			// Each pass opens the shop and leaves by escape, which reloads the level, and the test
			// counts that as one start.
			Tap ("MainMenu_Button_Shop");
			Do ("key escape", "wait 0.3", "wait 2.1");
			log = Log ();
			// Splitting on the text gives one piece more than there are matches, so Length - 1
			// counts the spawns.
			Assert.Equal (start % 5 != 0, log.Contains ("ads: show asked"));
			Assert.Equal (start == 10 ? 2 : start == 5 ? 1 : 0, log.Split ("spawn CrossPromotion(Clone)").Length - 1);
		}
	}

	[Fact]
	public void Job22_PlayGamesSignInAndLeaderboard ()
	{
		Launch ();
		// No Play Games call happens before 3.9 seconds. By 4.1 seconds a sign-in is asked with
		// nobody signed in, and the leaderboard request then reports not signed in.
		Do ("wait 3.9");
		Assert.DoesNotContain ("play games", Log ());
		Do ("wait 0.2");
		Assert.Contains ("play games: sign-in asked (nobody signed in)", Log ());
		Do ("send GPGS_Initialize ShowLeaderBoard");
		Assert.Contains ("play games: leaderboard asked (not signed in)", Log ());
	}

	[Fact]
	public void Job23_BikeSoundRepeatsAtMostEverySixTenths ()
	{
		Run ();
		// The shoot button's source holds crossMoto and plays it within 0.2 seconds.
		Assert.Equal ("crossMoto", Get<AudioSource> ("Button_Shoot").clip.name);
		Do ("wait 0.2");
		Assert.Contains ("play Button_Shoot: crossMoto", Log ());
		Rect shoot = Shown ("Button_Shoot").rect;
		// The Log call above cleared the log, so only plays during the 1.3-second hold are
		// counted. Three plays fit one play per 0.6 seconds: 2 × 0.6 = 1.2 < 1.3 leaves room for a
		// third.
		Do ("hold " + (shoot.x + 10) + " " + (shoot.y + 10) + " 1.3");
		Assert.Equal (3, Log ().Split ("play Button_Shoot: crossMoto").Length - 1);
	}
}
