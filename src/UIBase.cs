/// <summary>
/// Opening and closing calls shared by windows, each taking one untyped parameter.
/// </summary>
public interface UIBase
{
	void Show(object param);

	void Hide(object param);
}
