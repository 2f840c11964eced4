using UnityEngine;
using Xunit;

public class CreatorTests
{
	[Fact]
	public void ShowMakesTheWindowOnceAndHideDestroysItWhenAsked()
	{
		Scene.Load();
		UI_Rate_Creator rateCreator = Scene.rateCreator;
		rateCreator.Show(null);
		UI_Rate first = UI_Rate.instance;
		// A second Show reuses the window instead of making another child.
		rateCreator.Show(null);
		Assert.Equal(1, rateCreator.transform.childCount);
		Assert.Equal("UI_Rate", rateCreator.transform.GetChild(0).name);
		Assert.True(first.gameObject.active);

		// The rate creator has willDestroy set, so Hide removes the child and clears the instance.
		rateCreator.Hide(null);
		Assert.Equal(0, rateCreator.transform.childCount);
		Assert.Null(UI_Rate.instance);
		rateCreator.Show(null);
		Assert.NotSame(first, UI_Rate.instance);

		// The setting creator keeps its window as a hidden child.
		Scene.settingCreator.Show(null);
		Scene.settingCreator.Hide(null);
		Assert.False(UI_Setting.instance.gameObject.active);
		Assert.Equal(1, Scene.settingCreator.transform.childCount);
	}

	[Fact]
	public void AChildNamedLikeThePrefabIsReused()
	{
		Scene.Load();
		// An inactive child named like the prefab must be picked up and shown, not loaded again.
		GameObject child = new GameObject("UI_Warnning");
		child.active = false;
		UI_Warnning window = child.AddComponent<UI_Warnning>();
		window.uiAnimationCtrl = child.AddComponent<UI_AnimationCtrl>();
		child.transform.parent = Scene.warnningCreator.transform;

		Scene.warnningCreator.Show(null);
		Assert.Same(window, UI_Warnning.instance);
		Assert.True(child.active);
		Assert.Equal(1, Scene.warnningCreator.transform.childCount);
	}

	[Fact]
	public void ButtonCallsReachTheWindowAndNothingHappensWithoutOne()
	{
		Scene.Load();
		UI_VipWindow_Creator vipCreator = Scene.vipWindowCreator;
		// With no window made yet, none of these calls may throw or create one.
		vipCreator.Hide(null);
		vipCreator.EnableButtons();
		Scene.missionRelateCreator.RetryMission();
		Scene.missionRelateCreator.GiveUpMission();
		Assert.Equal(0, vipCreator.transform.childCount);

		vipCreator.Show(null);
		vipCreator.DisableButtons();
		Assert.False(UI_VipWindow.instance.buttons[0].isEnabled);
		vipCreator.EnableButtons();
		Assert.True(UI_VipWindow.instance.buttons[0].isEnabled);
	}

	[Fact]
	public void RetryAndGiveUpCloseTheWindowAndTellTheGameController()
	{
		Scene.Load();
		UI_MissionRelate_Creator creator = Scene.missionRelateCreator;
		creator.Show(null);
		// Retry both hides the window and sets the game controller's state.
		creator.RetryMission();
		Assert.False(UI_MissionRelate.instance.gameObject.active);
		Assert.Equal(GameCtrlState.RetryMission, GameCtrl.GetInstance().gameCtrlEntity.state);

		creator.Show(null);
		creator.GiveUpMission();
		Assert.False(UI_MissionRelate.instance.gameObject.active);
		Assert.Equal(GameCtrlState.GiveUpMission, GameCtrl.GetInstance().gameCtrlEntity.state);
	}
}
