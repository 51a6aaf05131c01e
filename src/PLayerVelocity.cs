using UnityEngine;

public class PLayerVelocity : MonoBehaviour
{
	public static Vector2 speed = new Vector2 (0, 3);
	public static float playergravity;

	// Update is called once per frame
	void Update ()
	{
		// The player climbs at speed while gravity is off.
		if (playergravity == 0) {
			rigidbody2D.velocity = speed;
		}
	}
}
