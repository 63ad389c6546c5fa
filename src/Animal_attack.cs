using UnityEngine;

/// <summary>
/// Set when an animal attacks the player; GamePlay then shows the blood overlay and fails the
/// level. GamePlay.Start resets it. The attack logic is not in this code.
/// </summary>
public class Animal_attack : MonoBehaviour {

	public static bool isDrawBloodTexture;
}
