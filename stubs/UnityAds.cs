// A plain stand-in for the Unity Ads service.
namespace UnityEngine.Advertisements;

public static class Advertisement {
	public static int shown;

	public static bool IsReady () { return true; }

	public static void Show () {
		shown++;
		Debug.Log ("Ad shown");
	}
}
