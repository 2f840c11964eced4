/// <summary>
/// Window that inherits UI_WindowBase's Show and Hide without overriding either.
/// </summary>
public class UI_VipWindow : UI_WindowBase<UI_VipWindow>
{
}
