using UnityEngine;

public class BarCollectionAnimation : MonoBehaviour {

	Animator[] BarAni = new Animator[11];
	// Use this for initialization
	void Start () {
		// Replaces the preset 11-slot array with every child animator actually found.
		BarAni = gameObject.GetComponentsInChildren<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter2D(Collider2D target)
	{
		for(int num = 0; num<BarAni.Length; num++)
		{
			BarAni[num].Rebind();
			print ("dff");
		}

	}
}
