using UnityEngine;

public class GameSystemSetting
{
	/// <summary>
	/// A device with under 1024 MB of memory.
	/// </summary>
	public static bool IsVeryBadPhone()
	{
		return SystemInfo.systemMemorySize < 1024;
	}
}
