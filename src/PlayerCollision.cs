/*
 * Holds one static int, which home and level start reset to 0.
 */
using UnityEngine;

public class PlayerCollision : MonoBehaviour
{
	public static int val;
}
