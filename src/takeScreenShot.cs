using UnityEngine;

public class takeScreenShot : MonoBehaviour {
	string resolution;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Z captures at double scale, and the saved counter gives each file a new number.
		if(Input.GetKeyDown(KeyCode.Z)){
Screen.SetResolution(640, 1136, false);
				resolution = "" + Screen.width + "X" +Screen.height;
			Application.CaptureScreenshot("ScreenShot-" +resolution+"-"+ PlayerPrefs.GetInt("number", 0) +".png", 2);
			PlayerPrefs.SetInt("number", PlayerPrefs.GetInt("number", 0) + 1);
			}
		}
}
