using UnityEngine;
using Xunit;

public class SceneTests
{
	[Fact]
	public void MissionPositionsTakeTheFirstMatch()
	{
		Scene.Load();
		MissionPosCtrl positions = MissionPosCtrl.GetInstance();
		MissionPosition canyon = positions.listPosition[0];
		// With two Canyon entries, the first in the list wins.
		Assert.Same(canyon.transform, positions.GetMissionPosition(ScenePosType.Canyon));
		Assert.Same(canyon.PlayerTrans, positions.GetMissionPlayerPos(ScenePosType.Canyon));
		Assert.Same(canyon.CamereTrans, positions.GetMissionCamPos(ScenePosType.Canyon));
		// A type with no entry, or an entry without that point, gives null.
		Assert.Null(positions.GetMissionPosition(ScenePosType.Cave));
		Assert.Null(positions.GetMissionCamPos(ScenePosType.Cave));
		Assert.NotNull(positions.GetMissionPosition(ScenePosType.Town));
		Assert.Null(positions.GetMissionPlayerPos(ScenePosType.Town));
	}

	[Fact]
	public void NpcLineByIndex()
	{
		Scene.Load();
		Assert.Equal(2, PermanentNpcLineCtrl.GetInstance().GetPermanentNpcPosLine().listPos.Count);
		Assert.Equal(3, PermanentNpcLineCtrl.GetInstance().GetPermanentNpcPosLine(1).listPos.Count);
	}

	[Fact]
	public void AudioSceneGivesTheSharedInstance()
	{
		Scene.Load();
		// GetInstance returns the scene's own component, not a copy.
		Assert.Same(Scene.audioSceneCtrl, Scene.audioSceneCtrl.GetInstance());
		Assert.NotNull(Scene.audioSceneCtrl.GetInstance().envAudio);
	}

	[Fact]
	public void CardsMoveOnlyOnAVeryBadPhone()
	{
		Scene.Load();
		// At 2048 MB the cards keep the 0.8 scale and the 0.3 step that Scene set.
		Assert.Equal(new Vector3(0.3f, 0, 0), Scene.cardForBadPhone.CardsForBadPhone[1].localPosition);
		// 1023 MB already counts as a very bad phone, and every card moves to one spot.
		Scene.Load(1023);
		foreach (Transform card in Scene.cardForBadPhone.CardsForBadPhone)
		{
			Assert.Equal(Vector3.one, card.localScale);
			Assert.Equal(new Vector3(-0.015f, 0.01f, 0), card.localPosition);
		}
	}

	[Fact]
	public void MissionTexts()
	{
		Assert.Equal("前往 [17B5FF]峡谷[-]", MissionString.GetLittleMissionMainDescribe(2, 0));
		Assert.Equal("去到[36D80F]二十一点[-]", MissionString.GetLittleMissionBranchDescribe(0, 0));
		// Indexes out of range give an empty string rather than throwing.
		Assert.Equal(string.Empty, MissionString.GetLittleMissionMainDescribe(2, 9));
		Assert.Equal(string.Empty, MissionString.GetLittleMissionBranchDescribe(99, 0));
		// Every describe array matches its title array's length, so one index is valid across all
		// of them.
		int main = MissionString.MissionMainTitle.Length;
		Assert.Equal(new[] { main, main, main }, new[] { MissionString.MissionMainDescribe.Length,
			MissionString.SpecialMissionMainDescibe1.Length, MissionString.SpecialMissionMainDescibe2.Length });
		int branch = MissionString.MissionBranchTitle.Length;
		Assert.Equal(new[] { branch, branch, branch }, new[] { MissionString.MissionBranchDescribe.Length,
			MissionString.SpecialMissionBranchDescibe1.Length, MissionString.SpecialMissionBranchDescibe2.Length });
	}
}
