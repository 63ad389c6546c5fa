/*
 * Counts a mission timer down from the inspector value and draws it next to the hunt tally. Update
 * lowers the static myTimer while GamePlay.missionStatement is false, splits it into minutes and
 * seconds, and sets isGameOver at zero. OnGUI formats textTime and picks a frame texture by level
 * index.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(AudioSource))]

public class timerClass : MonoBehaviour {
	
	public GUISkin guiskin;

	/// <summary>
	/// Static, so every instance shares it; Start overwrites it with timer.
	/// </summary>
	public static float myTimer;
	public float timer;
	
	public Texture timerframedeer;
	public Texture timerframe_beer;
	public Texture wolf;
		public Texture lion;
	
	public bool isGameOver=false;
	
	public static string textTime;
	int minutes;
	int seconds;
	bool isInMyTimer=false;
	public AudioClip tictic;  
	public float minDelay = 0.08f;
	public float maxDelay = 0.09f;
	
	void Start ()
	{	
		
		minutes = 0;
		seconds = 0;
		myTimer = timer;

	}

	
	void Update()
	{
	

		if(!GamePlay.missionStatement)
		{
			myTimer -= Time.deltaTime;
			
			isInMyTimer =true;
		
			// Example: 125.7 s gives minutes 2 and seconds 5, which OnGUI shows as 02:05.
			minutes=(int)(myTimer/60);
			seconds=(int)(myTimer%60);
		}
			
			
		// This check also runs while the countdown is paused. It clamps the timer to 0 and sets
		// isGameOver.
		if(myTimer<=0)
		{
			isGameOver=true;
			myTimer=0;
		}
		
	}
		





	void OnGUI()
	{
		    textTime = minutes.ToString("00") + ":" + seconds.ToString("00");
		// isInMyTimer becomes true on the first unpaused Update and is never reset, so until then
		// only the empty styled label is shown.
		if(!isInMyTimer)
			{	
		GUI.Label (new Rect (Screen.width *0, Screen.height *0.2f, Screen.width *0.2f, Screen.height *0.06f),string.Empty, guiskin.customStyles[5]);

		}
		
		if(isInMyTimer)
		{
			//Score GUI
		GUI.Label (new Rect (Screen.width *0, Screen.height *0.2f, Screen.width *0.2f, Screen.height *0.06f),string.Empty,guiskin.customStyles[5]);
			
			if(Application.loadedLevel == 2 ||  Application.loadedLevel == 3 ||  Application.loadedLevel == 5 ||  Application.loadedLevel == 7 ||  Application.loadedLevel == 9 || 
			   Application.loadedLevel == 12 || Application.loadedLevel == 11)
				{
				GUI.DrawTexture(new Rect(Screen.width*0.745f, Screen.height*0.07f, Screen.width*0.25f, Screen.height*0.06f), timerframedeer);
				}
			if(Application.loadedLevel == 4 ||  Application.loadedLevel == 8)
				{
				
				GUI.DrawTexture(new Rect(Screen.width*0.745f, Screen.height*0.07f, Screen.width*0.25f, Screen.height*0.06f), timerframe_beer);
				}
			
			if(Application.loadedLevel == 6 ||Application.loadedLevel == 10)
				{
				
				GUI.DrawTexture(new Rect(Screen.width*0.76f, Screen.height*0.07f, Screen.width*0.23f, Screen.height*0.06f), wolf);
				}
			// Level 8 also matched the beer frame above, so both textures are drawn there, with
			// the lion on top.
			if(Application.loadedLevel == 8)
				{
				
				GUI.DrawTexture(new Rect(Screen.width*0.76f, Screen.height*0.07f, Screen.width*0.23f, Screen.height*0.06f), lion);
				}
				GUI.Label(new Rect(Screen.width*0.8f, Screen.height*0.08f, Screen.width*0, Screen.height*0), textTime, guiskin.customStyles[5]);
				
		// The hunt tally reads statics on Hunt_Counter and GamePlay and is shown as "count /
		// total".
		GUI.Label(new Rect(Screen.width*0.94f, Screen.height*0.08f, Screen.width*0, Screen.height*0), ""+Hunt_Counter.enemycount, guiskin.customStyles[5]);
		GUI.Label(new Rect(Screen.width*0.95f, Screen.height*0.08f, Screen.width*0, Screen.height*0), "/ "+GamePlay.hunt_num, guiskin.customStyles[5]);
		}
}
}
