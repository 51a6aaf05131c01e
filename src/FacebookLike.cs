using UnityEngine;

public class FacebookLike : MonoBehaviour
{

		//Method To Open The Studio's Facebook Page
		public void Facebooklike ()
		{
				// Leaves the game and opens the page through the platform's URL handler.
				Application.OpenURL ("https://social.example/studio");
		}
}
