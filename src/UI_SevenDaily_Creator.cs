/*
 * Supplies the UI_SevenDaily window under this object and forwards calls to it. Init activates the
 * host. If the singleton is unset, it reuses a child named UI_SevenDaily or creates one from
 * UIPrefab/UI_SevenDaily. Show calls Init first, while the other methods skip a null instance.
 */
using UnityEngine;

public class UI_SevenDaily_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	
	private string prefabName = "UI_SevenDaily";
	
	#region mono

	#endregion
	
	#region UIBase

	//静态变量，线程锁
	private static object _lock = new object();
	
	/// <summary>
	/// Stops at the first child with a matching name. If that child lacks a UI_SevenDaily
	/// component, the instance remains null and no window is created.
	/// </summary>
	public void Init()
	{
		lock(_lock)
		{
			//打开界面组件
			gameObject.active = true;
			//Singleton
			if (MonoInstance<UI_SevenDaily>.instance == null)
			{
				bool isFindPrefab = false;
				for (int i = 0; i < transform.childCount; i++)
				{
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						isFindPrefab = true;
						//singleton fill
						MonoInstance<UI_SevenDaily>.instance = transform.GetChild(i).GetComponent<UI_SevenDaily>();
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
		MonoInstance<UI_SevenDaily>.instance.Show(param);
	}
	
	public void Hide(object param)
	{
		if (MonoInstance<UI_SevenDaily>.instance != null)
		{
			MonoInstance<UI_SevenDaily>.instance.Hide(param);
		}
			
		// With willDestroy set, the window's AnimationOutFinished is invoked directly and
		// destroyUI follows; the host is then set active again.
		if (creator.willDestroy)
		{
			if (MonoInstance<UI_SevenDaily>.instance != null)
			{
				MonoInstance<UI_SevenDaily>.instance.AnimationOutFinished();
			}
			creator.destroyUI();
		}
		gameObject.active = true;
	}
	
	#endregion
	
	
	#region button events
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_SevenDaily>.instance != null)
		{
			MonoInstance<UI_SevenDaily>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_SevenDaily>.instance != null)
		{
			MonoInstance<UI_SevenDaily>.instance.DisableButtons();
		}
	}
	#endregion
}
