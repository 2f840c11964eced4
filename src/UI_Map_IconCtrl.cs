using UnityEngine;

/// <summary>
/// The map's icon layer; the hint icons are its children.
/// </summary>
public class UI_Map_IconCtrl : MonoBehaviour
{
	public void Show()
	{
		gameObject.SetActiveRecursively(true);
	}

	public void DestroyAllHints()
	{
		for (int i = transform.childCount - 1; i >= 0; i--)
		{
			Destroy(transform.GetChild(i).gameObject);
		}
	}
}
