// Stand-in for the Android side's ad bridge, which can't be had here: no ad network; it keeps only
// when, in real time, the last full-screen ad was shown.
using UnityEngine;

public class AndroidUnityInteract
{
	internal static float? lastShown;

	/// <summary>
	/// Real-time seconds since the last full-screen ad; one never shown counts as long ago.
	/// </summary>
	public static float GetShowFullScreenLastTimeDuration()
	{
		return lastShown == null ? float.MaxValue : Time.realtimeSinceStartup - lastShown.Value;
	}

	public static void showFullScreenSmall()
	{
		lastShown = Time.realtimeSinceStartup;
	}
}
