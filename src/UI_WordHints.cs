using System.Collections;
using UnityEngine;

/// <summary>
/// A short line of words that shows and disappears by itself.
/// </summary>
public class UI_WordHints : MonoBehaviour
{
	public UILabel lWords;
	public float showTime = 2f;

	public void PlayDisappearAni(string words)
	{
		gameObject.SetActiveRecursively(true);
		lWords.text = words;
		StartCoroutine(WaitingToDisappear());
	}

	/// <summary>
	/// Real time, as the game may be paused while the words show.
	/// </summary>
	IEnumerator WaitingToDisappear()
	{
		float startTime = Time.realtimeSinceStartup;
		while (Time.realtimeSinceStartup - startTime < showTime)
		{
			yield return null;
		}
		gameObject.SetActiveRecursively(false);
	}
}
