using UnityEngine;

/// <summary>
/// Plays the game's sounds and music, each on its own AudioSource.
/// </summary>
public class AudioController : MonoInstance<AudioController>
{
	/// <summary>
	/// One source for each sound, in AudioName's order.
	/// </summary>
	public AudioSource[] audioSources;

	public static AudioController GetInstance()
	{
		return instance;
	}

	public void PlaySound(AudioName audioName, float volume)
	{
		audioSources[(int)audioName].volume = volume;
		audioSources[(int)audioName].Play();
	}

	public void ClearMusic(AudioName audioName)
	{
		audioSources[(int)audioName].Stop();
	}
}

public enum AudioName
{
	ui_button_normal,
	music_main,
	env
}
