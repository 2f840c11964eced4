/// <summary>
/// Asks whether to retry or give up the mission, and tells the game controller the answer.
/// </summary>
public class UI_MissionRelate : UI_WindowBase<UI_MissionRelate>
{
	public void RetryMission()
	{
		Close(FSMMessageType.RetryMission);
	}

	public void GiveUpMission()
	{
		Close(FSMMessageType.GiveUpMission);
	}

	private void Close(FSMMessageType message)
	{
		Hide(null);
		MessageDispatcher.Instance.DispatchMsg(-1, GameCtrl.GetInstance().gameCtrlEntity.ID(), message);
	}
}
