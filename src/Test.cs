/*
 * Draws three debug buttons at fixed pixel positions with IMGUI, which show a Unity ad, show an
 * interstitial, or hide the banner.
 */
using UnityEngine;

public class Test : MonoBehaviour
{
    public Unity_Add un;
    public AdmobMIRETRA ban;
    public AdmobMIRETRA_Interstitial inter;
    // Use this for initialization
    void Start()
    {
        
    }// Update is called once per frame
    void Update()
    {
     
       
    }
    void OnGUI()
    {
        // The rects are in raw pixels and are not scaled, so all three buttons sit along the top
        // edge. Each reference must be assigned in the inspector.
        if (GUI.Button(new Rect(100, 10, 150, 150), "Unity Add"))
        {
            un.ShowUnityAdd();
        }
        if (GUI.Button(new Rect(400, 10, 150, 150), "Interstitial"))
        {
            inter.showInterstitial();
        }
        if (GUI.Button(new Rect(700, 10, 150, 150), "Hide Banner"))
        {
            ban.hideBanner();
        }
    }
}
