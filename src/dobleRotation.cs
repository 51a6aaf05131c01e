using UnityEngine;

public class dobleRotation : MonoBehaviour {	
	public float speed = Mathf.PI/2; // rotation speed [rad per second]
	
	private float radius=1.5f; // circle radius
	private int i;
	private float angle;	// current angle [rad]
	
	public static Vector3 pos; // copy of base position
	
	void Start() {
		// Fixed centre; placement only decides the side.
		pos = new Vector3(0f,53.91f,0);
		if (transform.position.x > 0) {
			i = -1;
		} else {
			i = 1;
		}
		
	}
	void Update () {
		angle += speed * Time.deltaTime;
		float x;
		float z;
		x = Mathf.Cos (angle) * radius;
		z = Mathf.Sin (angle) * radius;
		
		
		// Radius 1.5: angle 0 gives (1.5, 0) on the left, (-1.5, 0) on the right.
		transform.position = pos + new Vector3 (x * i, z*i, 0);
	}
}
