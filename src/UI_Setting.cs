/// <summary>
/// Settings window; all its behaviour comes from UI_WindowBase unchanged.
/// </summary>
public class UI_Setting : UI_WindowBase<UI_Setting>
{
}
