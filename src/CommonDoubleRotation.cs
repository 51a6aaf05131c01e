using UnityEngine;

public class CommonDoubleRotation : MonoBehaviour {	
	public float speed = Mathf.PI/2; // rotation speed [rad per second]
	
	private float radius=2f; // circle radius
	private int i;
	private float angle;	// current angle [rad]
	
	/// <summary>
	/// Static, so every instance circles the position taken in the last Start.
	/// </summary>
	public static Vector3 pos; // copy of base position
	
	void Start() {
		pos = transform.position;
		// Objects on the right side turn the other way
		if (transform.position.x > 0) {
			i = -1;
		} else {
			i = 1;
		}
		
	}
	void Update () {
		// At π/2 rad per second one full circle takes 4 seconds.
		angle += speed * Time.deltaTime;
		float x;
		float z;
		x = Mathf.Cos (angle) * radius;
		z = Mathf.Sin (angle) * radius;
		
		
		// Negating both x and y puts the object half a turn ahead, moving in the same sense.
		transform.position = pos + new Vector3 (x * i, z*i, 0);
	}
}
