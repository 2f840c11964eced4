/// <summary>
/// The gem and gold store; it keeps the currency it opened on and the window that called it.
/// </summary>
public class UI_Store : UI_WindowBase<UI_Store>
{
	public PriceType priceType;
	public UIWindows whichCallMe;

	public override void Show(object param)
	{
		StoreParam storeParam = (StoreParam)param;
		priceType = storeParam.priceType;
		whichCallMe = storeParam.whichCallMe;
		base.Show(param);
	}
}

public enum PriceType
{
	Gem,
	Gold
}

public class StoreParam
{
	public PriceType priceType;
	public UIWindows whichCallMe;

	public StoreParam(PriceType priceType, UIWindows whichCallMe)
	{
		this.priceType = priceType;
		this.whichCallMe = whichCallMe;
	}
}
