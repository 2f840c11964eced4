using System.Collections.Generic;

/// <summary>
/// Hands messages to the entities registered with it, by their id.
/// </summary>
public class MessageDispatcher
{
	public static MessageDispatcher Instance = new MessageDispatcher();

	private Dictionary<int, GameCtrlEntity> entities = new Dictionary<int, GameCtrlEntity>();

	public void Register(GameCtrlEntity entity)
	{
		entities[entity.ID()] = entity;
	}

	/// <summary>
	/// No caller delays a message (they pass -1), so it is handed on at once.
	/// </summary>
	public void DispatchMsg(float delay, int receiverId, FSMMessageType message)
	{
		entities[receiverId].HandleMessage(message);
	}
}

public enum FSMMessageType
{
	ClickedMapBack,
	RetryMission,
	GiveUpMission
}
