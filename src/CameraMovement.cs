/*
 * Makes the camera follow the Player-tagged object vertically, keeping the y offset measured in
 * Start, but only while PLayerVelocity.playergravity is 0; x and z are never changed.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour
{
		private Transform player_pos;		
		private float offset;
		private GameObject player;
		
		void Start ()
		{
		player = GameObject.FindGameObjectWithTag ("Player");
		player_pos = player.transform;
				offset = transform.position.y - player_pos.position.y;
		}
	
		// Update is called once per frame
		void Update ()
		{
				if (player_pos != null) {
						if (PLayerVelocity.playergravity == 0) {
								Vector3 temp = transform.position;
								temp.y = player_pos.position.y + offset;
								transform.position = temp;
					}
				}
	
		}
}
