using System;
using UnityEngine;

/// <summary>
/// Plays a window's in and out animation. With no renderer an animation ends in the call that
/// starts it: Show calls inFinished and keeps outFinished, which Hide calls.
/// </summary>
public class UI_AnimationCtrl : MonoBehaviour
{
	private Action outFinished;

	public void Show(UIAnimationType type, Action inFinished, Action outFinished)
	{
		this.outFinished = outFinished;
		if (inFinished != null)
		{
			inFinished();
		}
	}

	public void Hide(bool immediately)
	{
		if (outFinished != null)
		{
			outFinished();
		}
	}
}

public enum UIAnimationType
{
	Alpha
}
