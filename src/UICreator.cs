using UnityEngine;

/// <summary>
/// Makes a window from its prefab for a creator, and destroys it again.
/// </summary>
[System.Serializable]
public class UICreator
{
	public bool willDestroy = false;

	private GameObject ui;

	/// <summary>
	/// Instantiates the prefab at path under parent, named as the prefab so the creator finds it again.
	/// </summary>
	public void createUI(Transform parent, string path)
	{
		GameObject prefab = (GameObject)Resources.Load(path);
		ui = (GameObject)Object.Instantiate(prefab);
		ui.name = prefab.name;
		ui.transform.parent = parent;
	}

	public void destroyUI()
	{
		if (ui != null)
		{
			Object.Destroy(ui);
			ui = null;
		}
	}
}
