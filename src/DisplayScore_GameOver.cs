/*
 * Writes Score.score to this object's Text every frame, showing negative scores as 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayScore_GameOver : MonoBehaviour
{
		//To Store SCore 
		Text score;
		int val;
		void Start ()
		{
				score = GetComponent<Text> ();
		}
	
		void Update ()
		{
				if (Score.score < 0) {
						val = 0;
				} else {
						val = Score.score;
				}
				score.text = "SCORE\n" + val;
		}
}
