/// <summary>
/// The shop; it keeps the page it opened on and the window that called it, to return there.
/// </summary>
public class UI_Shop : UI_WindowBase<UI_Shop>
{
	public ShopWindow shopWindow;
	public UIWindows whichCallMe;

	public override void Show(object param)
	{
		ShopParam shopParam = (ShopParam)param;
		shopWindow = shopParam.shopWindow;
		whichCallMe = shopParam.whichCallMe;
		base.Show(param);
	}
}

public enum ShopWindow
{
	Clothes
}

public class ShopParam
{
	public ShopWindow shopWindow;
	public UIWindows whichCallMe;
	public object param;

	public ShopParam(ShopWindow shopWindow, UIWindows whichCallMe, object param)
	{
		this.shopWindow = shopWindow;
		this.whichCallMe = whichCallMe;
		this.param = param;
	}
}
