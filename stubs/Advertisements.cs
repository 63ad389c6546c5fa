// Stand-in for Unity Ads (namespace UnityEngine.Advertisements): no ad network is reached. An ad is
// ready once initialized with a non-empty id, and showing one only logs it.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string gameId;

		public static void Initialize (string appId)
		{
			gameId = appId;
		}

		public static bool IsReady ()
		{
			return !string.IsNullOrEmpty (gameId);
		}

		public static void Show ()
		{
			Debug.Log ("Unity ad shown for " + gameId);
		}
	}
}
