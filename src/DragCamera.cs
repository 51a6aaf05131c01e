using UnityEngine;

public class DragCamera : MonoBehaviour {

	public GameObject lastCanvas;

	// Use this for initialization
	void Start () {
	
		gameObject.rigidbody2D.velocity = new Vector2 (0, 3);
		// The camera moves only after a touch sets timeScale to 1.
		Time.timeScale = 0;

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D target)
	{
		if(target.tag == "Player")
		{
			lastCanvas.SetActive(true);
		}
	
	}
}
