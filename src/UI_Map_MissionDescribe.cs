/*
 * Shows the mission description panel by activating its whole subtree.
 */
using UnityEngine;

public class UI_Map_MissionDescribe : MonoBehaviour
{
	public void Show()
	{
		gameObject.SetActiveRecursively(true);
	}
}
