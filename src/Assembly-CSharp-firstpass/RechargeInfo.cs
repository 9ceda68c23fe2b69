using System;
using UnityEngine;

/// <summary>
/// Describes one purchasable crystal goods entry and tracks month card goods in static fields.
/// SetData copies a server record. Rebate goods with negative rebateDays become a super card and
/// those with positive rebateDays a general card, and their ids go into the statics, so the statics
/// reflect the last such entry filled.
/// </summary>
public class RechargeInfo
{
	public RechargeInfo()
	{
	}

	public static int superCardGoodsID = 0;

	public static int generalCardGoodsID = 0;

	public static int generalCardRemainDays = 0;

	public static RechargeInfo generalCard = new RechargeInfo();

	/// <summary>
	/// Ascending by amount.
	/// </summary>
	public static int ComparerInstance(RechargeInfo _x, RechargeInfo _y)
	{
		return _x.amount.CompareTo(_y.amount);
	}

	public void SetData(core.CrystalGoodsInfo.data _data, int _serverTime)
	{
		this.ID = _data.id;
		// Only the first element of activitieType decides the type.
		this.rechargeType = (ERechargeActivities)_data.activitieType[0];
		this.amount = _data.buyCount;
		this.account = _data.discountPercent;
		this.eventAddition = _data.costFreeCount;
		this.monthCardRemainDay = _data.rebateDays;
		this.monthCardType = MonthCardType.NONE;
		// rebateDays of 0 leaves monthCardType at NONE even for rebate goods.
		if (this.rechargeType == ERechargeActivities.REBATE)
		{
			if (_data.rebateDays < 0)
			{
				this.monthCardType = MonthCardType.SuperCard;
				RechargeInfo.superCardGoodsID = _data.id;
			}
			else if (_data.rebateDays > 0)
			{
				this.monthCardType = MonthCardType.GeneralCard;
				RechargeInfo.generalCardGoodsID = _data.id;
				RechargeInfo.generalCardRemainDays = _data.remainRebateDays;
				// generalCard references this instance, so later changes to it show through the
				// static.
				RechargeInfo.generalCard = this;
			}
		}
		this.buyAgainRemainDays = _data.rebateBuyAgainRemainDays;
		this.dailyCrystals = _data.rebateDailyCrystals;
		this.quota = _data.buyTimes;
		this.doubleCount = _data.doubleCount;
		this.buyedCount = _data.activitiesBuyCounts;
		this.remainDays = _data.remainRebateDays;
		this.eventRemainTime = _data.activitieDuration;
		this.title = _data.title;
		this.limitDescription = _data.limitDescription;
		this.activitieContent = _data.activitieContent;
		this.activiteName = _data.activitieName;
		this.popupGiftID = _data.popupGiftID;
		// An activitieDuration of -1 means no end. With an end and purchases left, fiexed is the
		// remaining time; for example, duration 5000 with server time 4200 gives 800. Otherwise
		// fiexed is 0.
		if (_data.activitieDuration != -1 && this.buyedCount < this.quota)
		{
			this.fiexed = _data.activitieDuration - _serverTime;
		}
		else
		{
			this.fiexed = 0;
		}
		this.price = _data.price;
		this.rechargeIcon = _data.rechargeIcon;
		this.productID = _data.productID;
		this.activity = _data.activity;
		this.ExchangeRate = _data.excessMoneyProportion;
	}

	public int ID;

	public ERechargeActivities rechargeType;

	public int amount;

	public int price;

	public int account;

	public int eventAddition;

	public int eventRemainTime;

	public int monthCardRemainDay;

	public int buyAgainRemainDays;

	public int remainDays;

	public int dailyCrystals;

	public int quota;

	public int doubleCount;

	public int buyedCount;

	public int fiexed;

	public MonthCardType monthCardType;

	public string rechargeIcon;

	public string title;

	public string activitieContent;

	public string limitDescription;

	public string activiteName;

	public string productID;

	public int activity;

	public int popupGiftID;

	public int ExchangeRate;
}
