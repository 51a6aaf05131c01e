// The example: plays the engine's part for the real scripts on the stand-in of stubs/, and prints
// what the scripts did.
using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Plays the game once for the chosen mode. It builds the menu, presses that mode's button,
	/// plays the level, presses home, rebuilds the menu and presses the back key twice, printing
	/// what changed after each step. It returns 2 with a usage line unless there is exactly one
	/// argument naming a mode, and 0 otherwise.
	/// </summary>
	static int Main (string[] args)
	{
		string mode = args.Length == 1 ? args[0] : "";
		if (mode != "light" && mode != "dark" && mode != "trace") {
			Console.Error.WriteLine ("usage: dotnet run --project example -- light|dark|trace");
			return 2;
		}
		// The scenes in build order; Level() prints an index with its name from here, so 7 shows
		// as "7 (Trace)".
		Application.levelNames = new[] { "MainCanvas", "Light1", "Light2", "Light3", "Dark1", "Dark2", "Dark3", "Trace" };
		ButtonScript buttons = Menu ();
		Say ("menu: front banner loaded " + BannerView.last.loaded + " at the " + BannerView.last.position);
		if (mode == "light")
			buttons.Lightmode ();
		else if (mode == "dark")
			buttons.DarkmodeButton ();
		else
			buttons.TraceMode ();
		Say (mode + " button: mode " + ButtonScript.val + ", level loaded " + Level ());
		// Both builders return the ButtonScript whose HomeButton is pressed: the trace scene gives
		// the one on its game-over canvas, and the climb scene gives the one made after the next
		// level loads.
		ButtonScript home = mode == "trace" ? Trace () : Climb ();
		home.HomeButton ();
		Say ("home: level loaded " + Level () + ", speed " + PLayerVelocity.speed);
		// LoadLevel only destroys the old objects, so the menu must be built again before the back
		// key is tried.
		Menu ();
		GameObject.Find ("helpCanvas").SetActive (false);
		// keysDown is never cleared here, so Escape counts as pressed in both of the frames that
		// follow.
		Input.keysDown.Add (KeyCode.Escape);
		Frame ();
		Say ("back key: infoCanvas shown " + (GameObject.Find ("infoCanvas") != null) + ", quit asked " + Application.quitRequested);
		Frame ();
		Say ("back key again: quit asked " + Application.quitRequested);
		return 0;
	}

	// Menu, level 0.
	static ButtonScript Menu ()
	{
		Make ("Main Camera", 0, "MainCamera").AddComponent<Camera> ();
		GameObject bg = Make ("Bg_Sound");
		bg.AddComponent<AudioSource> ().Play ();
		bg.AddComponent<backgroundsound> ();
		// Each item's Animator is added before its script, because AddComponent runs Awake at once
		// and ReplayAnimation takes the Animator there.
		Item<PlusTextAnimation> ();
		Item<DarkTextAnimation> ();
		Item<TraceTextAnimation> ();
		Item<LightTextAnimation> ();
		Item<HelpButtonAnimtion> ();
		Item<InfoButtoAnimtion> ();
		Item<SoundButtonAnimation> ();
		Item<FacebookButtonAnimation> ();
		Item<GButtonAnimation> ();
		Make ("infoCanvas");
		Make ("helpCanvas");
		Add<ExitGame> ("Exit");
		Add<Banner_AdsFront> ("Banner");
		ButtonScript buttons = Add<ButtonScript> ("Buttons");
		buttons.gameObject.AddComponent<FacebookLike> ();
		// Start goes out only once the whole scene exists, since scripts may look up other objects
		// by name or tag.
		Each ("Start");
		return buttons;
	}

	// Light or dark level: the player climbs through pickups, bars and the Looper.
	static ButtonScript Climb ()
	{
		GameObject cam = Make ("Main Camera", 2, "MainCamera");
		cam.AddComponent<Camera> ();
		cam.AddComponent<CameraMovement> ();
		cam.AddComponent<CameraColor> ();
		AudioMotion audio = Add<AudioMotion> ("Audio");
		GameObject player = Player ();
		player.AddComponent<PLayerVelocity> ();
		Add<SettingValue> ("Setting");
		Add<Collectables> ("Collectables");
		GameObject[] pickups = Pickups ();
		Component[] obstacles = { Add<CommonDoubleRotation> ("Double", 10), Add<CommonDouble2> ("Double2", 20), Add<RotateAround_S2> ("Around", 30), Add<dobleRotation> ("Doble", 40) };
		Repeation repeat = Add<Repeation> ("Rows", 12);
		repeat.prefab = Make ("Row");
		// While the template is inactive, Each never sends it Start or Update; copies made by
		// Instantiate start active.
		repeat.prefab.SetActive (false);
		repeat.gridX = 3;
		Animator barAnimator = Add<Animator> ("Bar", 15);
		GameObject bar = barAnimator.gameObject;
		bar.AddComponent<BarAnimation_DarkMOde> ();
		GameObject group = Make ("Bars", 25);
		group.AddComponent<BarCollectionAnimation> ();
		Animator[] groupAnimators = { Add<Animator> ("Bar1", 25), Add<Animator> ("Bar2", 25) };
		foreach (Animator a in groupAnimators)
			a.transform.parent = group.transform;
		GameObject canvas = Make ("NextCanvas");
		canvas.SetActive (false);
		GameObject looper = Make ("Looper", 50, "Looper");
		EnemyLooper enemyLooper = looper.AddComponent<EnemyLooper> ();
		enemyLooper.go_cancas = canvas;
		Each ("Start");
		Say ("level: rows made " + GameObject.scene.Count (o => o.name == "Row(Clone)") + ", background " + Camera.main.backgroundColor);
		// Five frames of 0.25 s at time scale 1 make 1.25 s on the engine's clock.
		for (int f = 0; f < 5; f++)
			Frame ();
		Say ("climb: player velocity " + player.rigidbody2D.velocity + ", trail on " + player.renderer.enabled);
		foreach (GameObject pickup in pickups) {
			// The player is moved onto the pickup first, so the trigger fires where the pickup
			// stands.
			player.transform.position = pickup.transform.position;
			Hit (pickup, player);
			// A frame after each hit lets the scene's Update calls run, and the printed saved
			// total depends on them.
			Frame ();
		}
		Say ("pickups: score " + Score.score + ", total " + Collectables.totalcollectable + ", saved " + PlayerPrefs.GetInt ("totalcollectable") + ", copies " + GameObject.scene.Count (o => o.name == "Particle(Clone)"));
		Hit (bar, player);
		Hit (group, player);
		Say ("bars: bar replayed " + barAnimator.rebinds + ", group replayed " + string.Join (" ", groupAnimators.Select (a => a.rebinds)));
		Say ("obstacles at " + string.Join (" ", obstacles.Select (o => o.transform.position)));
		Say ("camera at " + cam.transform.position + ", sound at " + audio.transform.position);
		player.transform.position = looper.transform.position;
		Hit (looper, player);
		Say ("looper: next-level canvas shown " + canvas.activeSelf + ", time scale " + Time.timeScale);
		// This loads another level and destroys every object, so the player and a home button are
		// made again below.
		enemyLooper.Gotonextlevel ();
		Say ("next level: level loaded " + Level () + ", score " + Score.score + ", speed " + PLayerVelocity.speed);
		// The next level's player and its home button.
		Player ();
		return Add<ButtonScript> ("Home");
	}

	// Trace, level 7: the player is dragged until the finger is lifted.
	static ButtonScript Trace ()
	{
		GameObject canvas = Make ("LastCanvas");
		canvas.SetActive (false);
		GameObject cam = Make ("Main Camera", 2, "MainCamera");
		cam.AddComponent<Camera> ();
		cam.AddComponent<Rigidbody2D> ();
		// DragCamera sets the velocity of the camera's Rigidbody2D; it and DragPlayer are handed
		// the same hidden game-over canvas.
		cam.AddComponent<DragCamera> ().lastCanvas = canvas;
		cam.AddComponent<DragCameraColor1> ();
		GameObject player = Player ();
		player.AddComponent<DragPlayer> ().lastcanvas = canvas;
		GameObject[] pickups = Pickups ();
		Each ("Start");
		Say ("trace: camera velocity " + cam.rigidbody2D.velocity + ", time scale " + Time.timeScale + ", background " + Camera.main.backgroundColor);
		foreach (GameObject pickup in pickups) {
			// A moved finger one unit below the pickup. ScreenToWorldPoint adds the camera's
			// position, so screen and world points differ only by that offset.
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2 (0, pickup.transform.position.y - 1) } };
			Frame ();
			Say ("drag: player velocity " + player.rigidbody2D.velocity + ", time scale " + Time.timeScale);
			player.transform.position = pickup.transform.position;
			Hit (pickup, player);
		}
		// The finger lifts for one frame, then touches are emptied so later frames see no finger
		// at all.
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
		Frame ();
		Input.touches = new Touch[0];
		Text text = canvas.AddComponent<Text> ();
		canvas.AddComponent<DisplayScore_GameOver> ();
		canvas.AddComponent<Intersitital_Ads> ();
		canvas.AddComponent<Banner_AdsLast> ();
		ButtonScript home = canvas.AddComponent<ButtonScript> ();
		// Start is sent straight to the canvas, because Each skips inactive objects while
		// SendMessage does not check activeSelf.
		canvas.SendMessage ("Start");
		Frame ();
		Say ("finger lifted: gravity " + player.rigidbody2D.gravityScale + ", camera velocity " + cam.rigidbody2D.velocity + ", game-over canvas shown " + canvas.activeSelf);
		Say ("game over: score " + Score.score + ", text \"" + text.text.Replace ("\n", " ") + "\", bottom banner shown " + BannerView.last.shown + ", game overs " + Intersitital_Ads.count_ads);
		return home;
	}

	/// <summary>
	/// The Animator comes before PlayerAnimation so its Awake takes it, and the Collider2D lets Hit
	/// pass the player as the other side.
	/// </summary>
	static GameObject Player ()
	{
		GameObject player = Make ("Player", 0, "Player");
		player.AddComponent<Rigidbody2D> ();
		player.AddComponent<Collider2D> ();
		player.AddComponent<TrailRenderer> ();
		player.AddComponent<Animator> ();
		player.AddComponent<PlayerAnimation> ();
		player.AddComponent<DisableTrail> ();
		return player;
	}

	/// <summary>
	/// Three pickups at heights 4, 6 and 8 share one Particle template; the collect sound's source
	/// is made first.
	/// </summary>
	static GameObject[] Pickups ()
	{
		Add<AudioSource> ("Sound_Collectables");
		GameObject particle = Make ("Particle");
		return new[] { 4, 6, 8 }.Select (y => {
			GameObject pickup = Make ("Pickup", y);
			pickup.AddComponent<Renderer> ();
			pickup.AddComponent<YellowScript> ().particle_sys = particle;
			return pickup;
		}).ToArray ();
	}

	static GameObject Make (string name, float y = 0, string tag = "Untagged")
	{
		GameObject o = new GameObject (name);
		o.tag = tag;
		o.transform.position = new Vector3 (0, y, 0);
		return o;
	}

	// A menu item with its animation.
	static void Item<T> () where T : Component, new()
	{
		Add<Animator> (typeof (T).Name).gameObject.AddComponent<T> ();
	}

	static T Add<T> (string name, float y = 0) where T : Component, new()
	{
		return Make (name, y).AddComponent<T> ();
	}

	// The engine's trigger call: other meets the target.
	static void Hit (GameObject target, GameObject other)
	{
		// Passes other's first Collider2D, or null when it has none; every script on target that
		// has this method gets the call.
		target.SendMessage ("OnTriggerEnter2D", other.GetComponent<Collider2D> ());
	}

	// One frame of 0.25 s on the engine's clock, paused while the time scale is 0.
	static void Frame ()
	{
		// At time scale 0, deltaTime is 0, so time-based movement stops while Update still runs.
		Time.deltaTime = 0.25f * Time.timeScale;
		Each ("Update");
	}

	static void Each (string method)
	{
		// ToList takes a snapshot of the active objects first, so scripts that create or destroy
		// objects during the calls don't change the loop.
		foreach (GameObject o in GameObject.scene.Where (o => o.activeSelf).ToList ())
			o.SendMessage (method);
	}

	static string Level ()
	{
		return Application.loadedLevel + " (" + Application.levelNames[Application.loadedLevel] + ")";
	}

	static void Say (string line)
	{
		Console.WriteLine ("> " + line);
	}
}
