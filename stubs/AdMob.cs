// Stand-ins for the AdMob components: no ad network is reached, each call only logs what it does.
using UnityEngine;

public class AdmobMIRETRA : MonoBehaviour
{
	public void hideBanner ()
	{
		Debug.Log ("AdMob banner hidden");
	}
}

public class AdmobMIRETRA_Interstitial : MonoBehaviour
{
	public void showInterstitial ()
	{
		Debug.Log ("AdMob interstitial shown");
	}
}
