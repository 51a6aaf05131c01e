/*
 * When the player touches this pickup while player gravity is zero, it spawns particles, plays the
 * shared collectable sound at its position, scores a point and destroys itself; touching a Looper
 * re-shows it.
 */
using UnityEngine.UI;
using UnityEngine;

public class YellowScript : MonoBehaviour {

	GameObject collectablesound;
	public GameObject particle_sys;
	
	
	
	void OnTriggerEnter2D (Collider2D target)
	{


		if ((target.gameObject.tag == "Player")&&(PLayerVelocity.playergravity==0)) {

			
			// Moving the prefab first makes the clone from Instantiate appear at the pickup.
			particle_sys.transform.position = gameObject.transform.position;
			collectablesound.transform.position = gameObject.transform.position;
			Instantiate (particle_sys);
			collectablesound.audio.Play();
			gameObject.renderer.enabled = false;
			Score.AddPoint ();
			Destroy(gameObject);
			
			
		} if (target.gameObject.tag == "Looper") {	
			gameObject.renderer.enabled = true;
			
			
		}		

	}

	
	// Use this for initialization
	void Start () {
		// Looked up by name, so an object named Sound_Collectables must be in the scene before any
		// pickup.
		collectablesound = GameObject.Find("Sound_Collectables");
	}

}
