/*
 * Mission-select screen. It reads ten saved unlock flags once, then each frame draws a scroll view
 * three screens wide, with mission buttons that load levels 2 to 12 and a back button to level 0.
 * A one-finger drag in Update shifts scrollPosition, which OnGUI passes into the scroll view.
 * Locked missions are still drawn, in another style, but their clicks are ignored.
 */
using UnityEngine;
using System.Collections;

public class scrollscreen : MonoBehaviour {

    public GUISkin guiSkin;
    /// <summary>
    /// Horizontal offset into the content, in pixels. Touch drags in Update change it, and OnGUI
    /// passes it to BeginScrollView and stores what comes back.
    /// </summary>
    Vector2 scrollPosition;
    Touch touch;
    [HideInInspector]
    AsyncOperation sceneLoadingOperation;
    public Texture bg;
/// <summary>
/// Unlock flags copied from PlayerPrefs. Only the exact value 1 unlocks a button; any other value
/// keeps it locked.
/// </summary>
public int mission1,mission2,mission3,mission4,mission5,mission6,mission7,mission8,mission9,mission10;


    /// <summary>
    /// This runs once, so flags saved while the screen is open are not seen here. A missing key
    /// reads as 0, which leaves that mission locked.
    /// </summary>
    void Start () {
	mission1 =PlayerPrefs.GetInt("Mission1");
	mission2 =PlayerPrefs.GetInt("Mission2");
mission3 =PlayerPrefs.GetInt("Mission3");
mission4 =PlayerPrefs.GetInt("Mission4");
mission5 =PlayerPrefs.GetInt("Mission5");
mission6 =PlayerPrefs.GetInt("Mission6");
mission7 =PlayerPrefs.GetInt("Mission7");
mission8 =PlayerPrefs.GetInt("Mission8");
mission9 =PlayerPrefs.GetInt("Mission9");
mission10 =PlayerPrefs.GetInt("Mission10");		
    }


void OnGUI()
	{


		// The view is one screen wide and the content three screens wide, which gives three pages.
		// The background is tiled once per page.
		scrollPosition = GUI.BeginScrollView(new Rect(0, 0, Screen.width, Screen.height), scrollPosition, new Rect(Screen.width * 0, Screen.height * 0, Screen.width * 3, Screen.height), GUIStyle.none,GUIStyle.none);
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), bg);
		GUI.DrawTexture (new Rect (Screen.width*1, 0, Screen.width, Screen.height), bg);
		GUI.DrawTexture (new Rect (Screen.width*2, 0, Screen.width, Screen.height), bg);


		// Back button to level 0. It is drawn inside the scroll view, so it scrolls away with the
		// first page.
		if (GUI.Button (new Rect (0, Screen.height * 0.925f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty,guiSkin.customStyles[4])) {
			Application.LoadLevel(0);
		}



		//FIRST MISSION
		if (GUI.Button (new Rect (Screen.width * 0.14f, Screen.height * 0.3f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[0])) {
			// The first mission has no flag and is always playable. It loads level 2.
			StartCoroutine (Load());
			Application.LoadLevel(2);
		}
		// Flag missionK unlocks the following button, which loads level K+2. For example, mission1
		// opens level 3 and mission10 opens level 12.
		if (mission1 == 1) {
			if (GUI.Button (new Rect (Screen.width * 0.26f, Screen.height * 0.665f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[0])) {
				StartCoroutine (Load());
				Application.LoadLevel(3);
			}
		}

		else {
				// Locked look: styles 6, 7 and 8 pair with unlocked styles 0, 1 and 2, and the
				// click result is thrown away.
				GUI.Button (new Rect (Screen.width * 0.26f, Screen.height * 0.665f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[6]);
}

		//SECOND MISSION		
		if (mission2 == 1) {
			if (GUI.Button (new Rect (Screen.width * 0.475f, Screen.height * 0.48f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[1])) {
				StartCoroutine (Load());
				Application.LoadLevel(4);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * 0.475f, Screen.height * 0.48f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[7]);
}





		//THIRD MISSION
		if (mission3 == 1) {
			if (GUI.Button (new Rect (Screen.width * 0.7f, Screen.height * 0.275f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[0])) {
				StartCoroutine (Load());
				Application.LoadLevel(5);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * 0.7f, Screen.height * 0.275f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[6]);
}





		//FOURTH MISSION
		if (mission4 == 1) {
			// Page two reuses page one's slots, shifted by one screen width. 2-0.86 = 1.14, so on
			// a 1280 px screen this button sits at 1459.2 px, which is 179.2 px into page two, the
			// same spot as the first mission on page one.
			if (GUI.Button (new Rect (Screen.width * (2- 0.86f), Screen.height * 0.3f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[2])) {
				StartCoroutine (Load());
				Application.LoadLevel(6);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * (2- 0.86f), Screen.height * 0.3f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[8]);
}





		//FIFTH MISSION
		if (mission5 == 1) {
			if (GUI.Button (new Rect (Screen.width * (2-0.74f), Screen.height * 0.665f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[0])) {
				StartCoroutine (Load());
				Application.LoadLevel(7);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * (2-0.74f), Screen.height * 0.665f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[6]);
}


		//SIXTH MISSION
		if (mission6 == 1) {
			if (GUI.Button (new Rect (Screen.width * (2-0.525f), Screen.height * 0.48f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[1])) {
				StartCoroutine (Load());
				Application.LoadLevel(8);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * (2-0.525f), Screen.height * 0.48f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[7]);
		}
					



		//MISSION SEVEN
		if (mission7 == 1) {
			if (GUI.Button (new Rect (Screen.width * (2-0.3f), Screen.height * 0.275f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[0])) {
				StartCoroutine (Load());
				Application.LoadLevel(9);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * (2-0.3f), Screen.height * 0.275f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[6]);
		}
					



		//MISSION EIGHT
		if (mission8 == 1) {
			
			// Page three repeats the pattern from 2.14 screen widths and holds the last three
			// buttons.
			if (GUI.Button (new Rect (Screen.width * (3-0.86f), Screen.height * 0.3f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[2])) {
				StartCoroutine (Load());
				Application.LoadLevel(10);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * (3-0.86f), Screen.height * 0.3f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[8]);
		}
							
		//MISSION NINIE
		if (mission9 == 1) {
			if (GUI.Button (new Rect (Screen.width * (3-0.74f), Screen.height * 0.665f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[0])) {
				StartCoroutine (Load());
				Application.LoadLevel(11);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * (3-0.74f), Screen.height * 0.665f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[6]);
}
		


		//MISSION TEN
		if (mission10 == 1) {
			if (GUI.Button (new Rect (Screen.width * (3-0.525f), Screen.height * 0.48f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[0])) {
				StartCoroutine (Load());
				Application.LoadLevel(12);
			}
		}

		else {
				GUI.Button (new Rect (Screen.width * (3-0.525f), Screen.height * 0.48f, Screen.width * 0.125f, Screen.height * 0.175f),string.Empty,guiSkin.customStyles[6]);
		}		

		// This label is drawn after the view closes, so it stays fixed on screen and does not
		// scroll.
		GUI.EndScrollView();
		GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * 0.035f, Screen.width * 0.5f, Screen.height * 0.5f), "Swipe>>>>>>",guiSkin.customStyles[3]);

	}



void Update(){
		
		// Only the first touch drives scrolling, and only while it is moving.
		if(Input.touchCount > 0){
		
			touch = Input.touches[0];
			// Subtracting the finger's delta makes the content follow the finger. A 40 px drag to
			// the left adds 40 to the offset, which reveals content further right.
			if (touch.phase == TouchPhase.Moved) 
				
				scrollPosition.x -= touch.deltaPosition.x;
		}
}


	/// <summary>
	/// Shows the large Android activity spinner, then waits five seconds. Every caller loads a
	/// level right after starting it, in the same frame.
	/// </summary>
	IEnumerator Load()
	{
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();		
		
		yield return new WaitForSeconds(5.0f);
	}
}
