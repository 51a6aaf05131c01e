using UnityEngine.UI;
using UnityEngine;

public class SettingValue : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// Statics persist between levels, so every level start resets them here.
		PlayerCollision.val = 0;
		PLayerVelocity.speed = new Vector2(0f, 3f);
		PLayerVelocity.playergravity = 0f;
		PlayerAnimation.IdleAnimation ();

		Score.score = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
