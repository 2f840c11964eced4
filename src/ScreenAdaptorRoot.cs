using System;
using UnityEngine;

/// <summary>
/// Fits the UI root to the screen: the UI's design size, scaled to fit inside it.
/// </summary>
public class ScreenAdaptorRoot : MonoBehaviour
{
	public int designWidth = 960;
	public int designHeight = 640;

	public void Adjust()
	{
		float scale = Math.Min((float)Screen.width / designWidth, (float)Screen.height / designHeight);
		transform.localScale = new Vector3(scale, scale, 1);
	}
}
