/*
 * Handles menu button presses. Going home resets shared player and ad state and loads the main
 * menu scene. The sound button toggles the background music, and each mode button plays the menu
 * animations and then loads a random level for that mode after a short delay.
 */
using UnityEngine;
using System.Collections;

public class ButtonScript : MonoBehaviour
{
	GameObject bg_sound;
	public static int i=0;
	public static int ij;
	/// <summary>
	/// Mode chosen by the last mode button (1, 2 or 3); EnemyLooper reads it to pick the next level
	/// from the same range.
	/// </summary>
	public static int val;
	/// <summary>
	/// Starts false, so the first AudioButton press pauses Bg_Sound and the next press resumes it.
	/// </summary>
	public static bool soundval;
	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	//Method To Instatiate Main Menu Canvas 
	public void HomeButton ()
	{
		ij = 1;
		// Player collision, velocity, gravity and animation statics are reset before the scene
		// change, so the next run starts with an upward speed of 3 and playergravity 0.
		PlayerCollision.val = 0;
		PLayerVelocity.speed = new Vector2 (0, 3);
		PLayerVelocity.playergravity = 0;
		PlayerAnimation.IdleAnimation ();
		Application.LoadLevel ("MainCanvas");
		
		// The interstitial is destroyed only once count_ads reaches 4 or more.
		if (Intersitital_Ads.count_ads >= 4) {
			Intersitital_Ads.DestroyInterstitial ();
		}
		Amount_COllectable.Collectablemultilper = 1;
		
	}
	//To Implement Sound Mute/AudioPuase
	public void AudioButton ()
	{
		// The lookup runs on every press, and if no Bg_Sound object is found the press does
		// nothing.
		bg_sound = GameObject.Find ("Bg_Sound");
		if (bg_sound != null) {
			if (soundval == false) {
				bg_sound.audio.Pause ();
				soundval = true;
			} else {
				bg_sound.audio.Play ();
				soundval = false;
			
			}
		}
	}
	// Method To Implement Dark Mode
	public void DarkmodeButton ()
	{
		i = 1;
		PlusTextAnimation.playanimationcan ();
		DarkTextAnimation.playanimationcan ();
		TraceTextAnimation.playanimationcan ();
		LightTextAnimation.playanimationcan ();
		HelpButtonAnimtion.playanimationcan ();
		InfoButtoAnimtion.playanimationcan ();
		SoundButtonAnimation.playanimationcan ();
		FacebookButtonAnimation.playanimationcan ();
		GButtonAnimation.playanimationcan ();
		// Dark mode passes 2; Lightmode and TraceMode differ only by passing 1 and 3.
		StartCoroutine (GreenYellowRed (2));
		Amount_COllectable.Collectablemultilper = 1;
		
	}
	
	//Method To Implement Light Mode
	public void Lightmode ()
	{
		i = 1;
		PlusTextAnimation.playanimationcan ();
		DarkTextAnimation.playanimationcan ();
		TraceTextAnimation.playanimationcan ();
		LightTextAnimation.playanimationcan ();
		HelpButtonAnimtion.playanimationcan ();
		InfoButtoAnimtion.playanimationcan ();
		SoundButtonAnimation.playanimationcan ();
		FacebookButtonAnimation.playanimationcan ();
		GButtonAnimation.playanimationcan ();
		StartCoroutine (GreenYellowRed (1));
		Amount_COllectable.Collectablemultilper = 1;
		
	}
	
	//Method To Implement Trace Mode
	public void TraceMode ()
	{
		i = 1;
		PlusTextAnimation.playanimationcan ();
		DarkTextAnimation.playanimationcan ();
		TraceTextAnimation.playanimationcan ();
		LightTextAnimation.playanimationcan ();
		
		HelpButtonAnimtion.playanimationcan ();
		InfoButtoAnimtion.playanimationcan ();
		SoundButtonAnimation.playanimationcan ();
		FacebookButtonAnimation.playanimationcan ();
		GButtonAnimation.playanimationcan ();
		
		StartCoroutine (GreenYellowRed (3));
		Amount_COllectable.Collectablemultilper = 1;
		
	}
	//Method To Create Random LevelS And Display With Loading Scene
	IEnumerator GreenYellowRed (int value)
	{
		
		// Integer Random.Range excludes 3, so randomval is 0, 1 or 2; mode 1 gives offsets 1 to 3,
		// mode 2 gives 4 to 6 and mode 3 gives 7, e.g. mode 2 with randomval 1 loads the scene 5
		// build indexes past the current one.
		int randomval = Random.Range (0, 3);
		val = value;
		print (randomval);
		// A value outside 1 to 3 leaves the offset at 0, which reloads the current scene.
		int loadval = 0;
		if (value == 1) {
			loadval = value + randomval;
		}
		if (value == 2) {
			loadval = 4 + randomval;
		}
		if (value == 3) {
			loadval = 7;
		}
		// Waits 0.7 seconds of scaled game time before the load.
		yield return new WaitForSeconds (0.7f);
		Application.LoadLevel (Application.loadedLevel + loadval);
		Score.score=0;
	}
}
