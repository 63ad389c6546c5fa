using UnityEngine;

/// <summary>
/// Set when the player reaches the destination, which fails the level in GamePlay. The trigger
/// that sets it is not in this code.
/// </summary>
public class Destination_check : MonoBehaviour {

	public static bool touched;

	void Start () {
		touched = false;
	}
}
