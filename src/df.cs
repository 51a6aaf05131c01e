using UnityEngine.UI;
using UnityEngine;

public class df : MonoBehaviour {

	void Start () {

		// Logs a fixed message once when the object starts.
		print ("ds");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
