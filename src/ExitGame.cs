/*
 * Handles the Escape key, which is also the Android back button: it hides the info and help
 * canvases if either is shown, otherwise it quits the application.
 */
using UnityEngine;

public class ExitGame : MonoBehaviour
{
	
		private GameObject infcan;
		private GameObject helpcan;
	
		// Use this for initialization
		void Start ()
		{
				infcan = GameObject.Find ("infoCanvas");
				helpcan = GameObject.Find ("helpCanvas");
		
		}
		// Update is called once per frame
		void Update ()
		{
				// GameObject.Find returns only active objects, so the lookup is repeated each
				// frame to find the canvases only while they are shown.
				infcan = GameObject.Find ("infoCanvas");
				helpcan = GameObject.Find ("helpCanvas");

			
		
				if (Input.GetKeyDown (KeyCode.Escape)) {
						if (infcan != null || helpcan!=null) {
								if (infcan != null){
					
										infcan.SetActive(false);
								}
						
								if(helpcan != null){
										helpcan.SetActive (false);
								}
				
						} else {
								Application.Quit ();
						}
				
				}
	
		}
}
