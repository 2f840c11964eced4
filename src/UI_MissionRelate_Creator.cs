/*
 * Supplies the UI_MissionRelate window under this object and forwards calls to it. Init activates
 * this host. If the window singleton is unset, Init adopts a child named UI_MissionRelate as the
 * instance, or builds one from UIPrefab/UI_MissionRelate when no such child exists. Show always
 * runs Init first. Hide, the button calls and the mission calls do nothing while the instance is
 * null.
 */
using UnityEngine;

public class UI_MissionRelate_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	
	private string prefabName = "UI_MissionRelate";
	
	#region mono

	#endregion
	
	#region UIBase

	//静态变量，线程锁
	private static object _lock = new object();
	
	/// <summary>
	/// Matches children only by name and stops at the first match. If that child has no
	/// UI_MissionRelate component, the instance ends up null and no new window is created.
	/// </summary>
	public void Init()
	{
		lock(_lock)
		{
			//打开界面组件
			gameObject.active = true;
			//Singleton
			if (MonoInstance<UI_MissionRelate>.instance == null)
			{
				bool isFindPrefab = false;
				for (int i = 0; i < transform.childCount; i++)
				{
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						isFindPrefab = true;
						//singleton fill
						MonoInstance<UI_MissionRelate>.instance = transform.GetChild(i).GetComponent<UI_MissionRelate>();
						break;
					}
				}
				if (!isFindPrefab)
				{
					creator.createUI(transform,"UIPrefab/"+prefabName);
				}
			}
		}
	}
	
	public void Show(object param)
	{
		Init();
		MonoInstance<UI_MissionRelate>.instance.Show(param);
	}
	
	public void Hide(object param)
	{
		if (MonoInstance<UI_MissionRelate>.instance != null)
		{
			MonoInstance<UI_MissionRelate>.instance.Hide(param);
		}
			
		// Destroys the window only when the creator's willDestroy flag is set; the host stays
		// active either way.
		if (creator.willDestroy)
		{
			creator.destroyUI();
		}
		gameObject.active = true;
	}
	
	#endregion
	
	
	#region button events
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_MissionRelate>.instance != null)
		{
			MonoInstance<UI_MissionRelate>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_MissionRelate>.instance != null)
		{
			MonoInstance<UI_MissionRelate>.instance.DisableButtons();
		}
	}
	#endregion
	
	#region UI_MissionRelate
	/// <summary>
	/// Mission actions are ignored when no window instance exists.
	/// </summary>
	public void RetryMission()
	{
		if (MonoInstance<UI_MissionRelate>.instance != null)
		{
			MonoInstance<UI_MissionRelate>.instance.RetryMission();
		}
	}
	
	public void GiveUpMission()
	{
		if (MonoInstance<UI_MissionRelate>.instance != null)
		{
			MonoInstance<UI_MissionRelate>.instance.GiveUpMission();
		}
	}
	#endregion
}
