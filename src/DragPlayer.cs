/*
 * Steers the player's Rigidbody2D toward the first touch while a finger is down, and on release
 * switches on gravity and, when no SpeedCanvas object is found, shows the end canvas and stops the
 * camera. Time stays frozen from Start until a touch arrives while no LastCanvas object is found.
 */
using UnityEngine;

public class DragPlayer : MonoBehaviour {

	Rigidbody2D player;
	Vector2 dir;
	public GameObject lastcanvas;
	GameObject SpeedCnavas;


	GameObject LastCanvas;

	// Use this for initialization
	void Start () {

		LastCanvas = GameObject.Find ("LastCanvas");

		Time.timeScale = 0;
		player = GetComponent<Rigidbody2D>();
		if (player == null)
			Debug.Log (player);
	}

	// Update is called once per frame
	void Update ()
	{



		// Searched every frame, since GameObject.Find returns only active objects; once LastCanvas
		// is hidden, touches start moving the player.
		LastCanvas = GameObject.Find ("LastCanvas");

		print (LastCanvas);

		Input.multiTouchEnabled = false;

		if (Input.touchCount == 0)
			return;

		if (Input.GetTouch(0).phase == (TouchPhase.Began) || Input.GetTouch(0).phase == (TouchPhase.Moved) || Input.GetTouch(0).phase == (TouchPhase.Stationary)) {   ///drag면 이동하게
			 if(LastCanvas == null)
				{
				Time.timeScale =1;
				Vector2 mousePos = Camera.main.ScreenToWorldPoint(new Vector2(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y));
				dir.x = mousePos.x - transform.position.x;
				dir.y = mousePos.y - transform.position.y;
				// Velocity is ten times the offset: a finger 0.5 units to the right gives x
				// velocity 5, so the player slows as it nears the finger.
				dir *= 10;
				player.velocity = dir;
				}
			
			}
		
		if (Input.GetTouch(0).phase == (TouchPhase.Canceled) || (Input.GetTouch(0).phase == (TouchPhase.Ended)))               //////////손 뗏을때///
				{
	
				player.gravityScale = 3;

				if(GameObject.Find("SpeedCanvas") == null)
					{
	
						lastcanvas.SetActive (true);
						Camera.main.rigidbody2D.velocity = Vector2.zero;
					}			   	
				}
			}
}   
