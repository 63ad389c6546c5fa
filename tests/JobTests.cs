/*
 * Drives the host's scenes through each job a player meets, by sending host commands and reading
 * the last frame's recorded draws, PlayerPrefs and component flags. A wait is given in seconds and
 * runs one frame per 0.02 s, so a wait of 0.9 runs 45 frames. Tap clicks the middle of a button
 * drawn in the last frame, so a button can only be tapped once a frame has drawn it.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test a job, through the scenes as the host builds them.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void Briefing_ShowsTheTaskWithInputOff_AndStartMovesToPlay ()
	{
		// Open builds the level and runs one frame, so the briefing is already drawn and player
		// input is still off before any tap.
		Program.Open (2);
		Assert.True (Drawn ("texture missionDialogue"));
		Assert.True (Drawn ("label Hunt 2 Deer"));
		Assert.False (Drawn ("button pause"));
		Assert.False (Find<FPSInputController> ().enabled);

		Tap ("start");
		Do ("wait 0.02");
		Assert.False (GamePlay.missionStatement);
		Assert.False (Drawn ("texture missionDialogue"));
		Assert.True (Drawn ("button pause"));
		Assert.True (Find<FPSInputController> ().enabled);
	}

	[Fact]
	public void Countdown_RunsFromTheLevelTimeAsMinutesAndSeconds_AndStopsWhilePaused ()
	{
		Play (2);
		// 2.5 s at 0.02 s a frame is 125 frames, and 60 minus 2.5 leaves 57.5, shown as 00:57.
		Do ("wait 2.5");
		Assert.Equal ("00:57", timerClass.textTime);
		Assert.True (Drawn ("label 00:57"));

		// Escape pauses in its own frame, so the five seconds that follow leave the timer at 57.5,
		// checked to one decimal.
		Do ("key Escape", "wait 5");
		Assert.Equal (57.5f, timerClass.myTimer, 1);
	}

	[Fact]
	public void Cleared_ShowsSuccessASecondLater_UnlocksTheNextLevelAndCreditsTheRewardOnce ()
	{
		// Level 2's reward is 100 * (2 - 1) = 100, so 500 becomes 600.
		PlayerPrefs.SetInt ("Total Paisay", 500);
		Play (2);
		// Level 2 wants two kills, and the clear dialog shows between 0.9 and 1.1 s after the
		// target is met.
		Do ("set Hunt_Counter.enemycount 2", "wait 0.9");
		Assert.False (Drawn ("texture ClearDialogue"));

		Do ("wait 0.2");
		Assert.True (Drawn ("texture ClearDialogue"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Mission1"));
		Assert.Equal (600, PlayerPrefs.GetInt ("Total Paisay"));

		// Two more seconds on the clear screen must not credit the reward a second time.
		Do ("wait 2");
		Assert.Equal (600, PlayerPrefs.GetInt ("Total Paisay"));
	}

	[Fact]
	public void Failed_WhenTimeRunsOutShortOfTheTarget_UnlocksAndCreditsNothing ()
	{
		Play (3);
		// Level 3 wants three kills, so two leaves it short when the 60 s run out, between 59.9
		// and 60.1 s.
		Do ("set Hunt_Counter.enemycount 2", "wait 59.9");
		Assert.False (Drawn ("texture failDialogue"));

		Do ("wait 0.2");
		Assert.True (Drawn ("texture failDialogue"));
		Assert.False (Find<timerClass> ().enabled);
		Assert.Equal (0, PlayerPrefs.GetInt ("Mission2"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Total Paisay"));
	}

	[Fact]
	public void Pause_SwitchesPlayOff_AndResumeBringsBackTimerControlsAndGun ()
	{
		Play (2);
		Do ("key Escape");
		Assert.True (Drawn ("texture pauseDialogue"));
		Assert.False (Find<timerClass> ().enabled);
		Assert.False (Find<GunHanddle> ().enabled);

		Tap ("resume");
		Assert.False (Find<GamePlay> ().isPause);
		Assert.True (Find<timerClass> ().enabled);
		Assert.True (Find<FPSController> ().enabled);
		Assert.True (Find<FPSInputController> ().enabled);
		Assert.True (Find<GunHanddle> ().enabled);

		// One more frame draws the pause button again, so that it can be tapped.
		Do ("wait 0.02");
		Tap ("pause");
		Assert.True (Find<GamePlay> ().isPause);
	}

	[Fact]
	public void Map_OpensUnlockedMissions_ScrollsToItsEdge_AndGoesBack ()
	{
		Program.Open (1);
		Tap ("locked_deer");
		Assert.Equal (1, Application.loadedLevel);
		Tap ("deer");
		Assert.Equal (2, Application.loadedLevel);

		PlayerPrefs.SetInt ("Mission1", 1);
		Program.Open (1);
		// With Mission1 set, the second deer button opens level 3.
		Tap ("deer", 1);
		Assert.Equal (3, Application.loadedLevel);

		Program.Open (1);
		// The swipe moves the background by its x delta, and the larger swipe stops at the
		// content's edge, 2560 px to the left.
		Do ("swipe -500", "wait 0.02");
		Assert.Equal ("texture bg [-500,0 1280x720]", GUI.draws [0]);
		Do ("swipe -5000", "wait 0.02");
		Assert.Equal ("texture bg [-2560,0 1280x720]", GUI.draws [0]);

		Tap ("back");
		Assert.Equal (0, Application.loadedLevel);
	}

	[Fact]
	public void Screenshot_ZWritesANumberedFile ()
	{
		File.Delete ("ScreenShot-640X1136-0.png");
		File.Delete ("ScreenShot-640X1136-1.png");
		Program.Open (1);
		// Each Z press writes the next numbered file, starting from 0.
		Do ("key Z");
		Assert.True (File.Exists ("ScreenShot-640X1136-0.png"));
		Assert.False (File.Exists ("ScreenShot-640X1136-1.png"));
		Do ("key Z");
		Assert.True (File.Exists ("ScreenShot-640X1136-1.png"));
	}

	[Fact]
	public void Camera_IsKeptAndStandsAtItsPresetAfterALevelLoad ()
	{
		Program.Open (2);
		cam_pos cam = Find<cam_pos> ();
		cam.transform.position = new Vector3 (9, 9, 9);
		cam.transform.rotation = new Quaternion (1, 0, 0, 0);

		// The camera survives the load and is put back at the preset that Program.Open gave it.
		Program.Open (3);
		Assert.Same (cam, Find<cam_pos> ());
		Assert.Equal ("(0.0, 1.8, -6.0)", cam.transform.position.ToString ());
		Assert.Equal ("(0.00, 0.38, 0.00, 0.92)", cam.transform.rotation.ToString ());
	}

	[Fact]
	public void UnityAd_ShowsOnceOnTheFailScreen_AndNotWithoutAnId ()
	{
		Play (2);
		Do ("set Destination_check.touched true", "wait 1");
		Assert.Single (log.ToString ().Split ('\n'), l => l.StartsWith ("Unity ad shown for 1000000"));

		// With an empty id, Advertisement.IsReady is false, so the second fail screen logs no ad
		// and the log still holds only one.
		Program.unityAdId = "";
		Play (2);
		Do ("set Destination_check.touched true", "wait 1");
		Assert.True (Drawn ("texture failDialogue"));
		Assert.Single (log.ToString ().Split ('\n'), l => l.StartsWith ("Unity ad shown"));
	}

	[Fact]
	public void AdTestScreen_EachButtonMakesItsCall ()
	{
		Program.OpenTestScreen ();
		// Each Tap runs a frame, so every button is drawn again before the next tap.
		Tap ("Unity Add");
		Assert.Contains ("Unity ad shown for 1000000", log.ToString ());
		Tap ("Interstitial");
		Assert.Contains ("AdMob interstitial shown", log.ToString ());
		Tap ("Hide Banner");
		Assert.Contains ("AdMob banner hidden", log.ToString ());
	}
}
