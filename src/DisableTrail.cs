using UnityEngine;

public class DisableTrail : MonoBehaviour {

	TrailRenderer t;
	// Use this for initialization
	void Start ()
	{
		t = GetComponent<TrailRenderer> ();

	}
	
	// Update is called once per frame
	void Update ()
	{
		// Once playergravity is 1 the trail is turned off; nothing here turns it back on.
		if (t != null && PLayerVelocity.playergravity == 1) {
			t.enabled = false;			
		}
	}
}
