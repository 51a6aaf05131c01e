using UnityEngine;

public class AudioMotion : MonoBehaviour {

		// Use this for initialization
		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
				// Copies the camera tagged MainCamera every frame, so none may be missing.
				transform.position = Camera.main.transform.position;
	
		}
}
