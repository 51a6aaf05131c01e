using UnityEngine;


public class Repeation : MonoBehaviour
{

		// Prefab of the object
		public GameObject prefab;
	
		// X grid size
		public int gridX = 50;
	
		// Y grid size
		public float gridY = 5f;
	
		// Space between objects
		public float spacing = 2f;
	
		// Use this for initialization
		void Start ()
		{
				// For-loop for x size
				for (int x = 0; x < gridX; x++) {
						// Place it
						Vector3 pos = transform.position;
						// With gridY 5 and spacing 2, a position of (1, 2, 0) gives copies at
						// (5, 10, 0), (7, 10, 0), ...; z is kept.
						pos.x *= gridY;
						pos.y *= gridY;
						pos.x += x * spacing;
						Instantiate (prefab, pos, Quaternion.identity);
				}
		}
		// Update is called once per frame
	void Update ()
	{
	
	}
}
