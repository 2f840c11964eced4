/*
 * Builds the whole scene afresh on each Load: Engine.Reset, the device's memory and a 1280×720
 * screen, factories for the prefabs under UIPrefab/, then Build handed to Engine.Load. Build
 * creates each object as a named GameObject with its component, fills the fields the scripts read,
 * and hides the windows and bars that start closed. The static fields keep the objects Program and
 * the tests reach directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the editor would hold: the scene's objects with their scripts and wired fields, the prefabs
/// under UIPrefab/, and the device. The example and the tests load it.
/// </summary>
public static class Scene
{
	/// <summary>
	/// Filled in by Build, so these are valid only after Load and are replaced on each one.
	/// </summary>
	public static UI_Rate_Creator rateCreator;
	public static UI_Setting_Creator settingCreator;
	public static UI_SevenDaily_Creator sevenDailyCreator;
	public static UI_VipWindow_Creator vipWindowCreator;
	public static UI_Warnning_Creator warnningCreator;
	public static UI_MissionRelate_Creator missionRelateCreator;
	public static AudioSceneCtrl audioSceneCtrl;
	public static CardForBadPhone cardForBadPhone;

	/// <summary>
	/// Starts anew on a device with that much memory, and loads the scene.
	/// </summary>
	public static void Load(int systemMemorySize = 2048)
	{
		Engine.Reset();
		SystemInfo.systemMemorySize = systemMemorySize;
		// With ScreenAdaptorRoot's 960×640 design this screen gives a scale of min(1280/960,
		// 720/640) = min(1.333, 1.125) = 1.125.
		Screen.width = 1280;
		Screen.height = 720;
		// Each path ends in the window type's name, which Window<T> gives the object;
		// UICreator.createUI names the instance after the prefab, so UI_PlayingUI_Creator.Init can
		// match its child by that name.
		Resources.Register("UIPrefab/UI_Rate", Window<UI_Rate>);
		Resources.Register("UIPrefab/UI_Setting", Window<UI_Setting>);
		Resources.Register("UIPrefab/UI_SevenDaily", Window<UI_SevenDaily>);
		Resources.Register("UIPrefab/UI_VipWindow", Window<UI_VipWindow>);
		Resources.Register("UIPrefab/UI_Warnning", Window<UI_Warnning>);
		Resources.Register("UIPrefab/UI_MissionRelate", Window<UI_MissionRelate>);
		Resources.Register("UIPrefab/UI_PlayingUI", Window<UI_PlayingUI>);
		Engine.Load(Build);
	}

	/// <summary>
	/// A touch as NGUI delivers it.
	/// </summary>
	public static void Click(Component target)
	{
		// The onClick handlers are set in the Start methods of UI_Common and UI_Map_BackPackCtrl,
		// so a click counts only once those have run.
		target.gameObject.SendMessage("OnClick");
	}

	static void Build()
	{
		Add<GameCtrl>("GameCtrl", null);

		AudioController audioController = Add<AudioController>("AudioController", null);
		List<AudioSource> sources = new List<AudioSource>();
		// One source per AudioName in the enum's value order, so audioSources[(int)name] picks the
		// right one: env is index 2.
		foreach (string audioName in Enum.GetNames(typeof(AudioName)))
		{
			sources.Add(Add<AudioSource>(audioName, audioController.transform));
		}
		audioController.audioSources = sources.ToArray();

		MiniMapCtrl miniMap = Add<MiniMapCtrl>("MiniMap", null);
		miniMap.mapCamera = Add<Camera>("MiniMapCamera", miniMap.transform);
		miniMap.mapCamera.targetTexture = new RenderTexture();
		// Indexed by MiniMapState: MiniMapWithHints uses (0, -300, 0) with 40, FullScreenMap the
		// second position with 100.
		miniMap.camLocalPos = new Vector3[] { new Vector3(0, -300, 0), new Vector3(200, -449.5558f, 60) };
		miniMap.camFieldView = new float[] { 40, 100 };

		ScreenAdaptorRoot uiRoot = Add<ScreenAdaptorRoot>("UI Root", null);
		UI_Manage uiManage = Add<UI_Manage>("UI_Manage", uiRoot.transform);
		uiManage.uiCommon = BuildCommon(uiRoot.transform);
		uiManage.uiPlayingUICreator = Add<UI_PlayingUI_Creator>("UI_PlayingUI_Creator", uiRoot.transform);
		uiManage.uiMap = BuildMap(uiRoot);
		// The shop and store are built by Window<T> but placed in the scene hidden, not loaded by
		// path.
		uiManage.uiShop = Hidden(Window<UI_Shop>(), uiRoot.transform).GetComponent<UI_Shop>();
		uiManage.uiStore = Hidden(Window<UI_Store>(), uiRoot.transform).GetComponent<UI_Store>();

		rateCreator = Add<UI_Rate_Creator>("UI_Rate_Creator", uiRoot.transform);
		// Only the rate creator's UICreator is marked willDestroy.
		rateCreator.creator.willDestroy = true;
		settingCreator = Add<UI_Setting_Creator>("UI_Setting_Creator", uiRoot.transform);
		sevenDailyCreator = Add<UI_SevenDaily_Creator>("UI_SevenDaily_Creator", uiRoot.transform);
		vipWindowCreator = Add<UI_VipWindow_Creator>("UI_VipWindow_Creator", uiRoot.transform);
		warnningCreator = Add<UI_Warnning_Creator>("UI_Warnning_Creator", uiRoot.transform);
		missionRelateCreator = Add<UI_MissionRelate_Creator>("UI_MissionRelate_Creator", uiRoot.transform);

		MissionPosCtrl missionPosCtrl = Add<MissionPosCtrl>("MissionPosCtrl", null);
		// Two positions share type Canyon; Town gets no player or camera point, and no position
		// has type Cave.
		missionPosCtrl.listPosition = new List<MissionPosition>
		{
			Position("Canyon", ScenePosType.Canyon, missionPosCtrl.transform, true),
			Position("CanyonOtherSide", ScenePosType.Canyon, missionPosCtrl.transform, true),
			Position("Town", ScenePosType.Town, missionPosCtrl.transform, false)
		};

		PermanentNpcLineCtrl npcLines = Add<PermanentNpcLineCtrl>("PermanentNpcLines", null);
		// Line0 has two stops and Line1 three.
		npcLines.listLines = new List<PermanentNpcPosCtrl>
		{
			NpcLine("Line0", npcLines.transform, 2), NpcLine("Line1", npcLines.transform, 3)
		};

		audioSceneCtrl = Add<AudioSceneCtrl>("AudioScene", null);
		audioSceneCtrl.envAudio = audioSceneCtrl.gameObject.AddComponent<AudioSource>();

		cardForBadPhone = Add<CardForBadPhone>("Cards", null);
		cardForBadPhone.CardsForBadPhone = new List<Transform>();
		// Three cards at x = 0, 0.3 and 0.6, each scaled to 0.8 in x and y.
		for (int i = 0; i < 3; i++)
		{
			Transform card = Child("Card" + i, cardForBadPhone.transform).transform;
			card.localScale = new Vector3(0.8f, 0.8f, 1);
			card.localPosition = new Vector3(0.3f * i, 0, 0);
			cardForBadPhone.CardsForBadPhone.Add(card);
		}
	}

	/// <summary>
	/// Builds the word hints, tutorial words and bar with every part hidden, so only UI_Common.Show
	/// makes a bar visible; the bar gets its own UIPanel.
	/// </summary>
	static UI_Common BuildCommon(Transform parent)
	{
		UI_Common common = Add<UI_Common>("UI_Common", parent);
		common.uiWordHints = Add<UI_WordHints>("WordHints", common.transform);
		common.uiWordHints.lWords = Add<UILabel>("Words", common.uiWordHints.transform);
		common.uiWordHints.gameObject.SetActiveRecursively(false);
		common.uiTutorial = Add<UI_Tutorial>("Tutorial", common.transform);
		common.uiTutorial.objectWordsList = Hidden(new GameObject("WordsList"), common.uiTutorial.transform);

		UI_BackMoneyBlood bar = common.uiBackMoneyBlood = Add<UI_BackMoneyBlood>("BackMoneyBlood", common.transform);
		bar.gameObject.AddComponent<UIPanel>();
		bar.objectCoinGem = Child("CoinGem", bar.transform);
		bar.buttonGemAdd = Add<UIButton>("ButtonGemAdd", bar.objectCoinGem.transform);
		bar.buttonGoldAdd = Add<UIButton>("ButtonGoldAdd", bar.objectCoinGem.transform);
		bar.objectBlood = Child("Blood", bar.transform);
		bar.buttonBack = Add<UIButton>("ButtonBack", bar.transform);
		bar.objectCoinGem.SetActiveRecursively(false);
		bar.objectBlood.SetActiveRecursively(false);
		// The back button is hidden on its own object, the one UI_Common.Bar returns for
		// UICommonType.Back.
		bar.buttonBack.gameObject.SetActiveRecursively(false);
		return common;
	}

	/// <summary>
	/// Builds the map with two HintIcon children, the map texture, the hint object holding the
	/// circle and words, and the backpack slots; the map is hidden only at the end so the
	/// deactivation reaches every child.
	/// </summary>
	static UI_Map BuildMap(ScreenAdaptorRoot uiRoot)
	{
		UI_Map map = Add<UI_Map>("UI_Map", uiRoot.transform);
		map.gameObject.AddComponent<UIPanel>();
		map.uiAnimationCtrl = map.gameObject.AddComponent<UI_AnimationCtrl>();
		map.screenAdaptorRoot = uiRoot;
		map.buttonStore = Add<UIButton>("ButtonStore", map.transform);

		UI_Map_MapCtrl mapCtrl = map.uiMapCtrl = Add<UI_Map_MapCtrl>("MapCtrl", map.transform);
		mapCtrl.uiIconCtrl = Add<UI_Map_IconCtrl>("Icons", mapCtrl.transform);
		Child("HintIcon", mapCtrl.uiIconCtrl.transform);
		Child("HintIcon", mapCtrl.uiIconCtrl.transform);
		mapCtrl.uiMapMove = Add<UI_Map_MapMove>("MapMove", mapCtrl.transform);
		mapCtrl.mapTexture = Add<UITexture>("MapTexture", mapCtrl.transform);
		mapCtrl.uiMapMissionDescribe = Add<UI_Map_MissionDescribe>("MissionDescribe", mapCtrl.transform);
		mapCtrl.AnimalSkinMapObject = Child("AnimalSkinMap", mapCtrl.transform);
		mapCtrl.CircleScale = Add<TweenScale>("Circle", mapCtrl.AnimalSkinMapObject.transform);
		mapCtrl.CircleObject = mapCtrl.CircleScale.gameObject;
		mapCtrl.lAnimalWords = Add<UILabel>("Words", mapCtrl.AnimalSkinMapObject.transform);
		mapCtrl.WordsObject = mapCtrl.lAnimalWords.gameObject;

		UI_Map_BackPackCtrl backPack = map.uiBackPackCtrl = Add<UI_Map_BackPackCtrl>("BackPack", map.transform);
		backPack.uiMapList = new List<UI_Map_BackPackItem>();
		// This order sets the indexes Program uses: slot 0 holds BloodVial, slot 1 FoxSkin.
		foreach (AnimalSkinMapType item in new[] { AnimalSkinMapType.BloodVial, AnimalSkinMapType.FoxSkin })
		{
			UI_Map_BackPackItem slot = Add<UI_Map_BackPackItem>("Slot" + item, backPack.transform);
			slot.animalSkinMapType = item;
			slot.objectButtonUse = Child("ButtonUse", slot.transform);
			backPack.uiMapList.Add(slot);
		}
		Hidden(map.gameObject, uiRoot.transform);
		return map;
	}

	/// <summary>
	/// A window as its prefab holds it: the script, its animation and a button.
	/// </summary>
	static GameObject Window<T>() where T : UI_WindowBase<T>, new()
	{
		// Named after the type and without a parent, like a prefab; UI_WindowBase.SetButtons
		// toggles the one button put in buttons.
		T window = Add<T>(typeof(T).Name, null);
		window.uiAnimationCtrl = window.gameObject.AddComponent<UI_AnimationCtrl>();
		window.buttons = new UIButton[] { Add<UIButton>("Button", window.transform) };
		return window.gameObject;
	}

	static MissionPosition Position(string name, ScenePosType type, Transform parent, bool withPoints)
	{
		MissionPosition position = Add<MissionPosition>(name, parent);
		position.scenePosType = type;
		// Without points, PlayerTrans and CamereTrans are left unset.
		if (withPoints)
		{
			position.PlayerTrans = Child("Player", position.transform).transform;
			position.CamereTrans = Child("Camera", position.transform).transform;
		}
		return position;
	}

	static PermanentNpcPosCtrl NpcLine(string name, Transform parent, int stops)
	{
		PermanentNpcPosCtrl line = Add<PermanentNpcPosCtrl>(name, parent);
		line.listPos = new List<PermanentNpcPos>();
		for (int i = 0; i < stops; i++)
		{
			line.listPos.Add(Add<PermanentNpcPos>("Stop" + i, line.transform));
			// Stop i waits i, so Line1's stops wait 0, 1 and 2.
			line.listPos[i].WaitingTime = i;
		}
		return line;
	}

	static GameObject Hidden(GameObject gameObject, Transform parent)
	{
		// The parent is set first, then the object and its whole subtree are deactivated.
		gameObject.transform.parent = parent;
		gameObject.SetActiveRecursively(false);
		return gameObject;
	}

	static GameObject Child(string name, Transform parent)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.parent = parent;
		return gameObject;
	}

	static T Add<T>(string name, Transform parent) where T : Component, new()
	{
		// Every component built here gets its own new GameObject, named and parented by Child.
		return Child(name, parent).AddComponent<T>();
	}
}
