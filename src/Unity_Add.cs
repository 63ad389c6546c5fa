/*
 * Initializes Unity Ads with the inspector id at Start. ShowUnityAdd shows an ad only when one is
 * ready, and otherwise does nothing.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Unity_Add : MonoBehaviour
{
    public string unityAdId;

    public void Start()
    {
        Advertisement.Initialize(unityAdId);
    }

    void Update()
    {
    }

    public void ShowUnityAdd()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
            Debug.Log("Add displayed");
        }
    }
}
