/*
 * Keeps this object alive across scene loads, and after each level loads, moves it to the stored
 * position and rotation.
 */
using UnityEngine;

public class cam_pos : MonoBehaviour
{
    public Vector3 CamNextLocation;
    public Quaternion CamNextRotation;

    private void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void OnLevelWasLoaded()
    {
        transform.position = CamNextLocation;
        transform.rotation = CamNextRotation;
    }

    private void Update()
    {
    }
}
