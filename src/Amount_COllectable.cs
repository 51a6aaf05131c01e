using UnityEngine;

public class Amount_COllectable : MonoBehaviour
{
	// Points one pickup is worth.
	public static int Collectablemultilper = 1;
}
