using UnityEngine;

/// <summary>
/// Kills in this level, read by GamePlay and timerClass. The shooting logic that counts them is
/// not in this code.
/// </summary>
public class Hunt_Counter : MonoBehaviour {

	public static int enemycount;

	void Start () {
		enemycount = 0;
	}
}
