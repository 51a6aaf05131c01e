using UnityEngine;

public class DisableTrail : MonoBehaviour {

	TrailRenderer trail;
	// Use this for initialization
	void Start ()
	{
		trail = GetComponent<TrailRenderer> ();

	}
	
	// Update is called once per frame
	void Update ()
	{
		// Once playergravity is 1 the trail is turned off; nothing here turns it back on.
		if (trail != null && PLayerVelocity.playergravity == 1) {
			trail.enabled = false;			
		}
	}
}
