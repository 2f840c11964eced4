/// <summary>
/// Rating window with only UI_WindowBase's show, hide and button handling.
/// </summary>
public class UI_Rate : UI_WindowBase<UI_Rate>
{
}
