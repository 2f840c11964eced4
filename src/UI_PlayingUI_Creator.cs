using UnityEngine;

/// <summary>
/// Opens the playing HUD prefab on demand and forwards calls to the single UI_PlayingUI instance.
/// </summary>
public class UI_PlayingUI_Creator : MonoBehaviour
{
	public UICreator creator = new UICreator();
	
	private string prefabName = "UI_PlayingUI";
	
	/// <summary>
	/// An existing child named UI_PlayingUI is reused, and the prefab loads only when none is found.
	/// </summary>
	public void Init()
	{
		gameObject.active = true;
		if (MonoInstance<UI_PlayingUI>.instance == null)
		{
			for (int i = 0; i < transform.childCount; i++)
			{
				if (transform.GetChild(i).name.Equals(prefabName))
				{
					MonoInstance<UI_PlayingUI>.instance = transform.GetChild(i).GetComponent<UI_PlayingUI>();
					return;
				}
			}
			creator.createUI(transform, "UIPrefab/" + prefabName);
		}
	}
	
	public void Show(object param)
	{
		Init();
		MonoInstance<UI_PlayingUI>.instance.Show(param);
	}
	
	public void ShowUICommon()
	{
		if (MonoInstance<UI_PlayingUI>.instance != null)
		{
			MonoInstance<UI_PlayingUI>.instance.ShowUICommon();
		}
	}
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_PlayingUI>.instance != null)
		{
			MonoInstance<UI_PlayingUI>.instance.EnableButtons();
		}
	}
}
