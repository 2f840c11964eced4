// Stand-in for NGUI, the UI library, which can't be had here: only the members that the game's
// scripts call. Nothing is drawn; touches arrive as the messages NGUI sends (OnClick, OnPress).
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public bool isEnabled = true;
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);

	public VoidDelegate onClick;

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		return listener != null ? listener : go.AddComponent<UIEventListener>();
	}

	private void OnClick()
	{
		if (onClick != null)
		{
			onClick(gameObject);
		}
	}
}

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
	public Rect uvRect;
}

/// <summary>
/// No renderer here, so SetDirty has nothing to redraw.
/// </summary>
public class UIPanel : MonoBehaviour
{
	public int depth;

	public void SetDirty()
	{
	}
}

public class TweenScale : MonoBehaviour
{
}
