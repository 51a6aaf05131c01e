using UnityEngine.UI;
using UnityEngine;

public class backgroundsound : MonoBehaviour {

	// Use this for initialization

		public static backgroundsound instance=null;
	void Start () {
		
		GameObject bg = GameObject.Find("Bg_Sound");
		// Music plays only while soundval is false.
		bg.SetActive(!ButtonScript.soundval);
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Awake(){
	}
}
