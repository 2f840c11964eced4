/// <summary>
/// The UI hub: it holds the shared windows and routes the messages that open and close them.
/// </summary>
public class UI_Manage : MonoInstance<UI_Manage>
{
	public UI_Common uiCommon;
	public UI_PlayingUI_Creator uiPlayingUICreator;
	public UI_Map uiMap;
	public UI_Shop uiShop;
	public UI_Store uiStore;

	public static UI_Manage GetInstance()
	{
		return instance;
	}

	private void Start()
	{
		uiPlayingUICreator.Show(null);
	}

	public void HandleMessage(UI_Manage_Message message, object param)
	{
		switch (message)
		{
		case UI_Manage_Message.UMM_Map_Hide:
			uiMap.Hide(param);
			break;
		case UI_Manage_Message.UMM_Shop_Show:
			uiShop.Show(param);
			break;
		case UI_Manage_Message.UMM_Store_Show:
			uiStore.Show(param);
			break;
		}
	}
}

public enum UI_Manage_Message
{
	UMM_Map_Hide,
	UMM_Shop_Show,
	UMM_Store_Show
}

public enum UIWindows
{
	UIMap
}
