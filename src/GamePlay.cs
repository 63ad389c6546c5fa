/*
 * Runs the heads-up display and mission flow of a hunting level from OnGUI, picking the texts and
 * textures by the loaded scene index (2 to 12). Each GUI pass walks a fixed sequence: a mission
 * brief until dismissed, then the in-play objective label, a fail check, a clear check with its
 * result screen, and the pause menu. Progress comes from other classes' statics
 * (Hunt_Counter.enemycount, timerClass.myTimer, Destination_check.touched, Hit_Body), while this
 * class publishes its own statics (missionStatement, clear, attckedfailed, hunt_num, rewardpaisay,
 * isHideCrossOver, isRedarShowing). Timed Invoke calls (Delay, blood, Health) flip flags that
 * later passes turn into screens. On a clear it writes mission completion and the reward into
 * PlayerPrefs, and result or pause buttons reload this scene or load scene 0 or 1.
 */
using UnityEngine;
using System.Collections;

public class GamePlay : MonoBehaviour {

	
	public  AdmobMIRETRA_Interstitial x = null;
	public  Unity_Add uni = null;
	public Texture pauseDialogue, failDialogue, ClearDialogue, bg, results, huntcomp, huntfail, missionDialogue, time_secdeer, time_secbeer, message, downbar ,upbar, wolf, lion;
	/// <summary>
	/// Static, so one value is shared by every instance and survives scene loads; Start resets each
	/// of them for that reason.
	/// </summary>
	public static bool isHideCrossOver, clear, isRedarShowing;
	/// <summary>
	/// Only Pause_button has an initializer here; isPause and fail start false by default.
	/// </summary>
	public bool isPause, fail,Pause_button = true;
	public GUISkin guiSkin;
	public FPSController fcontroller;
	public FPSInputController fpinputcontroller;
	public GunHanddle gunhandle;
	public Texture BloodTexture;
	public timerClass timer;
	/// <summary>
	/// enemycount is a per-pass copy of Hunt_Counter.enemycount and is compared with want_to_hunt
	/// to decide both fail and clear; total_lakshmi holds the saved total after a reward is added.
	/// </summary>
	public int enemycount, want_to_hunt, Reward, total_lakshmi;
	public bool indicate;
	/// <summary>
	/// missionStatement gates the whole GUI: while true only the brief is drawn and the fail, clear
	/// and pause logic below is skipped.
	/// </summary>
	public  static bool  missionStatement, attckedfailed;
	/// <summary>
	/// Copied from the inspector values want_to_hunt and Reward in Start so the labels and the
	/// clear handler read them from one place.
	/// </summary>
	public static int hunt_num, rewardpaisay;
	/// <summary>
	/// bg_move and movetexture are left edges as fractions of screen width; the result screens ease
	/// them toward 0.5 and 0 to slide panels into place.
	/// </summary>
	public float  bg_move = 0.1f;
	public float  movetexture = 0.2f;
	/// <summary>
	/// Guards the add to the saved "Total Paisay" so the reward is credited once, although the
	/// clear handler runs on every GUI pass.
	/// </summary>
	public bool  amountcheck = true;
	/// <summary>
	/// Lets each result or pause screen call uni.ShowUnityAdd once instead of on every GUI pass;
	/// Resume sets it back to true.
	/// </summary>
	bool deathads = true;


	public string Add_ID;

	/// <summary>
	/// Puts the shared statics back to a level-start state, because static values would otherwise
	/// carry over from the previous level, and restores the volume that the pause and result
	/// screens set to 0.
	/// </summary>
	void Start (){
		// Clearing both attack flags first keeps a hit left over from a previous level from
		// starting the blood overlay in this one.
		Attack_Lion.isDrawBloodTexture = false;
		Animal_attack.isDrawBloodTexture = false;
		attckedfailed = false;
		rewardpaisay = Reward;
		hunt_num = want_to_hunt;
		// Starting with missionStatement true makes every level open on the brief with player
		// input off.
		missionStatement = true;
		clear = false;
		isHideCrossOver = false;
		isRedarShowing = false;
		AudioListener.volume = 1;
	}

	void Awake()
	{
		// Requests up to 300 frames per second; platforms may still cap the rate lower.
		Application.targetFrameRate = 300;
	}

	void Update () {
	

	}

	void OnGUI()
	{
		
		
		// Refreshed at the start of each pass so the fail and clear tests below see the current
		// kill count.
		enemycount = Hunt_Counter.enemycount;
		// Runs on every GUI pass while a flag is set, so several blood calls are queued; each only
		// sets bloodshow, so the effect is the same as one call.
		if (Animal_attack.isDrawBloodTexture || Attack_Lion.isDrawBloodTexture) {
			Invoke ("blood", 0.5f);
		}
		// Once bloodshow is set, the overlay is drawn every pass and Health is scheduled one
		// second later; Health sets attckedfailed, which opens the fail screen below as soon as
		// the brief is no longer showing.
		if (bloodshow == true) {

			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BloodTexture);

			Invoke ("Health", 1);
		}
		// Brief phase: movement input stays off and the pause button is hidden until the button
		// drawn further down sets missionStatement to false.
		if (missionStatement == true) {
			Pause_button = false;
			fpinputcontroller.enabled = false;
			GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.895f, Screen.width * 1.0f, Screen.height * 0.108f), missionDialogue);
			// Picks the target image for the top-right box by scene index: scenes 2, 3, 5, 7, 9,
			// 11 and 12 use the deer image, 4 and 8 the other one, 6 and 10 the wolf.
			if (Application.loadedLevel == 2 || Application.loadedLevel == 3 || Application.loadedLevel == 5 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 11
				|| Application.loadedLevel == 12) {
				GUI.DrawTexture (new Rect (Screen.width * 0.76f, Screen.height * 0.070f, Screen.width * 0.23f, Screen.height * 0.06f), time_secdeer);
				
			}
			if (Application.loadedLevel == 4 || Application.loadedLevel == 8) {
				GUI.DrawTexture (new Rect (Screen.width * 0.76f, Screen.height * 0.070f, Screen.width * 0.23f, Screen.height * 0.06f), time_secbeer);
				
			}
			if (Application.loadedLevel == 6 || Application.loadedLevel == 10) {
				GUI.DrawTexture (new Rect (Screen.width * 0.76f, Screen.height * 0.070f, Screen.width * 0.23f, Screen.height * 0.06f), wolf);
				
			}
			// Scene 8 also matched the check above, so the lion image is drawn second over the
			// same rectangle and ends up on top.
			if (Application.loadedLevel == 8) {
				GUI.DrawTexture (new Rect (Screen.width * 0.76f, Screen.height * 0.070f, Screen.width * 0.23f, Screen.height * 0.06f), lion);
				
			}
			GUI.DrawTexture (new Rect (Screen.width * 0.715f, Screen.height * 0.006f, Screen.width * 0.275f, Screen.height * 0.06f), message);

			// The only way out of the brief; after this, the branch below re-enables input on its
			// next pass.
			if (GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.905f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [6])) {
				missionStatement = false;
			}
			// Each scene block draws the same set of labels: the objective in the bottom bar, the
			// reward beside it, the remaining time, a short objective in the top box and, except
			// for scene 2, "/" plus the target count.
			if (Application.loadedLevel == 2) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 2 Deer", guiSkin.customStyles [5]);
				// Reads Reward directly, which equals rewardpaisay because Start copied it there.
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + Reward, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 2 Dears", guiSkin.customStyles [5]);
				
			}

			if (Application.loadedLevel == 3) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Deer", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 3 Dears", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 4) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Beers", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 3 Beers", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 5) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 5 running Deers", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 5 Deers", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 6) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 4 Wolves", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 4 Wolves", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 7) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 10 Running Deers", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 10 Deers", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 8) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Beers by HeadShot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.74f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 3 Beers by HeadShot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 9) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Deers by Headshot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.73f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 3 Deers by Headshot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 10) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 4 wolves by Headshot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.73f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 4 wolves by Headshot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 11) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 5 Deers by HeadShot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.73f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 5 Deers by HeadShot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
			if (Application.loadedLevel == 12) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * 0.935f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 10 Deers by Headshot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.5f, Screen.height * 0.935f, Screen.width * 0.0f, Screen.height * 0.0f), "" + rewardpaisay, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.81f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), "" + timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.73f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 10 Deers by HeadShot", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0.0f, Screen.height * 0.0f), "/" + hunt_num, guiSkin.customStyles [5]);
			}
		}

		// Play phase: this branch runs the objective label, the fail and clear checks, and the
		// pause menu, in that order on each pass.
		if (missionStatement == false) {

			// While not paused, the short objective is redrawn and input re-enabled each pass;
			// this is what hands control back after the brief closes.
			if (isPause == false) {
				GUI.DrawTexture (new Rect (Screen.width * 0.715f, Screen.height * 0.006f, Screen.width * 0.275f, Screen.height * 0.06f), message);

				if (Application.loadedLevel == 2) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 2 Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 3) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 3 Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 4) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 3 Beers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 5) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 5 Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 6) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 4 Wolves ", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 7) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt 10 Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 8) {
					GUI.Label (new Rect (Screen.width * 0.74f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt  by HeadShot ", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 9) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 10) {
					GUI.Label (new Rect (Screen.width * 0.73f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 11) {
					GUI.Label (new Rect (Screen.width * 0.73f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 12) {
					GUI.Label (new Rect (Screen.width * 0.73f, Screen.height * 0.015f, Screen.width * 0.0f, Screen.height * 0.0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
				}
				Pause_button = true;
				fpinputcontroller.enabled = true;

			}
			// && binds tighter than ||, so this is (not all targets hunted and time at or below 0)
			// or the destination was touched. With want_to_hunt 3, enemycount 2 and myTimer 0 the
			// level fails; with enemycount 3 and myTimer 0 it does not.
			if (enemycount != want_to_hunt && timerClass.myTimer <= 0 || Destination_check.touched == true) {
				fail = true;
			}
			// Any of the three fail sources builds the fail screen; input, sound and the timer are
			// switched off on every pass while it shows.
			if (fail == true || attckedfailed == true || Hit_Body.hunt_ho_gaya == true) {
				Pause_button = false;
				AudioListener.volume = 0;
				fpinputcontroller.enabled = false;
				timer.enabled = false;

				
				// Eases toward the target once per GUI pass. With a fixed step of 0.02, t is 0.4,
				// so bg_move goes 0.1, 0.26, 0.356 and movetexture 0.2, 0.12, 0.072, settling
				// within a few passes.
				bg_move = Mathf.Lerp (bg_move, 0.5f, Time.fixedDeltaTime * 20);
				movetexture = Mathf.Lerp (movetexture, 0, Time.fixedDeltaTime * 20);
				GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width, Screen.height), failDialogue);
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 0.08f), upbar);
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.925f, Screen.width * 1.0f, Screen.height * 0.08f), downbar);
				// Shows the ad once for this fail screen; deathads stays false afterwards, so it
				// is not requested again.
				if(deathads == true){
					uni.ShowUnityAdd();
					deathads = false;
				}
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.000f, Screen.width * 1.0f, Screen.height * 0.08f), upbar);
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.925f, Screen.width * 1.0f, Screen.height * 0.08f), downbar);
				// The top-bar figure is read from PlayerPrefs on every pass, so it shows the saved
				// total, which a fail leaves unchanged.
				GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.035f, Screen.width * 0.5f, Screen.height * 0.5f), "" + PlayerPrefs.GetInt ("Total Paisay"), guiSkin.customStyles [5]);
				GUI.DrawTexture (new Rect (Screen.width * movetexture, Screen.height * 0.25f, Screen.width * 0.45f, Screen.height * 0.5f), results);
				GUI.DrawTexture (new Rect (Screen.width * bg_move, Screen.height * 0.45f, Screen.width * 0.45f, Screen.height * 0.1f), huntfail);
				// A failed hunt shows 0 as the reward earned.
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * 0.4f, Screen.width * 0.0f, Screen.height * 0.0f), "0", guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * 0.65f, Screen.width * 0.0f, Screen.height * 0.0f), "" + PlayerPrefs.GetInt ("Total Paisay"), guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.25f + Screen.width * movetexture, Screen.height * 0.495f, Screen.width * 0.5f, Screen.height * 0.5f), "" + Hit_Body.tagcount, guiSkin.customStyles [5]);
				// Retry: Load starts the loading indicator before the same scene index is
				// reloaded, and this object is scheduled for destruction one second later.
				if (GUI.Button (new Rect (Screen.width * 0.600f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [2])) {
					StartCoroutine (Load ());
					Application.LoadLevel (Application.loadedLevel);

					Destroy (this.gameObject, 1f);
				}
				// Menu: shows the loading indicator and loads scene index 0.
				if (GUI.Button (new Rect (Screen.width * 0.2f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [3])) {
					StartCoroutine (Load ());
					Application.LoadLevel (0);

				}
			}
			// Success test; with want_to_hunt 3, enemycount 3 and myTimer 12 it holds, and Delay
			// sets clear one second later. It holds on every pass, so Delay is queued repeatedly,
			// which only sets clear again.
			if (enemycount == want_to_hunt && timerClass.myTimer >= 0) {
				Invoke ("Delay", 1);
			}
			// Clear handler: runs on every pass once clear is set, which is why the total update
			// below sits behind amountcheck.
			if (clear == true) {
				// Scene n from 2 to 11 marks key "Mission" followed by n-1 as done; scene 12
				// writes the same key as scene 11.
				if (Application.loadedLevel == 2) {
					PlayerPrefs.SetInt ("Mission1", 1);
				}
				if (Application.loadedLevel == 3) {
					PlayerPrefs.SetInt ("Mission2", 1);
				}
				if (Application.loadedLevel == 4) {
					PlayerPrefs.SetInt ("Mission3", 1);
				}
				if (Application.loadedLevel == 5) {
					PlayerPrefs.SetInt ("Mission4", 1);
				}
				if (Application.loadedLevel == 6) {
					PlayerPrefs.SetInt ("Mission5", 1);
				}
				if (Application.loadedLevel == 7) {
					PlayerPrefs.SetInt ("Mission6", 1);
				}
				if (Application.loadedLevel == 8) {
					PlayerPrefs.SetInt ("Mission7", 1);
				}
				if (Application.loadedLevel == 9) {
					PlayerPrefs.SetInt ("Mission8", 1);
				}
				if (Application.loadedLevel == 10) {
					PlayerPrefs.SetInt ("Mission9", 1);
				}
				if (Application.loadedLevel == 11) {
					PlayerPrefs.SetInt ("Mission10", 1);
				}
				if (Application.loadedLevel == 12) {
					PlayerPrefs.SetInt ("Mission10", 1);
				}
				timer.enabled = false;
				// Stores this level's reward under its own key on each pass; the value is the same
				// every time, so the repeated write changes nothing.
				PlayerPrefs.SetInt ("Reward Paisay", rewardpaisay);
				PlayerPrefs.Save ();
				// Adds the reward once: with 500 saved and rewardpaisay 200, 700 is written, then
				// amountcheck is cleared so later passes do not add 200 again.
				if(amountcheck == true){
					total_lakshmi = PlayerPrefs.GetInt ("Total Paisay") + rewardpaisay;
					PlayerPrefs.SetInt ("Total Paisay", total_lakshmi);
					PlayerPrefs.Save ();
				}
				amountcheck = false;
				// Freezes play for the result screen: no pause button, no sound, no movement or
				// gun, timer stopped, and the static radar and crosshair flags set.
				Pause_button = false;
				AudioListener.volume = 0;
				fcontroller.enabled = false;
				fpinputcontroller.enabled = false;

				gunhandle.enabled = false;
				isRedarShowing = true;
				timer.enabled = false;
				isHideCrossOver = true;
					
					GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), ClearDialogue);
					GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.000f, Screen.width * 1.0f, Screen.height * 0.08f), upbar);
					GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.925f, Screen.width * 1.0f, Screen.height * 0.08f), downbar);
					// On a clear the ad is shown only in scenes 7 to 12, and only once because
					// deathads is then cleared.
					if(deathads == true){

						if (Application.loadedLevel == 7 || Application.loadedLevel == 8 || Application.loadedLevel == 9 || Application.loadedLevel
							== 10 || Application.loadedLevel == 11 || Application.loadedLevel == 12) {
							uni.ShowUnityAdd ();
							deathads = false;
						}
					}
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.035f, Screen.width * 0.5f, Screen.height * 0.5f), "" + PlayerPrefs.GetInt ("Total Paisay"), guiSkin.customStyles [5]);
					bg_move = Mathf.Lerp (bg_move, 0.5f, Time.fixedDeltaTime * 20);
					movetexture = Mathf.Lerp (movetexture, 0, Time.fixedDeltaTime * 20);
					GUI.DrawTexture (new Rect (Screen.width * movetexture, Screen.height * 0.25f, Screen.width * 0.45f, Screen.height * 0.5f), results);
					// These labels add movetexture to their x position so they slide in with the
					// results panel; the total below does not move.
					GUI.Label (new Rect (Screen.width * 0.25f + Screen.width * movetexture, Screen.height * 0.400f, Screen.width * 0.5f, Screen.height * 0.5f), "" + rewardpaisay, guiSkin.customStyles [5]);
					GUI.Label (new Rect (Screen.width * 0.25f + Screen.width * movetexture, Screen.height * 0.490f, Screen.width * 0.5f, Screen.height * 0.5f), "" + Hit_Body.tagcount, guiSkin.customStyles [5]);
					GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * 0.65f, Screen.width * 0.5f, Screen.height * 0.5f), "" + PlayerPrefs.GetInt ("Total Paisay"), guiSkin.customStyles [5]);
					GUI.DrawTexture (new Rect (Screen.width * bg_move, Screen.height * 0.45f, Screen.width * 0.45f, Screen.height * 0.1f), huntcomp);
					// Replay this level: indicator, then reload of the current scene index.
					if (GUI.Button (new Rect (Screen.width * 0.425f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [2])) {
						StartCoroutine (Load ());
						Application.LoadLevel (Application.loadedLevel);

					}
					if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [3])) {
						StartCoroutine (Load ());
						Application.LoadLevel (0);
					}
					// Loads scene index 1 and schedules this object's destruction after half a
					// second.
					if (GUI.Button (new Rect (Screen.width * 0.800f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [4])) {
						StartCoroutine (Load ());
						Application.LoadLevel (1);

						Destroy (this.gameObject, 0.5f);
					}
				
			}
			// The pause button, or the Escape key, is only live when Pause_button is true, which
			// the brief and both result screens keep false.
			if (Pause_button == true) {
				if (GUI.Button (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 0.05f, Screen.height * 0.1f), "", guiSkin.customStyles [0]) || Input.GetKeyDown (KeyCode.Escape)) {
					// Pausing switches off the same systems the clear screen does, and Resume
					// below turns them all back on.
					Pause_button = false;
					isPause = true;
					AudioListener.volume = 0;
					fcontroller.enabled = false;
					fpinputcontroller.enabled = false;
					gunhandle.enabled = false;
					isRedarShowing = true;
					timer.enabled = false;
				}
				
			}
			// Pause screen: drawn every pass while isPause is true, with a longer objective text
			// per scene.
			if (isPause == true) {
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.080f, Screen.width, Screen.height * 0.85f), pauseDialogue);
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 0.08f), upbar);
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.925f, Screen.width * 1.0f, Screen.height * 0.08f), downbar);
				// Shows one ad per pause; Resume resets deathads, so the next pause shows one
				// again.
				if(deathads == true){
					uni.ShowUnityAdd();
					deathads = false;
				}
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.000f, Screen.width * 1.0f, Screen.height * 0.08f), upbar);
				GUI.DrawTexture (new Rect (Screen.width * 0.000f, Screen.height * 0.925f, Screen.width * 1.0f, Screen.height * 0.08f), downbar);
				GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.035f, Screen.width * 0.5f, Screen.height * 0.5f), "" + PlayerPrefs.GetInt ("Total Paisay"), guiSkin.customStyles [5]);
				GUI.DrawTexture (new Rect (Screen.width * 0.715f, Screen.height * 0.006f, Screen.width * 0.275f, Screen.height * 0.06f), message);
				if (Application.loadedLevel == 2) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 2 Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 3) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 4) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Beers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 5) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 5 running Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 6) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 4 Wolves", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 7) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 10 Running Deers", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 8) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Beers by HeadShot", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 9) {
					GUI.Label (new Rect (Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 3 Deers by HeadShot", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 10) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), " Hunt 4 wolves by Headshot by Headshot", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 11) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 5 Deers by Headshot", guiSkin.customStyles [5]);
				}
				if (Application.loadedLevel == 12) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 10 Deers by Headshot", guiSkin.customStyles [5]);
				}
				// Resume undoes the pause state: sound, movement, the gun, radar and timer come
				// back, and deathads is reset.
				if (GUI.Button (new Rect (Screen.width * 0.800f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [1])) {
					deathads = true;
					isPause = false;
					Pause_button = true;
					AudioListener.volume = 1;

					fcontroller.enabled = true;
					fpinputcontroller.enabled = true;
					gunhandle.enabled = true;
					isRedarShowing = false;
					timer.enabled = true;
					
				}
				// Restart and menu from the pause screen load the scene directly without starting
				// Load, so no loading indicator is shown.
				if (GUI.Button (new Rect (Screen.width * 0.425f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [2])) {
					Application.LoadLevel (Application.loadedLevel);
				}
				if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), "", guiSkin.customStyles [3])) {
					Application.LoadLevel (0);
				}
			}
		}
	}

	/// <summary>
	/// Scheduled by the success test; setting clear opens the result screen and saves progress on
	/// the next GUI pass.
	/// </summary>
	void Delay() {
		clear = true;
	}
	void Hide_Indicate() {
		indicate = false;
	}
	public bool bloodshow = false;
	/// <summary>
	/// Scheduled half a second after an attack flag is seen; it turns on the full-screen blood
	/// overlay.
	/// </summary>
	void blood() {
		bloodshow = true;
	}
	/// <summary>
	/// Scheduled one second after the blood overlay appears; attckedfailed then counts as a fail in
	/// the play phase.
	/// </summary>
	void Health(){
		attckedfailed = true;
	}
	void Level_loaddelay() {
		Application.LoadLevel (Application.loadedLevel);
	}
	void menu_Load() {
		Application.LoadLevel (0);
	}
	public int count = 0;
	void scorecounter() {
	}

	/// <summary>
	/// Starts the platform's large activity indicator so a spinner shows while the following
	/// Application.LoadLevel runs; the zero-second wait lets the coroutine end on a later frame.
	/// </summary>
	IEnumerator Load()
	{
		Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		yield return new WaitForSeconds (0);
	}
}
