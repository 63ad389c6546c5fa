/*
 * Checks the rules the jobs rest on: each flag that fails a hunt, the unlock key each cleared
 * level writes, and that a retry or next level starts from reset statics. The flags are static
 * fields set through the host's set command, so they outlive a scene load until some Start clears
 * them.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on: fail sources, unlock keys, and levels opening clean.</summary>
public class RuleTests : GameTest
{
	[Theory]
	[InlineData ("Destination_check.touched")]
	[InlineData ("Hit_Body.hunt_ho_gaya")]
	public void Fail_FromTheDestinationOrHitBodyFlag (string flag)
	{
		Play (2);
		Do ("set " + flag + " true", "wait 0.02");
		Assert.True (Drawn ("texture failDialogue"));
	}

	[Theory]
	[InlineData (2, "Animal_attack.isDrawBloodTexture")]
	[InlineData (8, "Attack_Lion.isDrawBloodTexture")]
	public void Fail_FromAnAttack_ShowsBloodThenFailsAboutASecondLater (int level, string flag)
	{
		Play (level);
		// The blood overlay shows between 0.4 and 0.6 s after the attack flag, and the fail dialog
		// follows about a second later.
		Do ("set " + flag + " true", "wait 0.4");
		Assert.False (Drawn ("texture BloodTexture"));

		Do ("wait 0.2");
		Assert.True (Drawn ("texture BloodTexture"));
		Assert.False (Drawn ("texture failDialogue"));

		Do ("wait 1");
		Assert.True (Drawn ("texture failDialogue"));
	}

	[Theory]
	[InlineData (2, "Mission1")]
	[InlineData (3, "Mission2")]
	[InlineData (4, "Mission3")]
	[InlineData (5, "Mission4")]
	[InlineData (6, "Mission5")]
	[InlineData (7, "Mission6")]
	[InlineData (8, "Mission7")]
	[InlineData (9, "Mission8")]
	[InlineData (10, "Mission9")]
	[InlineData (11, "Mission10")]
	[InlineData (12, "Mission10")]
	public void Cleared_WritesTheLevelsUnlockKey (int level, string key)
	{
		Play (level);
		// The kill count is set to the level's own target, read from the built GamePlay, and 1.1 s
		// covers the delay of about a second before the clear dialog.
		Do ("set Hunt_Counter.enemycount " + Find<GamePlay> ().want_to_hunt, "wait 1.1");
		Assert.True (Drawn ("texture ClearDialogue"));
		Assert.Equal (1, PlayerPrefs.GetInt (key));
	}

	[Fact]
	public void Retry_AfterAFail_OpensClean ()
	{
		Play (2);
		// All three fail flags are left set, so the retry must clear each of them or the new run
		// would fail at once.
		Do ("set Destination_check.touched true", "set Hit_Body.hunt_ho_gaya true", "set Animal_attack.isDrawBloodTexture true", "wait 2");
		Assert.True (Drawn ("texture failDialogue"));

		Tap ("retry");
		Assert.Contains ("Activity indicator started", log.ToString ());
		Do ("wait 0.02");
		Assert.True (Drawn ("texture missionDialogue"));
		Tap ("start");
		Do ("wait 2");
		Assert.False (Drawn ("texture failDialogue"));
		Assert.False (Drawn ("texture BloodTexture"));
		// The new run's timer counts down again from the full 60 s.
		Assert.Equal ("00:57", timerClass.textTime);
	}

	[Fact]
	public void NextLevel_AfterAClear_OpensClean ()
	{
		Play (2);
		Do ("set Hunt_Counter.enemycount 2", "wait 1.1");
		Tap ("next");
		Do ("wait 0.02");
		Assert.Equal (1, Application.loadedLevel);

		Tap ("deer", 1);
		Do ("wait 0.02");
		Tap ("start");
		// With the kill count reset to 0, 1.2 s of level 3 neither clears it nor writes Mission2.
		Do ("wait 1.2");
		Assert.Equal (3, Application.loadedLevel);
		Assert.Equal (0, Hunt_Counter.enemycount);
		Assert.False (Drawn ("texture ClearDialogue"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Mission2"));
	}
}
