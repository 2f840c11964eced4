/// <summary>
/// UI_SevenDaily adds nothing to UI_WindowBase's activation and button handling.
/// </summary>
public class UI_SevenDaily : UI_WindowBase<UI_SevenDaily>
{
}
