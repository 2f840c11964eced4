/*
 * Holds the environment AudioSource and returns the shared MonoInstance singleton.
 */
using UnityEngine;
public class AudioSceneCtrl : MonoInstance<AudioSceneCtrl>
{
	public AudioSource envAudio;

	public AudioSceneCtrl GetInstance()
	{
		return MonoInstance<AudioSceneCtrl>.instance;
	}
}
