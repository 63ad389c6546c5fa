using UnityEngine;

public class takeScreenShot : MonoBehaviour {
	string resolution;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Z captures at double scale, and the saved counter gives each file a new number. The
		// resolution switch happens only at the end of the frame, so the name takes the requested
		// size rather than Screen's, which still holds the old one here.
		if(Input.GetKeyDown(KeyCode.Z)){
Screen.SetResolution(640, 1136, false);
				resolution = "640X1136";
			Application.CaptureScreenshot("ScreenShot-" +resolution+"-"+ PlayerPrefs.GetInt("number", 0) +".png", 2);
			PlayerPrefs.SetInt("number", PlayerPrefs.GetInt("number", 0) + 1);
			}
		}
}
