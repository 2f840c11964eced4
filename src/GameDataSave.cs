using UnityEngine;

/// <summary>
/// The player's saved progress, kept in PlayerPrefs.
/// </summary>
public class GameDataSave
{
	public static bool HasPlayedTutorial
	{
		get { return PlayerPrefs.GetInt("HasPlayedTutorial") == 1; }
		set { PlayerPrefs.SetInt("HasPlayedTutorial", value ? 1 : 0); }
	}

	public static bool TutorialMapFinshed
	{
		get { return PlayerPrefs.GetInt("TutorialMapFinshed") == 1; }
		set { PlayerPrefs.SetInt("TutorialMapFinshed", value ? 1 : 0); }
	}
}
