/*
 * Supplies the UI_VipWindow window under this object and forwards calls to it. Init activates the
 * host. If the singleton is empty, it adopts a child named UI_VipWindow or builds one from
 * UIPrefab/UI_VipWindow. Show runs Init first, while Hide and the button calls tolerate a missing
 * instance.
 */
using UnityEngine;

public class UI_VipWindow_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	
	private string prefabName = "UI_VipWindow";
	
	#region mono

	#endregion
	
	#region UIBase

	//静态变量，线程锁
	private static object _lock = new object();
	
	/// <summary>
	/// Children are matched by name alone. A match lacking a UI_VipWindow component sets the
	/// instance to null and skips creation.
	/// </summary>
	public void Init()
	{
		lock(_lock)
		{
			//打开界面组件
			gameObject.active = true;
			//Singleton
			if (MonoInstance<UI_VipWindow>.instance == null)
			{
				bool isFindPrefab = false;
				for (int i = 0; i < transform.childCount; i++)
				{
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						isFindPrefab = true;
						//singleton fill
						MonoInstance<UI_VipWindow>.instance = transform.GetChild(i).GetComponent<UI_VipWindow>();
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
		MonoInstance<UI_VipWindow>.instance.Show(param);
	}
	
	public void Hide(object param)
	{
		if (MonoInstance<UI_VipWindow>.instance != null)
		{
			MonoInstance<UI_VipWindow>.instance.Hide(param);
		}
			
		// Runs AnimationOutFinished on the window before destroyUI, but only when willDestroy is
		// set and an instance exists.
		if (creator.willDestroy)
		{
			if (MonoInstance<UI_VipWindow>.instance != null)
			{
				MonoInstance<UI_VipWindow>.instance.AnimationOutFinished();
			}
			creator.destroyUI();
		}
		gameObject.active = true;
	}
	
	#endregion
	
	
	#region button events
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_VipWindow>.instance != null)
		{
			MonoInstance<UI_VipWindow>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_VipWindow>.instance != null)
		{
			MonoInstance<UI_VipWindow>.instance.DisableButtons();
		}
	}
	#endregion
}
