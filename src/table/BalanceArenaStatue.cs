/*
 * Keeps the balance arena's open status, mode and notice type, each cast from a server int, plus
 * two start times. The two helpers report a closed function together with a daily or a weekly
 * notice type.
 */
using System;


public class BalanceArenaStatue
{
	public BalanceModel model;
	public BalanceNotifyType notifyType;
	//获取当前狂暇开放状态
	public BalanceStatus functionStatus = BalanceStatus.Balanceclose;
	public DateTime openTime;   //两种状态的开始时间
	public DateTime closeTime;

	public BalanceArenaStatue(int _functionStatus, int _model, int _notifyType, DateTime _openTime, DateTime _closeTime)
	{
		// The casts do no range check, so an unknown int becomes an unnamed enum value rather than
		// an error.
		functionStatus = (BalanceStatus)_functionStatus;
		model = (BalanceModel)_model;
		openTime = _openTime;
		closeTime = _closeTime;
		notifyType = (BalanceNotifyType)_notifyType;
	}

	public bool IsInDayAccount()
	{
		return functionStatus == BalanceStatus.Balanceclose && notifyType == BalanceNotifyType.BalanceDaily;
	}

	public bool IsInWeekAccount()
	{
		return functionStatus == BalanceStatus.Balanceclose && notifyType == BalanceNotifyType.BalanceWeek;
	}

}
