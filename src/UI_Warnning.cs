/// <summary>
/// UI_Warnning adds no members; Show and Hide come from UI_WindowBase.
/// </summary>
public class UI_Warnning : UI_WindowBase<UI_Warnning>
{
}
