using UnityEngine;

public class CommonDouble2 : MonoBehaviour {	
	public float speed = Mathf.PI/2; // rotation speed [rad per second]
	
	private float radius=2f; // circle radius
	private int i;
	private float angle;	// current angle [rad]
	
	/// <summary>
	/// Static, so all instances share the centre from the last Start.
	/// </summary>
	public static Vector3 pos; // copy of base position
	
	void Start() {
		pos = transform.position;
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
		
		
		// Radius 2, angle 0: left side sits at (2, 0), right side at (-2, 0) from the centre.
		transform.position = pos + new Vector3 (x * i, z*i, 0);
	}
}
