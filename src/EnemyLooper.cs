/*
 * When the Player enters this trigger, it picks a level from the mode in ButtonScript.val, freezes
 * time, shows the canvas and keeps the score. Gotonextlevel loads that level, resumes time,
 * restores the score and adds 0.5 upward speed.
 */
using UnityEngine;

public class EnemyLooper : MonoBehaviour
{
		static int myscore;
		public GameObject go_cancas;
		
		static int loadval;
		
		// Call if a collision enter
		void OnTriggerEnter2D (Collider2D target)
		{
				if (target.tag == "Player") {
					int val=ButtonScript.val;
					print (val);
						if (val == 1) {
								loadval = 1 + Random.Range (0, 3);
						}
						if (val == 2) {
								loadval = 4 + Random.Range (0, 3);
						}
						if (val == 3) {
								loadval = 7;
						}
						go_cancas.SetActive (true);
						print (loadval);
						Time.timeScale = 0;
						myscore = Score.score;
				
				}
		}
		
		//Method TO Go For next Levels
		public void Gotonextlevel ()
		{
				// Unlike ButtonScript, loadval is an absolute build index, not an offset.
				Application.LoadLevel (loadval);
				Time.timeScale = 1;
				Score.score = myscore;
				go_cancas.SetActive (false);
				
				PLayerVelocity.speed.y += 0.5f;
		}
		
}
