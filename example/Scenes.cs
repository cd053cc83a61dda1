// The host's scene list, built in code from the game's own classes: the objects the scripts find by
// name, the prefabs, clips and textures their fields hold (blank placeholders), and GUI rects laid
// out on a grid so that no two buttons overlap.
using System;
using UnityEngine;

/// <summary>
/// Builds every scene of the game in code and adds each builder to Engine.scenes. The only state
/// the builders share is the grid counter cell, which Add resets before each build.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Index of the next free grid cell. Cell reads it and then increments it, and each registered
	/// builder starts it again at 0.
	/// </summary>
	static int cell;

	/// <summary>
	/// Scenes go into Engine.scenes in call order. Start comes first, and it is the entry
	/// Engine.LoadScene (0) in Host.Launch asks for. MainMenu is 1, Selection 2, Location 3, and
	/// Level_01 to Level_12 are 4 to 15, matching the section headings below.
	/// </summary>
	public static void Register ()
	{
		Add ("Start", StartScene);
		// MainMenu passes null, so its Loading_Home stays a live object in the scene instead of
		// becoming a prefab.
		Add ("MainMenu", () => LoadingHome (null));
		Add ("Selection", Selection);
		Add ("Location", Location);
		// n.ToString ("00") pads to two digits, giving Level_01 through Level_12. All twelve share
		// the Level builder, so their scenes are built alike.
		for (int n = 1; n <= 12; n++) Add ("Level_" + n.ToString ("00"), Level);
	}

	static void Add (string name, Action build)
	{
		// The wrapper sets cell to 0 before building, so every load lays out its rects from the
		// top-left cell. Without this, a second scene would continue the previous one's grid and
		// soon run below the top 720 points.
		Engine.scenes.Add (new System.Collections.Generic.KeyValuePair<string, Action> (name, () => { cell = 0; build (); }));
	}

	// ---------- helpers ----------

	static GameObject Obj (string name, GameObject parent = null)
	{
		GameObject go = new GameObject (name);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	static T With<T> (GameObject go) where T : Component { return go.AddComponent<T> (); }

	static GameObject Prefab (GameObject go) { return Engine.Prefab (go); }

	static AudioClip Clip (string name) { return new AudioClip (name); }

	static Texture Tex (string name) { return new Texture { name = name }; }

	/// <summary>
	/// The clip is named after the sound, and AudioSource.Play logs that name, so it is what the
	/// printed log shows.
	/// </summary>
	static AudioSource Sound (GameObject go, string clip)
	{
		AudioSource source = With<AudioSource> (go);
		source.clip = Clip (clip);
		return source;
	}

	// The next free grid cell: 12 columns of 160 x 90 points in the top 720 points of the screen.
	static Rect Cell ()
	{
		int i = cell++;
		// The column is i % 12 and the row is i / 12. A 150 x 80 rect placed 5 points inside each
		// 160 x 90 cell leaves 10 points between rects. For i = 13 that is column 1, row 1, giving
		// (165, 95, 150, 80). A level scene uses 96 cells, exactly the 8 rows that fit: index 95
		// lands at (1765, 635) and ends at y 715.
		return new Rect (i % 12 * 160 + 5, i / 12 * 90 + 5, 150, 80);
	}

	// Gives a self-drawing script its rect, for both orientations.
	static T Place<T> (T gui) where T : Component
	{
		// One cell per component, shared by both layouts, so the script draws in the same place
		// whichever orientation it reads.
		Rect r = Cell ();
		foreach (string layout in new[] { "LandScape", "Portrait" }) {
			// Field names are built as "xPosition" + "LandScape" and so on. The component must
			// therefore declare public fields named exactly like xPositionLandScape and
			// ySizePortrait that accept a float.
			Set (gui, "xPosition" + layout, r.x);
			Set (gui, "yPosition" + layout, r.y);
			Set (gui, "xSize" + layout, r.width);
			Set (gui, "ySize" + layout, r.height);
		}
		return gui;
	}

	static void Set (object target, string field, object value)
	{
		// GetField with only a name finds public fields alone. A missing name returns null, and
		// SetValue on it throws a NullReferenceException; a value of a type the field cannot take
		// makes SetValue throw an ArgumentException.
		target.GetType ().GetField (field).SetValue (target, value);
	}

	// An object whose drawn button sends "Button" to its own scripts.
	static GameObject Button (string name, GameObject parent = null, string click = null)
	{
		// The GUI_Texture_Multiplescreens is placed on the grid and the caller adds the scripts
		// that react. A click sound is attached only when a clip name is given.
		GameObject go = Obj (name, parent);
		Place (With<GUI_Texture_Multiplescreens> (go));
		if (click != null) Sound (go, click);
		return go;
	}

	static GUITexture Texture (GameObject go)
	{
		// Gives the GUITexture its own grid cell, so its HitTest area (GUI points, y from the top)
		// overlaps no placed button.
		GUITexture texture = With<GUITexture> (go);
		texture.pixelInset = Cell ();
		return texture;
	}

	/// <summary>
	/// A named empty object turned into a prefab, for fields that only need some object to hold.
	/// </summary>
	static GameObject Plain (string name) { return Prefab (Obj (name)); }

	static GameObject Effect (string name, float seconds)
	{
		GameObject go = Obj (name);
		With<DestroyAfterSeconds> (go).seconds = seconds;
		return Prefab (go);
	}

	static Collider Trigger (GameObject go)
	{
		// The collider keeps its default 1 x 1 x 1 box; only isTrigger changes.
		Collider c = With<Collider> (go);
		c.isTrigger = true;
		return c;
	}

	// ---------- shared prefabs ----------

	static GameObject CrossPromotion () { return Plain ("CrossPromotion"); }

	// The loading screen that saves, then opens the level (the home of a level is its pre-run menu).
	static GameObject LoadingHome (string prefabName)
	{
		// With a null name the object is called Loading_Home and returned as it is, live in the
		// scene; any other name gives a prefab.
		GameObject go = Obj (prefabName ?? "Loading_Home");
		With<Loading_Home> (go);
		// Both info children take grid cells, so each LoadingHome call uses two.
		Place (With<Loading_Info_Time> (Obj ("Loading_Info_Time", go)));
		Place (With<Loading_Info_Criminals> (Obj ("Loading_Info_Criminals", go)));
		return prefabName == null ? go : Prefab (go);
	}

	static GameObject LoadingRestart ()
	{
		GameObject go = Obj ("Loading_Restart");
		// Show_Ads is a separate root object that becomes a prefab held by Loading_Restart. Its
		// Admob_Show gets its own CrossPromotion prefab from each call.
		GameObject ads = Obj ("Show_Ads");
		With<Admob_Show> (ads).crosspromotion = CrossPromotion ();
		With<Loading_Restart> (go).show_ads = Prefab (ads);
		return Prefab (go);
	}

	static void Dress (Player_Texture texture, GameObject go)
	{
		// Fills Player_Texture's public fields cap_01..cap_10, tee_01..tee_10 and
		// pants_01..pants_04, 24 textures in all, each named after its field.
		for (int i = 1; i <= 10; i++) {
			Set (texture, "cap_" + i.ToString ("00"), Tex ("cap_" + i.ToString ("00")));
			Set (texture, "tee_" + i.ToString ("00"), Tex ("tee_" + i.ToString ("00")));
		}
		for (int i = 1; i <= 4; i++) Set (texture, "pants_" + i.ToString ("00"), Tex ("pants_" + i.ToString ("00")));
		Renderer renderer = With<Renderer> (go);
		// Seven fresh materials with no mainTexture. The renderer's default is an empty array, so
		// a new array must be made before its slots are filled.
		renderer.materials = new Material[7];
		for (int i = 0; i < 7; i++) renderer.materials [i] = new Material ();
	}

	// ---------- 0 Start ----------

	static void StartScene ()
	{
		// The controller object carries the music source.
		GameObject controller = Obj ("Controller");
		With<Controller> (controller);
		Sound (controller, "music");
		// Ads_Initialize, Admob_Banner and GPGS_Initialize each call DontDestroyOnLoad in Start,
		// so these three objects outlive the Start scene.
		With<Ads_Initialize> (Obj ("Ads_Initialize"));
		With<Admob_Banner> (Obj ("Admob_Banner"));
		With<GPGS_Initialize> (Obj ("GPGS_Initialize"));
		With<Admob_Load> (Obj ("Admob_Load")).crosspromotion_load = CrossPromotion ();
		With<GPGS_Login> (Obj ("GPGS_Login"));
		// Button_Next sits on a placed button with a click sound, while CheckIfAppIsInstalled gets
		// a button with none.
		With<Button_Next> (Button ("Button_Next", null, "click"));
		With<CheckIfAppIsInstalled> (Button ("CheckIfAppIsInstalled"));
	}

	// ---------- 2 Selection ----------

	static void Selection ()
	{
		// The holder carries the spin sound and Player_Moto_Holder. The ten previews below are
		// separate prefabs, not its children.
		GameObject holder = Obj ("Player_Object_Holder");
		Sound (holder, "spin");
		With<Player_Moto_Holder> (holder);
		GameObject[] previews = new GameObject[10];
		for (int i = 0; i < 10; i++) {
			// (i + 1).ToString ("00") names them Player_01 to Player_10, matching the field names
			// Fill writes.
			GameObject preview = Obj ("Player_" + (i + 1).ToString ("00"));
			With<Player_Moto_Selection> (preview);
			Dress (With<Player_Texture> (preview), preview);
			With<Moto_Selection> (Obj ("Moto", preview));
			previews [i] = Prefab (preview);
		}
		GameObject left = Button ("Selection_Button_Left", null, "click");
		Fill (With<Selection_Button_Left> (left), previews);
		GameObject right = Button ("Selection_Button_Right", null, "click");
		Selection_Button_Right r = With<Selection_Button_Right> (right);
		// Only the right button is given the count of 10; both buttons get the same ten preview
		// prefabs.
		r.objectQTY = 10;
		Fill (r, previews);
		GameObject buy = Obj ("Selection_Button_BuyNow");
		Sound (buy, "buy");
		// Place returns the component, so the placed buy script takes its two clips here.
		Selection_Button_BuyNow b = Place (With<Selection_Button_BuyNow> (buy));
		b.buy = Clip ("buy");
		b.cant = Clip ("cant");
		// C# evaluates the left side of an assignment first. The back script is therefore placed
		// before LoadingHome takes the next two cells for its info children.
		Place (With<Selection_Button_Back_GUI> (Obj ("Selection_Button_Back_GUI"))).loading = LoadingHome ("Loading");
		GameObject home = Obj ("Selection_Button_Home");
		With<Selection_Button_Home> (home);
		// The home control is a GUITexture with a cell of its own rather than a drawn button.
		Texture (home);
		Sound (home, "click");
		With<Selection_Button_Play> (Button ("Selection_Button_Play"));
		Place (With<Selection_Info_Price> (Obj ("Selection_Info_Price")));
		Place (With<Selection_Info_TotalAmount> (Obj ("Selection_Info_TotalAmount")));
	}

	static void Fill (Component button, GameObject[] previews)
	{
		// Writes Player_01 to Player_10 by reflection, so previews must hold at least ten entries.
		for (int i = 0; i < 10; i++) Set (button, "Player_" + (i + 1).ToString ("00"), previews [i]);
	}

	// ---------- 3 Location ----------

	static void Location ()
	{
		With<Location_Selection> (Obj ("Location_Selection"));
		// One loading prefab, made before the loops, serves all twelve select buttons and the play
		// button. Its two info children take cells 0 and 1, so the first select button lands in
		// cell 2.
		GameObject loading = LoadingHome ("Loading");
		for (int n = 1; n <= 12; n++) {
			GameObject go = Obj ("Location_Button_Select_" + n.ToString ("00"));
			// Each select object carries two scripts: the placed GUI one, and
			// Location_Button_Select with its level from 1 to 12.
			Place (With<Location_Button_Next_GUI> (go));
			Sound (go, "click");
			Location_Button_Select select = With<Location_Button_Select> (go);
			select.level = n;
			select.loading = loading;
		}
		// Buy buttons exist for levels 2 to 12, eleven in all; level 1 has none.
		for (int n = 2; n <= 12; n++) {
			Location_Button_Buy buy = With<Location_Button_Buy> (Button ("Location_Button_Buy_" + n.ToString ("00"), null, "buy"));
			buy.level = n;
			buy.buy = Clip ("buy");
			buy.cant = Clip ("cant");
		}
		// BuyNow1 buttons cover only levels 2 to 8, seven objects.
		for (int n = 2; n <= 8; n++) {
			GameObject go = Obj ("Location_Button_BuyNow1_" + n.ToString ("00"));
			Sound (go, "buy");
			Location_Button_BuyNow1 buy = Place (With<Location_Button_BuyNow1> (go));
			buy.level = n;
			buy.buy = Clip ("buy");
			buy.cant = Clip ("cant");
		}
		GameObject buyNow = Obj ("Location_BuyNow");
		Location_BuyNow now = Place (With<Location_BuyNow> (buyNow));
		GameObject video = Obj ("RewardedVideo");
		With<Reward> (video);
		now.rewardedVideo = Prefab (video);
		// The rect is copied from the landscape fields that Place has just set, so the
		// GUITexture's hit area matches the drawn rect. It must come after that Place call.
		With<GUITexture> (buyNow).pixelInset = new Rect (now.xPositionLandScape, now.yPositionLandScape, now.xSizeLandScape, now.ySizeLandScape);
		for (int n = 1; n <= 12; n++)
			Place (With<Location_Info_Price> (Obj ("Location_Info_Price_" + n.ToString ("00")))).level = n;
		Place (With<Level_Info> (Obj ("Level_Info")));
		GameObject play = Obj ("Location_Button_Play");
		Place (With<GUI_Texture_Location_Button_Play> (play));
		With<Location_Button_Play> (play).loading = loading;
		With<Location_Button_Back> (Button ("Location_Button_Back"));
		GameObject home = Obj ("Location_Button_Home");
		With<Location_Button_Home> (home);
		Texture (home);
		Sound (home, "click");
		With<Location_Button_WatchAMovie> (Button ("Location_Button_WatchAMovie", null, "click"));
		With<Location_Button_CrossPromotion> (Button ("Location_Button_CrossPromotion", null, "click"));
		// Four mode buttons named GameMode_Button_Select_1 to _4, with gameMode 1 to 4 and no zero
		// padding.
		for (int mode = 1; mode <= 4; mode++)
			With<GameMode_Button_Select> (Button ("GameMode_Button_Select_" + mode, null, "click")).gameMode = mode;
	}

	// ---------- 4-15 Level_01 ... Level_12: the menu before a run, then the run ----------

	static void Level ()
	{
		// These are made once per level scene and passed down, so the HUDs, the player's score
		// tables and the pause menu all refer to the same loading prefabs.
		GameObject crossPromotion = CrossPromotion ();
		GameObject loadingHome = LoadingHome ("Loading");
		GameObject loadingRestart = LoadingRestart ();

		// The menu before a run.
		Button_Play play = With<Button_Play> (Button ("Button_Play"));
		// Two complete HUD prefabs, one steered by buttons and one by swipes; both are built and
		// Button_Play holds both.
		play.level_show = LevelShow ();
		play.gui_buttons = Hud (false, loadingHome, loadingRestart);
		play.gui_swipe = Hud (true, loadingHome, loadingRestart);
		With<MainMenu_Button_Shop> (Button ("MainMenu_Button_Shop", null, "click"));
		With<MainMenu_Button_Config> (Button ("MainMenu_Button_Config", null, "click")).config = Plain ("Config");
		With<MainMenu_Button_GPGS> (Button ("MainMenu_Button_GPGS")).gpgs = Plain ("GPGS");
		With<MainMenu_Button_Quit> (Button ("MainMenu_Button_Quit"));
		With<MainMenu_CheckMusci> (Obj ("MainMenu_CheckMusci"));
		With<Question_Rate_Check> (Obj ("Question_Rate_Check")).question_rate = Question ();
		With<Admob_Show> (Obj ("Admob_Show")).crosspromotion = crossPromotion;
		With<ChartBoost_CrossPromotion> (Obj ("ChartBoost_CrossPromotion")).crosspromotion = crossPromotion;
		// Level_Label is created only as the parent of the level readout, and nothing keeps a
		// reference to it.
		Place (With<GamePlay_Info_Level> (Obj ("GamePlay_Info_Level", Obj ("Level_Label"))));
		With<Pause> (Obj ("Pause")).pause = PauseMenu (loadingHome);

		// The run.
		With<GamePlayController> (Obj ("GamePlayController"));
		GameObject ground = Obj ("Ground");
		Collider groundCollider = With<Collider> (ground);
		// A box 40 wide, 0 high and 1,000,000 long, centred on the origin. The zero height makes
		// it a plane at y 0 (see Collider), and the length covers z from -500,000 to 500,000.
		groundCollider.size = new Vector3 (40, 0, 1000000);
		// The ground collider goes to the player's SlopeDetection, and the two loading prefabs go
		// to its score tables.
		Player (groundCollider, loadingHome, loadingRestart);
		// MainCamera holds the holder at x 1.67, y 3; the camera in it follows the player's z 6 behind,
		// and stops where it is on a crash.
		GameObject holder = Obj ("Camera_Holder");
		MainCamera place = With<MainCamera> (holder);
		// Both orientations get the same offsets.
		place.x_Landscape = place.x_Portrait = 1.67f;
		place.y_Landscape = place.y_Portrait = 3;
		place.z_Landscape = place.z_Portrait = -6;
		GameObject camera = Obj ("Main Camera", holder);
		FollowPlayer follow = With<FollowPlayer> (camera);
		follow.z = true;
		follow.zDistance = -6;
		With<ViewPoint> (Obj ("ViewPoint", camera));
		// Two section prefabs that spawn each other, so no prefab holds a reference to itself.
		GameObject[] a = new GameObject[12], b = new GameObject[12];
		// Road_A is built with array b and Road_B with array a. The loop fills the arrays
		// afterwards because each prefab must exist before it can go into the other's array.
		// Road_A's creator then lists twelve Road_B entries, and Road_B's lists twelve Road_A
		// entries.
		GameObject roadA = Prefab (Road ("Road_A", b)), roadB = Prefab (Road ("Road_B", a));
		for (int i = 0; i < 12; i++) { a [i] = roadA; b [i] = roadB; }
		// The first section is live, not a prefab, and it spawns Road_A sections.
		Road ("Road", a);
		GameObject fall = Obj ("Fall_Detector");
		// Ten units below the road; the trigger keeps the default 1 x 1 x 1 box.
		fall.transform.position = new Vector3 (0, -10, 0);
		Trigger (fall);
		With<Fall_Detector> (fall);
		// Finish stays at the origin with the default box.
		GameObject finish = Obj ("Finish");
		Trigger (finish);
		With<Finish> (finish);
	}

	static void Player (Collider ground, GameObject loadingHome, GameObject loadingRestart)
	{
		GameObject player = Obj ("Player");
		// Named and tagged Player; Host's enter and leave commands find it by that name.
		player.tag = "Player";
		// x 1.67 is the middle of the three lanes set below, which are 0.75 apart.
		player.transform.position = new Vector3 (1.67f, 0.5f, 0);
		Character_Move move = With<Character_Move> (player);
		move.position_01 = 0.92f;
		move.position_02 = 1.67f;
		move.position_03 = 2.42f;
		Player_Handle handle = With<Player_Handle> (player);
		handle.audio_finish = Clip ("finish");
		handle.audio_jump = Clip ("jump");
		handle.audio_land = Clip ("land");
		handle.audio_crash = Clip ("crash");
		handle.audio_fall = Clip ("fall");
		handle.audio_score = Clip ("coin");
		handle.audio_powerup = Clip ("powerup");
		// All three effects last one second.
		handle.effect_crash = Effect ("Effect_Crash", 1);
		handle.score_medium = Effect ("Score_Medium", 1);
		handle.score_big = Effect ("Score_Big", 1);
		// Two separate tables, one with a Next button and one with Restart, each a prefab of its
		// own.
		handle.scoretable_next = ScoreTable (true, loadingHome, loadingRestart);
		handle.scoretable_restart = ScoreTable (false, loadingHome, loadingRestart);
		Sound (player, "engine");
		With<Collider> (player);
		With<Rigidbody> (player);

		GameObject rider = Obj ("Rider", player);
		// The rider sits at the player's own position.
		rider.transform.localPosition = new Vector3 (0, 0, 0);
		With<LookAt> (rider);
		With<LookAt_Player_Object> (rider);
		GameObject emitter = Obj ("Player_Emitter", rider);
		Player_Emitter characters = With<Player_Emitter> (emitter);
		// SlopeDetection is given the ground plane built in Level.
		With<SlopeDetection> (emitter).someCollider = ground;
		Skate_Instantiate skates = With<Skate_Instantiate> (Obj ("Skate", rider));
		// Both arrays are sized 10 before the loop fills them.
		characters.player = new GameObject[10];
		skates.skate = new GameObject[10];
		// The character and skate prefabs stand where the player starts, so that they ride level with
		// it; the character slides to the lane as the rider does.
		for (int i = 0; i < 10; i++) {
			GameObject character = Obj ("Character_" + (i + 1).ToString ("00"));
			character.transform.position = player.transform.position;
			With<Player_Object> (character);
			With<LookAt> (character);
			With<Animation> (character);
			Dress (With<Player_Texture> (character), character);
			characters.player [i] = Prefab (character);
			GameObject skate = Obj ("Skate_" + (i + 1).ToString ("00"));
			skate.transform.position = player.transform.position;
			With<Player_Selection_SkateBoard> (skate);
			skates.skate [i] = Prefab (skate);
		}
		GameObject shadow = Obj ("Player_Shadow", player);
		With<PlayerShadow> (shadow);
		With<Shadow> (Obj ("Shadow", shadow));
		GameObject targetY = Obj ("Target_Y", player);
		// Target_Y rides 3 ahead of the player and Target_X 2 ahead of that, 5 in all, both in
		// local z.
		targetY.transform.localPosition = new Vector3 (0, 0, 3);
		Wheel_Target wheel = With<Wheel_Target> (targetY);
		// Copied from Character_Move, so the wheel target uses the same lanes as the player.
		wheel.position_01 = move.position_01;
		wheel.position_02 = move.position_02;
		wheel.position_03 = move.position_03;
		With<LockAngles> (targetY);
		Obj ("Target_X", targetY).transform.localPosition = new Vector3 (0, 0, 2);

		// The pickup emitters ride ahead of the player; each removes its own holder by game mode.
		With<Coins_Emitter> (Emitter ("Coins_Emitter", player)).money = new[] { Coin (), GroundCoin (), MagnetPickup () };
		// The coin emitter holds three pickup kinds, while the times and time emitters hold one
		// each, with moneyQTY 1.
		Times_Emitter times = With<Times_Emitter> (Emitter ("Times_Emitter", player));
		times.money = new[] { TimesPickup () };
		times.moneyQTY = 1;
		TimeEmitter time = With<TimeEmitter> (Emitter ("TimeEmitter", player));
		time.money = new[] { TimePickup () };
		time.moneyQTY = 1;
	}

	static GameObject Emitter (string name, GameObject player)
	{
		// Each emitter sits under its own holder child of the player, 20 ahead in local z.
		GameObject go = Obj (name, Obj (name + "_Holder", player));
		go.transform.localPosition = new Vector3 (0, 0, 20);
		return go;
	}

	// A road section: its creator spawns the next section, its destructor removes it, and its
	// scenery and pickups randomise at start.
	static GameObject Road (string name, GameObject[] next)
	{
		GameObject road = Obj (name);
		GameObject creator = Obj ("Level_Creator", road);
		// The creator trigger stands in the middle lane at the player's starting height, 10 into
		// the section.
		creator.transform.localPosition = new Vector3 (1.67f, 0.5f, 10);
		Trigger (creator);
		With<Level_Creator> (creator).level = next;
		GameObject destructor = Obj ("Level_Destructor", road);
		// The destructor keeps the section's origin.
		Trigger (destructor);
		With<Level_Destructor> (destructor);
		GameObject building = Obj ("Building", road);
		With<Buildings_Height> (building);
		With<FlipObject> (building);
		With<Destroy_Random> (Obj ("Tree", road));
		ChangePosition car = With<ChangePosition> (Obj ("Car", road));
		car.position_01 = 0.92f;
		car.position_02 = 1.67f;
		car.position_03 = 2.42f;
		With<CenterObject> (Obj ("Lamp", road));
		With<DestroyAfterSurpass> (Obj ("Sign", road));
		GameObject canRotate = Obj ("CanRotate_Trigger", road);
		Trigger (canRotate);
		With<CanRotate_Trigger> (canRotate);
		// Six air coins at y 1. x cycles through 0.92, 1.67 and 2.42 by i % 3, and z steps by 3
		// from 0 to 15, so i = 4 lands at (1.67, 1, 12).
		for (int i = 0; i < 6; i++)
			Pickup<Coins_Trigger> ("Coin", road).transform.localPosition = new Vector3 (0.92f + i % 3 * 0.75f, 1, i * 3);
		// Three ground coins, one per lane, at y 0.2 and z 18.
		for (int i = 0; i < 3; i++)
			Pickup<Coins_Trigger_Ground> ("Coin_Ground", road).transform.localPosition = new Vector3 (0.92f + i * 0.75f, 0.2f, 18);
		// With the road as parent, the times and magnet pickups stay children of the section
		// instead of becoming prefabs.
		TimesPickup (road);
		MagnetPickup (road);
		return road;
	}

	static GameObject Coin () { return Prefab (Pickup<Coins_Trigger> ("Coin", null)); }
	static GameObject GroundCoin () { return Prefab (Pickup<Coins_Trigger_Ground> ("Coin_Ground", null)); }

	static GameObject Pickup<T> (string name, GameObject parent) where T : Component
	{
		GameObject go = Obj (name, parent);
		Trigger (go);
		// T must declare a public field named effect, and each pickup gets an Effect_Coin prefab
		// of its own.
		Set (With<T> (go), "effect", Effect ("Effect_Coin", 1));
		return go;
	}

	static GameObject TimesPickup (GameObject parent = null)
	{
		GameObject go = Obj ("Times", parent);
		Trigger (go);
		Times_Trigger times = With<Times_Trigger> (go);
		times.effect = Effect ("Effect_Times", 1);
		times.star = Effect ("Times_Star", 1);
		// It becomes a prefab only when free-standing, which is the form the emitters hold.
		return parent == null ? Prefab (go) : go;
	}

	static GameObject TimePickup ()
	{
		GameObject go = Obj ("Time");
		Trigger (go);
		With<Time_Trigger> (go);
		return Prefab (go);
	}

	static GameObject MagnetPickup (GameObject parent = null)
	{
		GameObject go = Obj ("Magnet", parent);
		// The trigger is a child, so the pickup's root carries no collider.
		GameObject trigger = Obj ("Magnet_Trigger", go);
		Trigger (trigger);
		Magnet_Trigger magnet = With<Magnet_Trigger> (trigger);
		magnet.effect = Effect ("Effect_Magnet", 1);
		// MagnetGUI and Magnet_Star are root objects, not children of the pickup; each becomes a
		// prefab held by a script.
		GameObject gui = Obj ("MagnetGUI");
		GameObject count = Obj ("Magnet_Time", gui);
		With<GUIText> (count);
		With<MagnetController> (count);
		GameObject star = Obj ("Magnet_Star");
		With<MagnetGUI_Star> (star);
		// Place sets both heights to 80 first, so the two height lines below must follow it or the
		// grid value would stand.
		GUI_Texture_MagnetGUI_Fill fill = Place (With<GUI_Texture_MagnetGUI_Fill> (Obj ("Magnet_Fill", gui)));
		fill.magnetGUI_Star = Prefab (star);
		// The bar shrinks 10 points a second (6 in portrait) and runs out at 9.9 s, in the
		// countdown's last second.
		fill.ySizeLandScape = 98;
		fill.ySizePortrait = 58.4f;
		magnet.magnetGUI = Prefab (gui);
		return parent == null ? Prefab (go) : go;
	}

	static GameObject LevelShow ()
	{
		GameObject go = Obj ("LevelShow");
		With<LevelShow> (go);
		// The whole LevelShow prefab is removed after 3 seconds; its five info children each take
		// a cell.
		With<DestroyAfterSeconds> (go).seconds = 3;
		Place (With<LevelShow_Info_Background> (Obj ("LevelShow_Info_Background", go)));
		Place (With<LevelShow_Info_Level> (Obj ("LevelShow_Info_Level", go)));
		Place (With<LevelShow_Info_Objective> (Obj ("LevelShow_Info_Objective", go)));
		Place (With<LevelShow_Info_Time> (Obj ("LevelShow_Info_Time", go)));
		Place (With<LevelShow_Info_Criminals> (Obj ("LevelShow_Info_Criminals", go)));
		return Prefab (go);
	}

	// The HUD of one control scheme: its steering, the bike sound, the readouts and the clock.
	static GameObject Hud (bool swipe, GameObject loadingHome, GameObject loadingRestart)
	{
		GameObject go = Obj (swipe ? "HUD_Swipe" : "HUD_Buttons");
		// Swipe HUDs get the Controls_Swipe object. Button HUDs instead get two placed steering
		// buttons, so they use two more cells.
		if (swipe) With<Controls_Swipe> (Obj ("Controls_Swipe", go));
		else {
			Place (With<Button_Left> (Obj ("Button_Left", go)));
			Place (With<Button_Right> (Obj ("Button_Right", go)));
		}
		GameObject shoot = Obj ("Button_Shoot", go);
		// Button_Shoot holds the bike sound and one clip for each of the three bikes.
		Sound (shoot, "bike");
		Button_Shoot bike = Place (With<Button_Shoot> (shoot));
		bike.crossMoto = Clip ("crossMoto");
		bike.customMoto = Clip ("customMoto");
		bike.superMoto = Clip ("superMoto");
		Place (With<GamePlay_Info_Score> (Obj ("GamePlay_Info_Score", go)));
		Place (With<GamePlay_Info_Distance> (Obj ("GamePlay_Info_Distance", go)));
		Place (With<GamePlay_Info_HighSpeed> (Obj ("GamePlay_Info_HighSpeed", go)));
		Place (With<GamePlay_Info_Times> (Obj ("GamePlay_Info_Times", go)));
		Place (With<GamePlay_Info_Criminals> (Obj ("GamePlay_Info_Criminals", go)));
		Timer timer = Place (With<Timer> (Obj ("Timer", go)));
		// The timer's table is a fresh Next table, separate from the two the player holds.
		timer.scoreTable = ScoreTable (true, loadingHome, loadingRestart);
		GameObject message = Obj ("Message_TimesUp");
		With<Message_TimesUp> (message);
		// Place returns the TimesUp script, so the text is set on the placed one.
		Place (With<TimesUp> (Obj ("TimesUp", message))).text = "Time's up!";
		timer.message_TimesUp = Prefab (message);
		// The three readouts are plain GUIText objects with one script each, and they take no
		// cells.
		With<FPSshow> (Readout ("FPS", go));
		With<Controller_Score_New> (Readout ("Controller_Score_New", go));
		With<Controller_HighSpeed> (Readout ("Controller_HighSpeed", go));
		With<Controller_HighSpeed_Holder> (Obj ("Controller_HighSpeed_Holder", go));
		return Prefab (go);
	}

	static GameObject Readout (string name, GameObject parent)
	{
		GameObject go = Obj (name, parent);
		With<GUIText> (go);
		return go;
	}

	static GameObject PauseMenu (GameObject loadingHome)
	{
		GameObject go = Obj ("Pause_Menu");
		With<Pause_Button_Play> (Button ("Pause_Button_Play", go, "click"));
		// The pause menu's Home leads to the level's shared loading prefab.
		With<Pause_Button_Home> (Button ("Pause_Button_Home", go, "click")).loading_home = loadingHome;
		return Prefab (go);
	}

	static GameObject Question ()
	{
		GameObject go = Obj ("Question_Rate");
		With<Question_Rate_Button_Exit> (Button ("Question_Rate_Button_Exit", go, "click"));
		With<Question_Rate_Button_Yes> (Button ("Question_Rate_Button_Yes", go));
		// Share gets a plain prefab. Exit has a click sound; Yes and Share have none.
		With<Question_Share_Button_Share> (Button ("Question_Share_Button_Share", go)).share = Plain ("Share");
		return Prefab (go);
	}

	// The score table after a run: counters, objective, record, and the way on (Next or Restart).
	static GameObject ScoreTable (bool next, GameObject loadingHome, GameObject loadingRestart)
	{
		// next picks the object's name, its closing button and the loading prefab that button
		// gets: loadingHome for Next, loadingRestart for Restart.
		GameObject go = Obj (next ? "ScoreTable_Next" : "ScoreTable_Restart");
		Sound (go, "count");
		Place (With<ScoreTable_Info_Score> (Obj ("ScoreTable_Info_Score", go)));
		Place (With<ScoreTable_Info_Distance> (Obj ("ScoreTable_Info_Distance", go)));
		Place (With<ScoreTable_Info_HighSpeed> (Obj ("ScoreTable_Info_HighSpeed", go)));
		Place (With<ScoreTable_Info_Total> (Obj ("ScoreTable_Info_Total", go)));
		// Loading_Start is neither placed nor linked.
		With<Loading_Start> (Obj ("Loading_Start", go));
		Place (With<ScoreTable_Info_Objective> (Obj ("ScoreTable_Info_Objective", go)));
		Place (With<ScoreTable_Info_Objective1> (Obj ("ScoreTable_Info_Objective1", go)));
		Place (With<ScoreTable_Info_OverTakes> (Obj ("ScoreTable_Info_OverTakes", go)));
		Place (With<ScoreTable_Info_Packages> (Obj ("ScoreTable_Info_Packages", go)));
		Place (With<ScoreTable_Info_Record> (Obj ("ScoreTable_Info_Record", go)));
		if (next) With<ScoreTable_Button_Next> (Button ("ScoreTable_Button_Next", go, "click")).loading = loadingHome;
		else With<ScoreTable_Button_Restart> (Button ("ScoreTable_Button_Restart", go, "click")).loading = loadingRestart;
		// GPGS_PostScore is a root object that becomes a prefab held by the ranking button.
		GameObject ranking = Obj ("GPGS_PostScore");
		With<GPGS_PostScore> (ranking);
		With<ScoreTable_Button_Ranking> (Button ("ScoreTable_Button_Ranking", go)).post_score = Prefab (ranking);
		// Two home objects both lead to loadingHome, each a GUITexture with its own cell. Only
		// ButtonHome has a click sound.
		GameObject home = Obj ("ScoreTable_Button_Home", go);
		With<ScoreTable_Button_Home> (home).Loading = loadingHome;
		Texture (home);
		GameObject buttonHome = Obj ("ButtonHome", go);
		With<ButtonHome> (buttonHome).backGroundLoadingHome = loadingHome;
		Texture (buttonHome);
		Sound (buttonHome, "click");
		GameObject buttonRestart = Obj ("ButtonRestart", go);
		With<ButtonRestart> (buttonRestart).backGroundLoading = loadingRestart;
		Texture (buttonRestart);
		Sound (buttonRestart, "click");
		return Prefab (go);
	}
}
