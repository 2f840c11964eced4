/*
 * Drives the scene through a scripted session and prints one line per check with Say: the map
 * during the tutorial steps and after them, each window creator shown and hidden, the mission
 * retry and give-up messages, lookups of positions, NPC lines, audio and cards, then a reload on a
 * 512 MB device. References taken before the reload belong to the first build.
 */
using System;
using UnityEngine;

/// <summary>
/// Plays Unity's part: loads the scene, runs frames and delivers a short session of touches that
/// reaches each job, printing what comes back.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Scene.Load();
		// A frame lets the scripts' Start methods run: UI_Manage's opens the HUD through
		// UI_PlayingUI_Creator, and UI_Common's hooks the bar buttons' clicks.
		Engine.Frame();
		UI_Manage uiManage = UI_Manage.GetInstance();
		UI_Map map = uiManage.uiMap;
		UI_Map_MapCtrl mapCtrl = map.uiMapCtrl;
		UI_BackMoneyBlood bar = uiManage.uiCommon.uiBackMoneyBlood;
		// Slot 0 is the blood vial, since BuildMap adds BloodVial before FoxSkin.
		GameObject buttonUse = map.uiBackPackCtrl.uiMapList[0].objectButtonUse;
		Say("HUD", "shown " + UI_PlayingUI.instance.gameObject.active);

		// In the tutorial.
		OpenMap(map);
		Say("map opens", "time scale " + Time.timeScale + ", minimap " + MiniMapCtrl.Instance.state
			+ ", draws its texture " + (mapCtrl.mapTexture.mainTexture == MiniMapCtrl.Instance.GetRenderTexture())
			+ ", back bar shown " + bar.buttonBack.gameObject.active + ", hint shown " + mapCtrl.AnimalSkinMapObject.active);
		map.SetTutorialStep(UIMapTutorialStep.Step_ClickUseBlood);
		Say("use blood", "use button's panel depth " + buttonUse.GetComponent<UIPanel>().depth);
		map.SetTutorialStep(UIMapTutorialStep.Step_ClickBack);
		Say("click back", "back button's panel depth " + bar.buttonBack.GetComponent<UIPanel>().depth
			+ ", use button still lifted " + (buttonUse.GetComponent<UIPanel>() != null));
		Scene.Click(bar.buttonBack);
		map.SetTutorialStep(UIMapTutorialStep.Step_Recoiver);
		// TutorialMapFinshed is set only by GameCtrlEntity on ClickedMapBack, and env is
		// audioSources[2] in AudioName's order.
		Say("back", "map shown " + map.gameObject.active + ", tutorial's map step finished " + GameDataSave.TutorialMapFinshed
			+ ", env playing " + AudioController.GetInstance().audioSources[(int)AudioName.env].isPlaying
			+ ", back button lifted " + (bar.buttonBack.GetComponent<UIPanel>() != null));
		OpenMap(map);
		Scene.Click(bar.buttonBack);
		Say("back again", "tutorial words shown " + uiManage.uiCommon.uiTutorial.objectWordsList.active);

		// After the tutorial.
		GameDataSave.HasPlayedTutorial = true;
		OpenMap(map);
		for (int i = 0; i < 5; i++)
		{
			Engine.Frame();
		}
		Say("ad", "seconds since the last full-screen ad " + AndroidUnityInteract.GetShowFullScreenLastTimeDuration());
		// The click reaches ItemOnClicked, which acts only once EnableButtons has set
		// buttonEnable.
		Scene.Click(map.uiBackPackCtrl.uiMapList[1]);
		Say("fox skin", mapCtrl.lAnimalWords.text + " circle at " + mapCtrl.CircleObject.transform.localPosition
			+ ", camera at " + MiniMapCtrl.Instance.mapCamera.transform.localPosition);
		Scene.Click(map.uiBackPackCtrl.uiMapList[0]);
		Say("blood vial", mapCtrl.lAnimalWords.text + " circle shown " + mapCtrl.CircleObject.active);
		// A press makes UI_Map_MapMove call IsTouchingMap on the shared UI_Map instance.
		mapCtrl.uiMapMove.gameObject.SendMessage("OnPress", true);
		Say("touch on the map", "hint shown " + mapCtrl.AnimalSkinMapObject.active);
		Scene.Click(bar.buttonGemAdd);
		// UI_Store.Show copies these two fields from its StoreParam.
		Say("gem add", "store on " + uiManage.uiStore.priceType + ", called by " + uiManage.uiStore.whichCallMe);
		Scene.Click(map.buttonStore);
		Say("store", "map shown " + map.gameObject.active + ", shop on " + uiManage.uiShop.shopWindow
			+ ", called by " + uiManage.uiShop.whichCallMe);
		OpenMap(map);
		uiManage.HandleMessage(UI_Manage_Message.UMM_Map_Hide, null);
		Say("map closes", "time scale " + Time.timeScale + ", minimap " + MiniMapCtrl.Instance.state + ", map shown " + map.gameObject.active);

		foreach (UIBase creator in new UIBase[] { Scene.rateCreator, Scene.settingCreator, Scene.sevenDailyCreator,
			Scene.vipWindowCreator, Scene.warnningCreator, Scene.missionRelateCreator })
		{
			Transform holder = ((MonoBehaviour)creator).transform;
			creator.Show(null);
			// Read before Hide, since a UI_WindowBase window deactivates inside its own Hide when
			// the animation ends at once.
			string shown = holder.GetChild(0).name + " shown " + holder.GetChild(0).gameObject.active;
			creator.Hide(null);
			Say(creator.GetType().Name, shown + "; hidden, windows kept " + holder.childCount);
		}
		Scene.missionRelateCreator.Show(null);
		// UI_MissionRelate hides, then dispatches to the entity GameCtrl.Awake registered, which
		// records the answer in state.
		Scene.missionRelateCreator.RetryMission();
		Say("retry", "game controller's state " + GameCtrl.GetInstance().gameCtrlEntity.state);
		Scene.missionRelateCreator.GiveUpMission();
		Say("give up", "game controller's state " + GameCtrl.GetInstance().gameCtrlEntity.state);

		MissionPosCtrl positions = MissionPosCtrl.GetInstance();
		// Town has no player or camera point and no position has type Cave, so these show what
		// lookups that find nothing return.
		Say("canyon", positions.GetMissionPosition(ScenePosType.Canyon).name + ", player point "
			+ (positions.GetMissionPlayerPos(ScenePosType.Town) != null) + " in town, cave " + (positions.GetMissionCamPos(ScenePosType.Cave) != null));
		Say("NPC line 1", PermanentNpcLineCtrl.GetInstance().GetPermanentNpcPosLine(1).listPos.Count + " stops");
		Say("scene audio", Scene.audioSceneCtrl.GetInstance().envAudio.name);
		// Card 1 was built at (0.3, 0, 0); this prints its position on a 2048 MB device.
		Say("cards", "on " + SystemInfo.systemMemorySize + " MB: " + Scene.cardForBadPhone.CardsForBadPhone[1].localPosition);
		Say("mission texts", MissionString.MissionMainTitle[2] + ": " + MissionString.GetLittleMissionMainDescribe(2, 0));

		// On a very bad phone.
		Scene.Load(512);
		Engine.Frame();
		// The reload rebuilt everything, so the map is fetched again; IsVeryBadPhone now holds, as
		// 512 < 1024.
		map = UI_Manage.GetInstance().uiMap;
		OpenMap(map);
		Scene.Click(map.buttonStore);
		Say("store on a bad phone", UI_Manage.GetInstance().uiCommon.uiWordHints.lWords.text + " map shown " + map.gameObject.active);
		Say("cards", "on " + SystemInfo.systemMemorySize + " MB: " + Scene.cardForBadPhone.CardsForBadPhone[1].localPosition);
	}

	static void OpenMap(UI_Map map)
	{
		// UIWindows.UIMap is 0; one frame passes before anything is read.
		map.Show((int)UIWindows.UIMap);
		Engine.Frame();
	}

	static void Say(string job, string what)
	{
		Console.WriteLine(job + ": " + what);
	}
}
