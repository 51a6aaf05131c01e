// One test a job, through the real scripts on the stand-in; each starts from an empty scene.
using System;
using System.Collections.Generic;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// The tests share static game state, so the constructor resets what most tests rely on, and each
/// test sets any other static it reads before acting.
/// </summary>
public class JobTests
{
	public JobTests ()
	{
		GameObject.scene.Clear ();
		Application.levelNames = new[] { "MainCanvas", "Light1", "Light2", "Light3", "Dark1", "Dark2", "Dark3", "Trace" };
		Application.LoadLevel (0);
		Time.timeScale = 1;
		Input.touches = new Touch[0];
		Input.keysDown.Clear ();
	}

	/// <summary>
	/// Unlike the example's Make, this one gives every object a Collider2D, so it can be passed as
	/// the other side of Hit, and it takes both x and y.
	/// </summary>
	static GameObject Make (string name, string tag = "Untagged", float x = 0, float y = 0)
	{
		GameObject o = new GameObject (name);
		o.tag = tag;
		o.transform.position = new Vector3 (x, y, 0);
		o.AddComponent<Collider2D> ();
		return o;
	}

	static T Add<T> (string name, string tag = "Untagged", float x = 0, float y = 0) where T : Component, new()
	{
		return Make (name, tag, x, y).AddComponent<T> ();
	}

	/// <summary>
	/// Sends Start to every script on the object, not only the one given, and returns that script
	/// for chaining.
	/// </summary>
	static T Start<T> (T script) where T : Component
	{
		script.gameObject.SendMessage ("Start");
		return script;
	}

	static void Update (Component script)
	{
		script.gameObject.SendMessage ("Update");
	}

	static void Hit (Component target, GameObject other)
	{
		target.gameObject.SendMessage ("OnTriggerEnter2D", other.GetComponent<Collider2D> ());
	}

	static void At (float x, float y, Component o)
	{
		// Positions are compared to 3 decimal places, since they come from float sines and
		// cosines.
		Assert.Equal (x, o.transform.position.x, 3);
		Assert.Equal (y, o.transform.position.y, 3);
	}

	static Animator Animated<T> (string name) where T : Component, new()
	{
		// The Animator goes first so the script's Awake can take it.
		Animator animator = Add<Animator> (name);
		animator.gameObject.AddComponent<T> ();
		return animator;
	}

	[Fact]
	public void ModeButtonsLoadALevelOfTheirModeAndReplayTheMenu ()
	{
		Animator[] items = { Animated<PlusTextAnimation> ("Plus"), Animated<DarkTextAnimation> ("Dark"), Animated<TraceTextAnimation> ("Trace"), Animated<LightTextAnimation> ("Light"), Animated<HelpButtonAnimtion> ("Help"), Animated<InfoButtoAnimtion> ("Info"), Animated<SoundButtonAnimation> ("Sound"), Animated<FacebookButtonAnimation> ("Facebook"), Animated<GButtonAnimation> ("G") };
		ButtonScript buttons = Add<ButtonScript> ("Buttons");
		Action[] press = { buttons.Lightmode, buttons.DarkmodeButton, buttons.TraceMode };
		HashSet<int>[] loaded = { new HashSet<int> (), new HashSet<int> (), new HashSet<int> () };
		for (int n = 0; n < 60; n++) {
			for (int mode = 0; mode < 3; mode++) {
				// Each press starts from level 0, so loadedLevel shows only that press's choice.
				// The score and multiplier are set to other values to show that the press resets
				// them.
				Application.LoadLevel (0);
				Score.score = 5;
				Amount_COllectable.Collectablemultilper = 2;
				press[mode] ();
				loaded[mode].Add (Application.loadedLevel);
				Assert.Equal (mode + 1, ButtonScript.val);
				Assert.Equal (0, Score.score);
				Assert.Equal (1, Amount_COllectable.Collectablemultilper);
			}
		}
		Assert.Equal (new[] { 1, 2, 3 }, loaded[0].OrderBy (l => l));
		Assert.Equal (new[] { 4, 5, 6 }, loaded[1].OrderBy (l => l));
		Assert.Equal (new[] { 7 }, loaded[2]);
		Assert.All (items, a => Assert.Equal (180, a.rebinds));
	}

	[Fact]
	public void SoundButtonPausesAndPlaysAndBackgroundSoundFollowsIt ()
	{
		AudioSource audio = Add<AudioSource> ("Bg_Sound");
		audio.Play ();
		ButtonScript.soundval = false;
		ButtonScript buttons = Add<ButtonScript> ("Buttons");
		buttons.AudioButton ();
		Assert.False (audio.isPlaying);
		buttons.AudioButton ();
		Assert.True (audio.isPlaying);
		backgroundsound bg = Start (audio.gameObject.AddComponent<backgroundsound> ());
		Assert.True (audio.gameObject.activeSelf);
		ButtonScript.soundval = true;
		Start (bg);
		Assert.False (audio.gameObject.activeSelf);
		// With no Bg_Sound to find, nothing happens.
		buttons.AudioButton ();
		Assert.True (ButtonScript.soundval);
		Assert.True (audio.isPlaying);
	}

	[Fact]
	public void HomeResetsTheGameAndDestroysTheInterstitialFromTheFourthGameOver ()
	{
		Application.LoadLevel (3);
		Animator animator = Animated<PlayerAnimation> ("Player");
		PLayerVelocity.speed = new Vector2 (0, 5);
		PLayerVelocity.playergravity = 1;
		PlayerCollision.val = 2;
		Amount_COllectable.Collectablemultilper = 3;
		Intersitital_Ads.count_ads = 3;
		Start (Add<Intersitital_Ads> ("LastCanvas"));
		InterstitialAd ad = InterstitialAd.last;
		Intersitital_Ads.count_ads = 3;
		ButtonScript home = Add<ButtonScript> ("Home");
		home.HomeButton ();
		Assert.Equal (0, Application.loadedLevel);
		Assert.Equal (3, PLayerVelocity.speed.y);
		Assert.Equal (0, PLayerVelocity.playergravity);
		Assert.Equal (0, PlayerCollision.val);
		Assert.Equal (1, Amount_COllectable.Collectablemultilper);
		Assert.Equal (1, animator.rebinds);
		Assert.False (ad.destroyed);
		Intersitital_Ads.count_ads = 4;
		home.HomeButton ();
		Assert.True (ad.destroyed);
	}

	[Fact]
	public void LooperShowsTheNextLevelOfTheModeOnlyForThePlayer ()
	{
		foreach (int[] mode in new[] { new[] { 1, 1, 3 }, new[] { 2, 4, 6 }, new[] { 3, 7, 7 } }) {
			ButtonScript.val = mode[0];
			Score.score = 7;
			PLayerVelocity.speed = new Vector2 (0, 3);
			GameObject canvas = Make ("NextCanvas");
			canvas.SetActive (false);
			EnemyLooper looper = Add<EnemyLooper> ("Looper", "Looper");
			looper.go_cancas = canvas;
			Hit (looper, Make ("Pickup"));
			Assert.False (canvas.activeSelf);
			Assert.Equal (1, Time.timeScale);
			Hit (looper, Make ("Player", "Player"));
			Assert.True (canvas.activeSelf);
			Assert.Equal (0, Time.timeScale);
			// The score is zeroed after the hit, yet 7, its value at the hit, is expected back
			// after Gotonextlevel. Speed must rise from 3 to 3.5.
			Score.score = 0;
			looper.Gotonextlevel ();
			Assert.InRange (Application.loadedLevel, mode[1], mode[2]);
			Assert.Equal (1, Time.timeScale);
			Assert.Equal (7, Score.score);
			Assert.False (canvas.activeSelf);
			Assert.Equal (3.5f, PLayerVelocity.speed.y);
		}
	}

	[Fact]
	public void LevelStartResetsTheStateAndThePlayersAnimation ()
	{
		Animator animator = Animated<PlayerAnimation> ("Player");
		Score.score = 4;
		PLayerVelocity.speed = new Vector2 (0, 5);
		PLayerVelocity.playergravity = 1;
		PlayerCollision.val = 2;
		Start (Add<SettingValue> ("Setting"));
		Assert.Equal (0, Score.score);
		Assert.Equal (3, PLayerVelocity.speed.y);
		Assert.Equal (0, PLayerVelocity.playergravity);
		Assert.Equal (0, PlayerCollision.val);
		Assert.Equal (1, animator.rebinds);
	}

	[Fact]
	public void PickupScoresTheMultiplierOnlyWithoutGravityAndTheTotalIsSaved ()
	{
		PlayerPrefs.SetInt ("totalcollectable", 10);
		Collectables store = Add<Collectables> ("Collectables");
		Assert.Equal (10, Collectables.totalcollectable);
		AudioSource sound = Add<AudioSource> ("Sound_Collectables");
		GameObject particle = Make ("Particle");
		YellowScript pickup = Add<YellowScript> ("Pickup", "Untagged", 1, 4);
		pickup.particle_sys = particle;
		pickup.gameObject.AddComponent<Renderer> ();
		Start (pickup);
		Score.score = 0;
		Amount_COllectable.Collectablemultilper = 2;
		GameObject player = Make ("Player", "Player");
		PLayerVelocity.playergravity = 1;
		Hit (pickup, player);
		Assert.Equal (0, Score.score);
		Assert.Contains (pickup.gameObject, GameObject.scene);
		PLayerVelocity.playergravity = 0;
		Hit (pickup, player);
		Assert.Equal (2, Score.score);
		Assert.Equal (11, Collectables.totalcollectable);
		Assert.True (sound.isPlaying);
		At (1, 4, GameObject.Find ("Particle(Clone)").transform);
		Assert.DoesNotContain (pickup.gameObject, GameObject.scene);
		// The total reaches PlayerPrefs only in Collectables' Update.
		Update (store);
		Assert.Equal (11, PlayerPrefs.GetInt ("totalcollectable"));
		// A hidden pickup touched by the Looper must show its renderer again.
		Renderer hidden = Add<Renderer> ("Pickup");
		hidden.enabled = false;
		hidden.gameObject.AddComponent<YellowScript> ();
		Hit (hidden, Make ("Looper", "Looper"));
		Assert.True (hidden.enabled);
	}

	[Fact]
	public void GameOverShowsTheScoreAndNoNegative ()
	{
		Text text = Add<Text> ("Score");
		Start (text.gameObject.AddComponent<DisplayScore_GameOver> ());
		Score.score = 5;
		Update (text);
		Assert.Equal ("SCORE\n5", text.text);
		Score.score = -3;
		Update (text);
		Assert.Equal ("SCORE\n0", text.text);
	}

	[Fact]
	public void DragMovesThePlayerUntilTheFingerLifts ()
	{
		Rigidbody2D cam = Add<Rigidbody2D> ("Main Camera", "MainCamera");
		cam.gameObject.AddComponent<Camera> ();
		cam.velocity = new Vector2 (0, 3);
		GameObject canvas = Make ("LastCanvas");
		canvas.SetActive (false);
		Rigidbody2D player = Add<Rigidbody2D> ("Player", "Player", 1, 1);
		player.gameObject.AddComponent<DragPlayer> ().lastcanvas = canvas;
		Start (player);
		Assert.Equal (0, Time.timeScale);
		Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2 (2, 3) } };
		Update (player);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (10, player.velocity.x);
		Assert.Equal (20, player.velocity.y);
		canvas.SetActive (true);
		Input.touches[0].position = new Vector2 (5, 5);
		Update (player);
		Assert.Equal (10, player.velocity.x);
		canvas.SetActive (false);
		// Once the finger lifts, gravity goes to 3 at once. The game-over canvas waits, with the
		// camera still climbing, until SpeedCanvas is no longer active.
		GameObject speed = Make ("SpeedCanvas");
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
		Update (player);
		Assert.Equal (3, player.gravityScale);
		Assert.False (canvas.activeSelf);
		Assert.Equal (3, cam.velocity.y);
		speed.SetActive (false);
		Update (player);
		Assert.True (canvas.activeSelf);
		Assert.Equal (0, cam.velocity.y);
	}

	[Fact]
	public void ScrollingCameraMovesUpPausedAndEndsTheGameAtThePlayer ()
	{
		GameObject canvas = Make ("LastCanvas");
		canvas.SetActive (false);
		Rigidbody2D cam = Add<Rigidbody2D> ("Main Camera", "MainCamera");
		DragCamera drag = cam.gameObject.AddComponent<DragCamera> ();
		drag.lastCanvas = canvas;
		Start (drag);
		Assert.Equal (3, cam.velocity.y);
		Assert.Equal (0, Time.timeScale);
		Hit (drag, Make ("Pickup"));
		Assert.False (canvas.activeSelf);
		Hit (drag, Make ("Player", "Player"));
		Assert.True (canvas.activeSelf);
	}

	[Fact]
	public void FollowingCameraKeepsItsGapWhileGravityIsOffAndSoundFollowsIt ()
	{
		GameObject player = Make ("Player", "Player", 0, 1);
		Camera cam = Add<Camera> ("Main Camera", "MainCamera", 0, 4);
		Start (cam.gameObject.AddComponent<CameraMovement> ());
		AudioMotion sound = Add<AudioMotion> ("Audio");
		PLayerVelocity.playergravity = 0;
		player.transform.position = new Vector3 (0, 6, 0);
		Update (cam);
		At (0, 9, cam);
		PLayerVelocity.playergravity = 1;
		player.transform.position = new Vector3 (0, 10, 0);
		Update (cam);
		At (0, 9, cam);
		Update (sound);
		At (0, 9, sound);
	}

	[Fact]
	public void CamerasGetEachOfTheFourPastels ()
	{
		Color32[] pastels = { new Color32 (251, 216, 177, 255), new Color32 (177, 251, 248, 255), new Color32 (210, 251, 177, 255), new Color32 (226, 251, 177, 255) };
		Camera cam = Add<Camera> ("Main Camera", "MainCamera");
		foreach (MonoBehaviour script in new MonoBehaviour[] { Add<CameraColor> ("Colour"), Add<DragCameraColor1> ("Colour1") }) {
			HashSet<Color32> seen = new HashSet<Color32> ();
			for (int n = 0; n < 60; n++) {
				Start (script);
				seen.Add (cam.backgroundColor);
			}
			Assert.Equal (pastels.ToHashSet (), seen);
		}
	}

	[Fact]
	public void ObstaclesCircleTheirCentreWithSidesOpposite ()
	{
		// A third of a second at a quarter turn a second: a twelfth of a turn.
		float c = Mathf.Cos (Mathf.PI / 6), s = Mathf.Sin (Mathf.PI / 6);
		Time.deltaTime = 1 / 3f;
		// Makes a left and a right side at x -1 and 1, starts both, then updates both once with
		// the twelfth-turn deltaTime.
		Component[] Pair<T> (float y) where T : Component, new()
		{
			Component[] sides = { Add<T> ("Left", "Untagged", -1, y), Add<T> ("Right", "Untagged", 1, y) };
			foreach (Component side in sides)
				Start (side);
			foreach (Component side in sides)
				Update (side);
			return sides;
		}
		Component[] doubles = Pair<CommonDoubleRotation> (10);
		// With c about 0.866 and s 0.5, the left side must end near (2.732, 11) and the right near
		// (-0.732, 9): opposite each other on a circle of radius 2 around (1, 10).
		At (1 + 2 * c, 10 + 2 * s, doubles[0]);
		At (1 - 2 * c, 10 - 2 * s, doubles[1]);
		doubles = Pair<CommonDouble2> (20);
		At (1 + 2 * c, 20 + 2 * s, doubles[0]);
		At (1 - 2 * c, 20 - 2 * s, doubles[1]);
		doubles = Pair<dobleRotation> (0);
		// Here the circle is centred at height 53.91 with radius 1.5, whatever y the sides were
		// made at.
		At (1.5f * c, 53.91f + 1.5f * s, doubles[0]);
		At (-1.5f * c, 53.91f - 1.5f * s, doubles[1]);
		RotateAround_S2 around = Start (Add<RotateAround_S2> ("Around", "Untagged", 0, 30));
		// A second RotateAround_S2 is started but not updated; the first must still circle (0, 30)
		// at radius 2.3.
		Start (Add<RotateAround_S2> ("Around2", "Untagged", 0, 40));
		Update (around);
		At (2.3f * c, 30 + 2.3f * s, around);
	}

	[Fact]
	public void RowRepeatsThePrefabSpacedFromTheScaledPosition ()
	{
		Repeation row = Add<Repeation> ("Rows", "Untagged", 1, 2);
		row.prefab = Make ("Row");
		row.gridX = 3;
		Start (row);
		GameObject[] copies = GameObject.scene.Where (o => o.name == "Row(Clone)").ToArray ();
		Assert.Equal (3, copies.Length);
		for (int x = 0; x < 3; x++)
			At (5 + 2 * x, 10, copies[x].transform);
	}

	[Fact]
	public void BarsReplayTheirAnimationsOnATrigger ()
	{
		Animator bar = Animated<BarAnimation_DarkMOde> ("Bar");
		Start (bar);
		Hit (bar, Make ("Player", "Player"));
		Assert.Equal (1, bar.rebinds);
		BarCollectionAnimation group = Add<BarCollectionAnimation> ("Bars");
		Animator[] children = { Add<Animator> ("Bar1"), Add<Animator> ("Bar2") };
		foreach (Animator child in children)
			child.transform.parent = group.transform;
		Start (group);
		Hit (group, Make ("Player", "Player"));
		Assert.All (children, a => Assert.Equal (1, a.rebinds));
		Assert.Equal (1, bar.rebinds);
	}

	[Fact]
	public void PlayerClimbsAtSpeedWithItsTrailOnlyWithoutGravity ()
	{
		Rigidbody2D player = Add<Rigidbody2D> ("Player", "Player");
		player.gameObject.AddComponent<PLayerVelocity> ();
		TrailRenderer trail = player.gameObject.AddComponent<TrailRenderer> ();
		Start (player.gameObject.AddComponent<DisableTrail> ());
		PLayerVelocity.playergravity = 0;
		PLayerVelocity.speed = new Vector2 (0, 3.5f);
		Update (player);
		Assert.Equal (3.5f, player.velocity.y);
		Assert.True (trail.enabled);
		PLayerVelocity.playergravity = 1;
		PLayerVelocity.speed = new Vector2 (0, 4);
		Update (player);
		Assert.Equal (3.5f, player.velocity.y);
		Assert.False (trail.enabled);
	}

	[Fact]
	public void BackKeyClosesTheOpenCanvasesThenQuits ()
	{
		Application.quitRequested = false;
		GameObject info = Make ("infoCanvas");
		GameObject help = Make ("helpCanvas");
		ExitGame exit = Start (Add<ExitGame> ("Exit"));
		Update (exit);
		Assert.True (info.activeSelf);
		Input.keysDown.Add (KeyCode.Escape);
		Update (exit);
		Assert.False (info.activeSelf);
		Assert.False (help.activeSelf);
		Assert.False (Application.quitRequested);
		Update (exit);
		Assert.True (Application.quitRequested);
	}

	[Fact]
	public void PageLinkOpensTheStudiosPage ()
	{
		Add<FacebookLike> ("Facebook").Facebooklike ();
		Assert.Equal ("https://social.example/studio", Application.openedURL);
	}

	[Fact]
	public void BannersLoadAtTheirPlacesAndTheInterstitialComesAtTheFourthGameOver ()
	{
		Add<Banner_AdsFront> ("Banner");
		BannerView front = BannerView.last;
		Assert.True (front.loaded);
		Assert.Equal (AdPosition.Top, front.position);
		Banner_AdsFront.showbannerads ();
		Assert.True (front.shown && !front.destroyed);
		Add<Banner_AdsFront> ("Banner");
		Assert.True (front.destroyed);
		Banner_AdsFront.Destorybannerads ();
		Assert.True (BannerView.last.destroyed);
		Start (Add<Banner_AdsLast> ("LastCanvas"));
		BannerView last = BannerView.last;
		Assert.Equal (AdPosition.Bottom, last.position);
		Assert.True (last.loaded && last.shown);
		Start (Add<Banner_AdsLast> ("LastCanvas"));
		Assert.True (last.destroyed);
		Banner_AdsLast.Destorybannerads ();
		Assert.True (BannerView.last.destroyed);
		InterstitialAd.last = null;
		Intersitital_Ads.count_ads = 0;
		Intersitital_Ads ads = Add<Intersitital_Ads> ("LastCanvas");
		for (int n = 0; n < 3; n++)
			Start (ads);
		Assert.Null (InterstitialAd.last);
		Start (ads);
		Assert.True (InterstitialAd.last.loaded && InterstitialAd.last.shown);
	}
}
