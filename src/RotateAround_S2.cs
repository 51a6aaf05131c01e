using UnityEngine;

public class RotateAround_S2 : MonoBehaviour {	
	public float speed = Mathf.PI/2; // rotation speed [rad per second]
	
	public float radius=2.3f; // circle radius
	private float angle;	// current angle [rad]
	
	/// <summary>
	/// Each instance circles its own position from Start.
	/// </summary>
	public Vector3 pos; // copy of base position
	
	void Start() {
		pos = transform.position;
	}
	void Update () {
		angle += speed * Time.deltaTime;
		float x;
		float z;
		x = Mathf.Cos (angle) * radius;
		z = Mathf.Sin (angle) * radius;
		
		
		// Counterclockwise circle of radius 2.3; angle 0 sits at (2.3, 0) from the centre.
		transform.position = pos + new Vector3 (x, z, 0);
	}
}
