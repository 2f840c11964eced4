using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MapTests
{
	UI_Manage uiManage;
	UI_Map map;
	UI_BackMoneyBlood bar;

	void OpenMap(int systemMemorySize = 2048, bool hasPlayedTutorial = true)
	{
		Scene.Load(systemMemorySize);
		// The flag is set before the first frame and before Show, since the map reads it when
		// opening.
		GameDataSave.HasPlayedTutorial = hasPlayedTutorial;
		// This frame runs Start, which wires the bar buttons; the frame after Show lets the map
		// finish opening.
		Engine.Frame();
		uiManage = UI_Manage.GetInstance();
		map = uiManage.uiMap;
		bar = uiManage.uiCommon.uiBackMoneyBlood;
		map.Show((int)UIWindows.UIMap);
		Engine.Frame();
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Engine.Frame();
		}
	}

	[Fact]
	public void ShowPausesAndShowsTheMapWithItsParts()
	{
		OpenMap();
		Assert.Equal(0, Time.timeScale);
		Assert.Same(map, UI_Map.instance);
		Assert.True(bar.objectCoinGem.active && bar.objectBlood.active && bar.buttonBack.gameObject.active);
		Assert.Equal(MiniMapState.FullScreenMap, MiniMapCtrl.Instance.state);
		Assert.Same(MiniMapCtrl.Instance.GetRenderTexture(), map.uiMapCtrl.mapTexture.mainTexture);
		Assert.Equal(new Rect(0, 0, 1, 1), map.uiMapCtrl.mapTexture.uvRect);
		Assert.True(map.uiMapCtrl.uiMapMissionDescribe.gameObject.active && map.uiMapCtrl.uiIconCtrl.gameObject.active);
		Assert.False(map.uiMapCtrl.AnimalSkinMapObject.active);
		Assert.True(map.uiBackPackCtrl.gameObject.active);
		Assert.Equal(PackWindow.Blood, map.uiBackPackCtrl.packWindow);

		// The scale is reset on the first show only.
		map.transform.localScale = new Vector3(2, 2, 2);
		map.Show(null);
		Assert.Equal(new Vector3(2, 2, 2), map.transform.localScale);
	}

	[Fact]
	public void TheAdShowsAfterTheTutorialAndNotAgainWithinAMinute()
	{
		OpenMap(hasPlayedTutorial: false);
		// During the tutorial the ad never shows, so the duration stays at its float.MaxValue
		// sentinel.
		Frames(5);
		Assert.Equal(float.MaxValue, AndroidUnityInteract.GetShowFullScreenLastTimeDuration());

		OpenMap();
		// The ad is not shown at once on Show, but within three frames.
		Assert.Equal(float.MaxValue, AndroidUnityInteract.GetShowFullScreenLastTimeDuration());
		Frames(3);
		Assert.InRange(AndroidUnityInteract.GetShowFullScreenLastTimeDuration(), 0, 0.05f);

		// Reopening within a minute shows no new ad, so the duration keeps counting from the first
		// one.
		map.Hide(null);
		map.Show(null);
		Frames(10);
		Assert.InRange(AndroidUnityInteract.GetShowFullScreenLastTimeDuration(), 0.3f, 1);
	}

	[Fact]
	public void HideMessageClosesTheMapAndRestoresTime()
	{
		OpenMap();
		uiManage.HandleMessage(UI_Manage_Message.UMM_Map_Hide, null);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(MiniMapState.MiniMapWithHints, MiniMapCtrl.Instance.state);
		Assert.False(map.gameObject.active || map.uiBackPackCtrl.gameObject.active || map.uiMapCtrl.gameObject.active);
		Assert.False(bar.objectCoinGem.active || bar.objectBlood.active || bar.buttonBack.gameObject.active);
		Assert.Equal(0, map.uiMapCtrl.uiIconCtrl.transform.childCount);
	}

	[Fact]
	public void StoreButtonOpensTheShopOnClothes()
	{
		OpenMap();
		Scene.Click(map.buttonStore);
		Assert.False(map.gameObject.active);
		Assert.True(uiManage.uiShop.gameObject.active);
		Assert.Equal(ShopWindow.Clothes, uiManage.uiShop.shopWindow);
		Assert.Equal(UIWindows.UIMap, uiManage.uiShop.whichCallMe);
		// A normal click plays the button sound; the bad-phone path below does not.
		Assert.True(AudioController.GetInstance().audioSources[(int)AudioName.ui_button_normal].isPlaying);
	}

	[Fact]
	public void StoreButtonOnAVeryBadPhoneOnlyShowsTheHint()
	{
		// On 512 MB the store is refused with a hint that hides itself within 70 frames.
		OpenMap(512);
		Scene.Click(map.buttonStore);
		UI_WordHints hints = uiManage.uiCommon.uiWordHints;
		Assert.Equal(MyString.NotSupport, hints.lWords.text);
		Assert.True(map.gameObject.active && hints.gameObject.active);
		Assert.False(uiManage.uiShop.gameObject.active);
		Assert.False(AudioController.GetInstance().audioSources[(int)AudioName.ui_button_normal].isPlaying);
		Frames(70);
		Assert.False(hints.gameObject.active);
	}

	[Fact]
	public void AddButtonsOpenTheStoreOnTheirCurrency()
	{
		OpenMap();
		Scene.Click(bar.buttonGemAdd);
		Assert.Equal(PriceType.Gem, uiManage.uiStore.priceType);
		Scene.Click(bar.buttonGoldAdd);
		Assert.Equal(PriceType.Gold, uiManage.uiStore.priceType);
		Assert.Equal(UIWindows.UIMap, uiManage.uiStore.whichCallMe);
		Assert.True(uiManage.uiStore.gameObject.active);
	}

	[Fact]
	public void BackReturnsToTheHud()
	{
		OpenMap();
		AudioSource music = AudioController.GetInstance().audioSources[(int)AudioName.music_main];
		music.Play();
		// Buttons disabled here must come back enabled after back.
		UI_PlayingUI.instance.DisableButtons();
		Scene.Click(bar.buttonBack);
		Assert.False(map.gameObject.active);
		Assert.True(bar.objectCoinGem.active && bar.objectBlood.active);
		Assert.False(bar.buttonBack.gameObject.active);
		Assert.True(UI_PlayingUI.instance.buttons[0].isEnabled);
		// Back stops the main music and plays the environment sound.
		Assert.False(music.isPlaying);
		Assert.True(AudioController.GetInstance().audioSources[(int)AudioName.env].isPlaying);
		// Outside the tutorial, back does not mark the tutorial's map step as finished.
		Assert.False(GameDataSave.TutorialMapFinshed);

		// The HUD's bars call nothing back.
		Scene.Click(bar.buttonGemAdd);
		Assert.False(uiManage.uiStore.gameObject.active);
	}

	[Fact]
	public void BackInTheTutorialFinishesTheMapStepThenRestoresTheWords()
	{
		OpenMap(hasPlayedTutorial: false);
		GameObject words = uiManage.uiCommon.uiTutorial.objectWordsList;
		Scene.Click(bar.buttonBack);
		Assert.True(GameDataSave.TutorialMapFinshed);
		// The first back in the tutorial finishes the step but keeps the words hidden until the
		// next back.
		Assert.False(words.active);

		map.Show(null);
		Engine.Frame();
		Scene.Click(bar.buttonBack);
		Assert.True(words.active);
	}

	[Fact]
	public void ItemHintsFollowTheSlotsAndATouchHidesThem()
	{
		OpenMap();
		UI_Map_MapCtrl mapCtrl = map.uiMapCtrl;
		Camera camera = MiniMapCtrl.Instance.mapCamera;
		UI_Map_BackPackItem bloodVial = map.uiBackPackCtrl.uiMapList[0];
		UI_Map_BackPackItem foxSkin = map.uiBackPackCtrl.uiMapList[1];

		Scene.Click(foxSkin);
		// Each slot shows its own text and moves both the circle and the minimap camera.
		Assert.Equal("狐狸皮可以在城镇外找到，或者是商店的宝箱里！", mapCtrl.lAnimalWords.text);
		Assert.Equal(new Vector3(167.1f, -42.5f, 0), mapCtrl.CircleObject.transform.localPosition);
		Assert.Equal(new Vector3(392.2872f, -449.5558f, 264.9563f), camera.transform.localPosition);

		Scene.Click(bloodVial);
		Assert.Equal("血瓶会从任何人处掉落，商店也会贩卖。", mapCtrl.lAnimalWords.text);
		// The blood vial has no circle but keeps the hint panel shown.
		Assert.False(mapCtrl.CircleObject.active);
		Assert.True(mapCtrl.AnimalSkinMapObject.active);

		Scene.Click(foxSkin);
		Assert.True(mapCtrl.CircleObject.active);
		mapCtrl.uiMapMove.gameObject.SendMessage("OnPress", true);
		Assert.False(mapCtrl.AnimalSkinMapObject.active);

		// While the map's buttons are disabled, slot clicks are ignored.
		map.DisableButtons();
		Scene.Click(foxSkin);
		Assert.False(mapCtrl.AnimalSkinMapObject.active);
	}

	[Fact]
	public void TutorialStepsLiftTheUseButtonThenTheBackButton()
	{
		OpenMap(hasPlayedTutorial: false);
		// Changed after opening, so the step's screen adaptation sees the new width.
		Screen.width = 480;
		GameObject buttonUse = map.uiBackPackCtrl.uiMapList[0].objectButtonUse;

		map.SetTutorialStep(UIMapTutorialStep.Step_ClickUseBlood);
		Assert.Equal(22, buttonUse.GetComponent<UIPanel>().depth);
		Assert.Equal(new Vector3(0.5f, 0.5f, 1), map.screenAdaptorRoot.transform.localScale);

		map.SetTutorialStep(UIMapTutorialStep.Step_ClickBack);
		// Each step removes the panel the previous step added.
		Assert.Null(buttonUse.GetComponent<UIPanel>());
		Assert.Equal(22, bar.buttonBack.GetComponent<UIPanel>().depth);

		map.SetTutorialStep(UIMapTutorialStep.Step_Recoiver);
		Assert.Null(bar.buttonBack.GetComponent<UIPanel>());
	}
}
