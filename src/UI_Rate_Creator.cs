/*
 * Supplies the UI_Rate window under this object and forwards calls to it. Init activates this
 * host. If the singleton is unset, it adopts a child named UI_Rate or builds one from
 * UIPrefab/UI_Rate. Show runs Init first, while the other calls skip a null instance.
 */
using UnityEngine;

public class UI_Rate_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	
	private string prefabName = "UI_Rate";
	
	#region mono

	#endregion
	
	#region UIBase

	//静态变量，线程锁
	private static object _lock = new object();
	
	/// <summary>
	/// The first child whose name matches wins. A match without a UI_Rate component leaves the
	/// instance null and nothing is created.
	/// </summary>
	public void Init()
	{
		lock(_lock)
		{
			//打开界面组件
			gameObject.active = true;
			//Singleton
			if (MonoInstance<UI_Rate>.instance == null)
			{
				bool isFindPrefab = false;
				for (int i = 0; i < transform.childCount; i++)
				{
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						isFindPrefab = true;
						//singleton fill
						MonoInstance<UI_Rate>.instance = transform.GetChild(i).GetComponent<UI_Rate>();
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
		MonoInstance<UI_Rate>.instance.Show(param);
	}
	
	public void Hide(object param)
	{
		if (MonoInstance<UI_Rate>.instance != null)
		{
			MonoInstance<UI_Rate>.instance.Hide(param);
		}
			
		// Before destroying, calls AnimationOutFinished directly so the window's closing work runs
		// before destroyUI removes it.
		if (creator.willDestroy)
		{
			if (MonoInstance<UI_Rate>.instance != null)
			{
				MonoInstance<UI_Rate>.instance.AnimationOutFinished();
			}
			creator.destroyUI();
		}
		gameObject.active = true;
	}
	
	#endregion
	
	
	#region button events
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_Rate>.instance != null)
		{
			MonoInstance<UI_Rate>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_Rate>.instance != null)
		{
			MonoInstance<UI_Rate>.instance.DisableButtons();
		}
	}
	#endregion
}
