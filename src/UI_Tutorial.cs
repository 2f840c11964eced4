/*
 * Holds objectWordsList and reactivates it, subtree included, on RecoverWordsList.
 */
using UnityEngine;

public class UI_Tutorial : MonoBehaviour
{
	public GameObject objectWordsList;

	public void RecoverWordsList()
	{
		objectWordsList.SetActiveRecursively(true);
	}
}
