using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The backpack beside the map. A click on a slot shows on the map where its item is found.
/// </summary>
public class UI_Map_BackPackCtrl : MonoBehaviour
{
	public List<UI_Map_BackPackItem> uiMapList;
	public PackWindow packWindow;

	private UI_Map uiMap;
	private bool buttonEnable = false;

	private void Start()
	{
		for (int i = 0; i < uiMapList.Count; i++)
		{
			UIEventListener.Get(uiMapList[i].gameObject).onClick = ItemOnClicked;
		}
	}

	public void Show(PackWindow window, UI_Map map)
	{
		packWindow = window;
		uiMap = map;
		gameObject.SetActiveRecursively(true);
	}

	public void Hide()
	{
		gameObject.SetActiveRecursively(false);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
	}

	public void DisableButtons()
	{
		buttonEnable = false;
	}

	void ItemOnClicked(GameObject item)
	{
		if (buttonEnable)
		{
			uiMap.uiMapCtrl.ShowAnimalSkinPos(item.GetComponent<UI_Map_BackPackItem>().animalSkinMapType);
		}
	}
}

public enum PackWindow
{
	Blood
}
