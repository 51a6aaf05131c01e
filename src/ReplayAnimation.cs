using UnityEngine;

// Base of the scripts whose animation is replayed from a static call: each class keeps its own
// Animator, taken in Awake, since Awake runs before every Start.
public class ReplayAnimation<T> : MonoBehaviour
{
	static Animator animator;

	protected void Awake ()
	{
		animator = GetComponent<Animator> ();
	}

	//Method To Replay The Animation From The Start
	public static void playanimationcan ()
	{
		animator.Rebind ();
	}
}
