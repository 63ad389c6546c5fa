using UnityEngine;

/// <summary>
/// Set when the lion attacks the player; GamePlay then shows the blood overlay and fails the
/// level. GamePlay.Start resets it. The attack logic is not in this code.
/// </summary>
public class Attack_Lion : MonoBehaviour {

	public static bool isDrawBloodTexture;
}
