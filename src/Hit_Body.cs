using UnityEngine;

/// <summary>
/// hunt_ho_gaya fails the level in GamePlay; tagcount is shown on the result screens. The hit
/// logic that sets them is not in this code.
/// </summary>
public class Hit_Body : MonoBehaviour {

	public static bool hunt_ho_gaya;
	public static int tagcount;

	void Start () {
		hunt_ho_gaya = false;
		tagcount = 0;
	}
}
