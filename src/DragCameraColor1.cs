using UnityEngine;

public class DragCameraColor1 : MonoBehaviour {
	Color32[] colors =new Color32[4];
	
	void Awake()
	{	
		  //To Set Initial Random Background Color
		colors[0]=new Color32(251,216,177,255);
		colors[1]=new Color32(177,251,248,255);
		colors[2]=new Color32(210,251,177,255);
		colors[3]=new Color32(226,251,177,255);
		
	}
	void Start ()
	{
		// Integer Random.Range excludes the length, so indexes 0 to 3 are used.
		Camera.main.backgroundColor=colors[Random.Range(0,colors.Length)];	
	}
	void Update ()
	{
	}
}
