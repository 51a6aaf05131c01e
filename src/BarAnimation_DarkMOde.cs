using UnityEngine;

public class BarAnimation_DarkMOde : MonoBehaviour {

	Animator animator;

	// Use this for initialization
	void Start () {

	animator = GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D target)
	{

	    // Rebind resets the animator, so its animation replays from the start.
	    animator.Rebind();
	
	}
}
