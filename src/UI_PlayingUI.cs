/// <summary>
/// The playing HUD.
/// </summary>
public class UI_PlayingUI : UI_WindowBase<UI_PlayingUI>
{
	/// <summary>
	/// Shows the coin/gem and blood bars; their buttons call nothing back from the HUD.
	/// </summary>
	public void ShowUICommon()
	{
		UI_Manage.GetInstance().uiCommon.Show(UICommonType.Coin_Gem, null);
		UI_Manage.GetInstance().uiCommon.Show(UICommonType.Blood, null);
	}
}
