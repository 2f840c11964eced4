/// <summary>
/// Hint texts of the interface.
/// </summary>
public class MyString
{
	public static string NotSupport = "你的设备暂不支持此功能！";
}
