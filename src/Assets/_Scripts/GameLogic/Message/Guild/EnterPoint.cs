/// <summary>
/// Entry source: none, from the shop, or from the main window.
/// </summary>
public enum EnterPoint
{
	NONE,
	FromShop,
	FromMainWnd
}
