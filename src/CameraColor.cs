using UnityEngine;

public class CameraColor : MonoBehaviour {

	Color32[] colors = new Color32[4]; 

	void Awake () {
	
		colors[0] = new Color32 (251, 216, 177, 255);
		colors[1] = new Color32 (177, 251, 248, 255);
		colors[2] = new Color32 (210, 251, 177, 255);
		colors[3] = new Color32 (226, 251, 177, 255);
	
	}	

	// Use this for initialization
	void Start () {

		// Integer Random.Range excludes the length, so every pastel from Awake can be picked.
		Camera.main.backgroundColor = colors[Random.Range(0,colors.Length)];
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
