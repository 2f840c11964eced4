/*
 * Runs the full-screen map window. Show pauses the game, brings up the shared coin/gem, blood and
 * back bars, shows the map and backpack sub-controls, enables input and starts an alpha animation
 * with AnimationOutFinished as its callback. That callback returns the mini map to hint mode and
 * deactivates the window. Hide reverses Show: it disables buttons, restores time scale, and hides
 * the sub-controls and shared bars. The store and back buttons close the map by sending
 * UMM_Map_Hide through UI_Manage instead of calling Hide directly.
 */
using UnityEngine;
using System.Collections;

public class UI_Map : MonoInstance<UI_Map>, UIBase
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UI_Map_MapCtrl uiMapCtrl;
	public UI_Map_BackPackCtrl uiBackPackCtrl;
	public UIButton buttonStore;
	
	/// <summary>
	/// Caller window taken from the Show parameter; a null parameter keeps the previous value.
	/// </summary>
	private UIWindows whichCallMe;
	
	/// <summary>
	/// Ensures localScale is reset to 1 only on the first Show.
	/// </summary>
	private bool hasSetScale = false;
	
	public ScreenAdaptorRoot screenAdaptorRoot;
	
	private int beforeDepth;
	#region mono
	
	/// <summary>
	/// Set by EnableButtons and DisableButtons; Update returns early while it is false.
	/// </summary>
	private bool buttonEnable = true;
	
	private void Start() 
	{
		UIEventListener.Get(buttonStore.gameObject).onClick = ButtonOnClicked;
	}

	private void Update()
	{
		if (!buttonEnable)
		{
			return;
		}
	}
	
	#endregion
	
	#region UIBase
	
	public void Show(object param)
	{
		if (!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		// Pauses gameplay while the map is open; Hide undoes this with RecoverTimeScale, so each
		// Show must be paired with a Hide.
		GameCtrl.SetTimeScale(0);
		
		gameObject.SetActiveRecursively(true);
		
		if (param != null)
		{
			// The parameter must be a boxed int or a boxed UIWindows; any other boxed type makes
			// the unboxing cast throw InvalidCastException.
			whichCallMe = (UIWindows)((int)param);
		}
			
		ShowUICommon();
		uiMapCtrl.Show();
		uiBackPackCtrl.Show(PackWindow.Blood, this);
		
		EnableButtons();
		
		uiAnimationCtrl.Show(UIAnimationType.Alpha, null, AnimationOutFinished);
		
		// A full-screen ad is requested only after the tutorial has been played and when the value
		// since the last one is at least 60.
		if (GameDataSave.HasPlayedTutorial
		    && AndroidUnityInteract.GetShowFullScreenLastTimeDuration() >= 60)
		{
			StartCoroutine(WaitingToShowAds());
		}
	}
	
	/// <summary>
	/// Waits by realtimeSinceStartup instead of Time.time because Show has just set the time scale
	/// to 0. It yields one frame at a time until 0.1 s of real time has passed.
	/// </summary>
	IEnumerator WaitingToShowAds()
	{
		float startTime = Time.realtimeSinceStartup;
		while (Time.realtimeSinceStartup - startTime < 0.1f)
		{
			yield return null;
		}
		
		AndroidUnityInteract.showFullScreenSmall();
	}
	
	/// <summary>
	/// Each shared bar reports its clicks to CommonButtonClicked; Hide removes the same three
	/// types.
	/// </summary>
	public void ShowUICommon()
	{
		UI_Manage.GetInstance().uiCommon.Show(UICommonType.Coin_Gem, CommonButtonClicked);
		UI_Manage.GetInstance().uiCommon.Show(UICommonType.Blood, CommonButtonClicked);
		UI_Manage.GetInstance().uiCommon.Show(UICommonType.Back, CommonButtonClicked);
	}

	public void Hide(object param)
	{
		DisableButtons();
		GameCtrl.RecoverTimeScale();
		uiBackPackCtrl.Hide();
		uiMapCtrl.Hide();
		
		UI_Manage.GetInstance().uiCommon.Hide(UICommonType.Coin_Gem);
		UI_Manage.GetInstance().uiCommon.Hide(UICommonType.Blood);
		UI_Manage.GetInstance().uiCommon.Hide(UICommonType.Back);
		
		uiAnimationCtrl.Hide(false);
	}
	
	/// <summary>
	/// Undoes the FullScreenMap state that the map control's Show set on the mini map, then
	/// switches off this whole hierarchy; Show switches it back on.
	/// </summary>
	public void AnimationOutFinished()
	{
		MiniMapCtrl.Instance.Show(MiniMapState.MiniMapWithHints);
		
		gameObject.SetActiveRecursively(false);
	}
	#endregion
	
	#region button events
	
	public void EnableButtons()
	{
		UI_Manage.GetInstance().uiCommon.EnableButtons();
		buttonEnable = true;
		uiMapCtrl.EnableButtons();
		uiBackPackCtrl.EnableButtons();
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		uiMapCtrl.DisableButtons();
		uiBackPackCtrl.DisableButtons();
	}
	
	/// <summary>
	/// On devices flagged as very bad, the store is refused with a NotSupport hint and nothing else
	/// happens. Otherwise the map is hidden first, then the shop opens on Clothes with UIMap as the
	/// caller.
	/// </summary>
	void ButtonOnClicked(GameObject button)
	{
		if (button == buttonStore.gameObject)
		{
			if (GameSystemSetting.IsVeryBadPhone())
			{
				UI_Manage.GetInstance().uiCommon.uiWordHints.PlayDisappearAni(MyString.NotSupport);
				return;
			}

			AudioController.GetInstance().PlaySound(AudioName.ui_button_normal, 1);
			
			UI_Manage.GetInstance().HandleMessage(UI_Manage_Message.UMM_Map_Hide, null);
			UI_Manage.GetInstance().HandleMessage(UI_Manage_Message.UMM_Shop_Show, 
				new ShopParam(ShopWindow.Clothes, UIWindows.UIMap, null));
		}
	}
	
	
	/// <summary>
	/// The gem and gold add buttons open the store for that currency with UIMap as the caller,
	/// without hiding the map.
	/// </summary>
	public void CommonButtonClicked(UICommonButtons button)
	{
		switch (button)
		{
		case UICommonButtons.GemAdd:
			UI_Manage.GetInstance().HandleMessage(UI_Manage_Message.UMM_Store_Show, 
				new StoreParam(PriceType.Gem, UIWindows.UIMap));
			break;
		case UICommonButtons.GoldAdd:
			UI_Manage.GetInstance().HandleMessage(UI_Manage_Message.UMM_Store_Show, 
				new StoreParam(PriceType.Gold, UIWindows.UIMap));
			break;
		case UICommonButtons.Back:
			// Back closes the map, restores the in-game HUD bars and buttons, and switches from
			// the main music to the environment sound.
			UI_Manage.GetInstance().HandleMessage(UI_Manage_Message.UMM_Map_Hide, null);
			UI_Manage.GetInstance().uiPlayingUICreator.ShowUICommon();
			UI_Manage.GetInstance().uiPlayingUICreator.EnableButtons();

			AudioController.GetInstance().ClearMusic(AudioName.music_main);
			AudioController.GetInstance().PlaySound(AudioName.env, 1);
		
			// Skipped once the tutorial is done or when no GameCtrl exists. An unfinished map
			// tutorial gets the back press as a state-machine message; a finished one has its word
			// list restored.
			if (GameDataSave.HasPlayedTutorial == false && GameCtrl.GetInstance() != null)
			{
				if (GameDataSave.TutorialMapFinshed == false)
				{
					// 发送事件
					MessageDispatcher.Instance.DispatchMsg(-1, 
						GameCtrl.GetInstance().gameCtrlEntity.ID(), 
						FSMMessageType.ClickedMapBack);
				}
				else
				{
					UI_Manage.GetInstance().uiCommon.uiTutorial.RecoverWordsList();
				}
			}
			
			break;
		}
	}
	#endregion
	
	public void IsTouchingMap()
	{
		uiMapCtrl.HideAnimalSkinHints();
	}
	
	/// <summary>
	/// Lifts a button above other panels by giving it its own UIPanel at depth 22. Each later step
	/// destroys the panel that the previous step added, so the steps must run in enum order.
	/// </summary>
	public void SetTutorialStep(UIMapTutorialStep tutorialStep)
	{
		switch (tutorialStep)
		{
		case UIMapTutorialStep.Step_ClickUseBlood:
			screenAdaptorRoot.Adjust();
			// Only the first backpack entry is used, so uiMapList needs at least one element.
			uiBackPackCtrl.uiMapList[0].objectButtonUse.SetActiveRecursively(true);
			UIPanel panel = uiBackPackCtrl.uiMapList[0].objectButtonUse.AddComponent<UIPanel>();
			panel.depth = 22;
			panel.SetDirty();
			break;
		case UIMapTutorialStep.Step_ClickBack:
			uiBackPackCtrl.uiMapList[0].objectButtonUse.SetActiveRecursively(true);
			panel = uiBackPackCtrl.uiMapList[0].objectButtonUse.GetComponent<UIPanel>();
			Destroy(panel);
			
			gameObject.GetComponent<UIPanel>().SetDirty();
			
			UIButton button = UI_Manage.GetInstance().uiCommon.uiBackMoneyBlood.buttonBack;
			panel = button.gameObject.AddComponent<UIPanel>();
			panel.depth = 22;
			panel.SetDirty();
			// Switching the back button off and on reruns its enable logic after the new panel has
			// been attached.
			button.gameObject.SetActiveRecursively(false);
			button.gameObject.SetActiveRecursively(true);
			UI_Manage.GetInstance().uiCommon.uiBackMoneyBlood.gameObject.GetComponent<UIPanel>().SetDirty();
			gameObject.GetComponent<UIPanel>().SetDirty();
			break;
		case UIMapTutorialStep.Step_Recoiver:
			// Removes the panel that Step_ClickBack added to the back button, then refreshes both
			// parent panels.
			panel = UI_Manage.GetInstance().uiCommon.uiBackMoneyBlood.buttonBack.gameObject.GetComponent<UIPanel>();
			Destroy(panel);
			UI_Manage.GetInstance().uiCommon.uiBackMoneyBlood.GetComponent<UIPanel>().SetDirty();
			gameObject.GetComponent<UIPanel>().SetDirty();
			break;
		}
	}
}

public enum UIMapTutorialStep
{
	Step_ClickUseBlood,
	Step_ClickBack,
	Step_Recoiver
}
