using UnityEngine;

/// <summary>
/// The game controller: the time scale and the entity through which messages reach its state
/// machine.
/// </summary>
public class GameCtrl : MonoInstance<GameCtrl>
{
	public GameCtrlEntity gameCtrlEntity;

	private static float keptTimeScale = 1;

	public static GameCtrl GetInstance()
	{
		return instance;
	}

	protected override void Awake()
	{
		base.Awake();
		gameCtrlEntity = new GameCtrlEntity();
		MessageDispatcher.Instance.Register(gameCtrlEntity);
	}

	/// <summary>
	/// Keeps the scale in force for RecoverTimeScale and sets the new one.
	/// </summary>
	public static void SetTimeScale(float timeScale)
	{
		keptTimeScale = Time.timeScale;
		Time.timeScale = timeScale;
	}

	public static void RecoverTimeScale()
	{
		Time.timeScale = keptTimeScale;
	}
}

public enum GameCtrlState
{
	Playing,
	RetryMission,
	GiveUpMission
}

/// <summary>
/// The game controller's state machine, as MessageDispatcher knows it.
/// </summary>
public class GameCtrlEntity
{
	private static int nextID = 0;

	private int id = nextID++;

	public GameCtrlState state = GameCtrlState.Playing;

	public int ID()
	{
		return id;
	}

	public void HandleMessage(FSMMessageType message)
	{
		switch (message)
		{
		case FSMMessageType.ClickedMapBack:
			// The tutorial's map step is done once the map is left.
			GameDataSave.TutorialMapFinshed = true;
			break;
		case FSMMessageType.RetryMission:
			state = GameCtrlState.RetryMission;
			break;
		case FSMMessageType.GiveUpMission:
			state = GameCtrlState.GiveUpMission;
			break;
		}
	}
}
