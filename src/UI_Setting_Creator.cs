/*
 * Supplies the UI_Setting window under this object and forwards calls to it. Init activates this
 * host. If the singleton is empty, it adopts a child named UI_Setting or creates one from
 * UIPrefab/UI_Setting. Show runs Init first, while Hide and the button calls do nothing without an
 * instance.
 */
using UnityEngine;

public class UI_Setting_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	
	private string prefabName = "UI_Setting";
	
	#region mono

	#endregion
	
	#region UIBase

	//静态变量，线程锁
	private static object _lock = new object();
	
	/// <summary>
	/// Only names are compared. A matching child without a UI_Setting component leaves the instance
	/// null and blocks creation.
	/// </summary>
	public void Init()
	{
		lock(_lock)
		{
			//打开界面组件
			gameObject.active = true;
			//Singleton
			if (MonoInstance<UI_Setting>.instance == null)
			{
				bool isFindPrefab = false;
				for (int i = 0; i < transform.childCount; i++)
				{
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						isFindPrefab = true;
						//singleton fill
						MonoInstance<UI_Setting>.instance = transform.GetChild(i).GetComponent<UI_Setting>();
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
		MonoInstance<UI_Setting>.instance.Show(param);
	}
	
	public void Hide(object param)
	{
		if (MonoInstance<UI_Setting>.instance != null)
		{
			MonoInstance<UI_Setting>.instance.Hide(param);
		}
			
		// When destruction is requested, AnimationOutFinished runs right after Hide and before
		// destroyUI, instead of waiting on an animation.
		if (creator.willDestroy)
		{
			if (MonoInstance<UI_Setting>.instance != null)
			{
				MonoInstance<UI_Setting>.instance.AnimationOutFinished();
			}
			creator.destroyUI();
		}
		gameObject.active = true;
	}
	
	#endregion
	
	
	#region button events
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_Setting>.instance != null)
		{
			MonoInstance<UI_Setting>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_Setting>.instance != null)
		{
			MonoInstance<UI_Setting>.instance.DisableButtons();
		}
	}
	#endregion
}
