/// <summary>
/// First button targets: none, a first-buy window, or a recharge window.
/// </summary>
public enum FirstBtnInfo
{
	NONE,
	FirstBuyWnd,
	RechargeWnd
}
