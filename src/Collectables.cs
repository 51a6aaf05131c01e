/*
 * Persists the static collectable total in PlayerPrefs: it is read once on Awake, then written and
 * saved every frame and again on destroy.
 */
using UnityEngine;

public class Collectables : MonoBehaviour
{
		
		public static int totalcollectable=0;
		
		
		void Awake ()
		{
				totalcollectable=PlayerPrefs.GetInt("totalcollectable");
		
		}
		
		void Update ()
		{
				PlayerPrefs.SetInt("totalcollectable",totalcollectable);
				PlayerPrefs.Save();
		
		}
		void OnDestroy ()
		{
				PlayerPrefs.SetInt("totalcollectable",totalcollectable);
				PlayerPrefs.Save();
				print (totalcollectable);
		}

}
