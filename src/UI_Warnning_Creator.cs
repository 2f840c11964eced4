/*
 * Supplies the UI_Warnning window under this object and forwards calls to it. Init activates the
 * host. If the singleton is unset, it uses a child named UI_Warnning or creates one from
 * UIPrefab/UI_Warnning. Show calls Init first, while the other methods skip a null instance.
 */
using UnityEngine;

public class UI_Warnning_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	
	private string prefabName = "UI_Warnning";
	
	#region mono

	#endregion
	
	#region UIBase

	//静态变量，线程锁
	private static object _lock = new object();
	
	/// <summary>
	/// Picks the first child whose name matches. If that child has no UI_Warnning component, the
	/// instance stays null and nothing is created.
	/// </summary>
	public void Init()
	{
		lock(_lock)
		{
			//打开界面组件
			gameObject.active = true;
			//Singleton
			if (MonoInstance<UI_Warnning>.instance == null)
			{
				bool isFindPrefab = false;
				for (int i = 0; i < transform.childCount; i++)
				{
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						isFindPrefab = true;
						//singleton fill
						MonoInstance<UI_Warnning>.instance = transform.GetChild(i).GetComponent<UI_Warnning>();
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
		MonoInstance<UI_Warnning>.instance.Show(param);
	}
	
	public void Hide(object param)
	{
		if (MonoInstance<UI_Warnning>.instance != null)
		{
			MonoInstance<UI_Warnning>.instance.Hide(param);
		}
			
		// When willDestroy is set, AnimationOutFinished runs directly on the window before
		// destroyUI; the host object remains active afterwards.
		if (creator.willDestroy)
		{
			if (MonoInstance<UI_Warnning>.instance != null)
			{
				MonoInstance<UI_Warnning>.instance.AnimationOutFinished();
			}
			creator.destroyUI();
		}
		gameObject.active = true;
	}
	
	#endregion
	
	
	#region button events
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_Warnning>.instance != null)
		{
			MonoInstance<UI_Warnning>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_Warnning>.instance != null)
		{
			MonoInstance<UI_Warnning>.instance.DisableButtons();
		}
	}
	#endregion
}
