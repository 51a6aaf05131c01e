using UnityEngine;

public class Score : MonoBehaviour
{
	public static int score;

	//Method To Add One Pickup To The Score And The Saved Total
	public static void AddPoint ()
	{
		score += Amount_COllectable.Collectablemultilper;
		Collectables.totalcollectable++;
	}
}
