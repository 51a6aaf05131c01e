using UnityEngine;

public class DragCameraColor1 : MonoBehaviour {
	Color32[] c =new Color32[4];
	
	void Awake()
	{	
		  //To Set Initial Random Background Color
		c[0]=new Color32(251,216,177,255);
		c[1]=new Color32(177,251,248,255);
		c[2]=new Color32(210,251,177,255);
		c[3]=new Color32(226,251,177,255);
		
	}
	void Start ()
	{
		// Integer Random.Range excludes the length, so indexes 0 to 3 are used.
		Camera.main.backgroundColor=c[Random.Range(0,c.Length)];	
	}
	void Update ()
	{
	}
}
