/// <summary>
/// Holds the logged-in player's profile and currency balances. SetData copies them field by field
/// from a role info message.
/// </summary>
public class PlayerInfo
{
	public PlayerInfo()
	{
	}

	public void SetData(core.RoleInfo.data temp)
	{
		this.activity = temp.activity;
		this.createTime = temp.createTime;
		this.crystal = temp.crystal;
		this.exp = temp.exp;
		this.id = temp.id;
		this.money = temp.money;
		this.name = temp.name;
		this.teamLevel = temp.teamLevel;
		this.token = temp.token;
		// vipLevel holds the VIP reference for the level number, not the number itself.
		this.vipLevel = RefVIP.GetRefVIPInfo(temp.vipLevel);
		// Some fields are renamed on copy: friendship becomes friendPoint, sp becomes skillPoint,
		// icon becomes iconId and iconBorder becomes borderId.
		this.friendPoint = temp.friendship;
		this.skillPoint = temp.sp;
		this.dreamCoins = temp.dreamCoins;
		this.soulStone = temp.soulStone;
		this.evolveStone = temp.evolveStone;
		this.fame = temp.fame;
		this.initCardSid = temp.initCardSid;
		this.expDust = temp.expDust;
		this.iconId = temp.icon;
		this.buySweepAttempts = temp.buySweepAttempts;
		this.flameGold = temp.flameGold;
		this.worldBossAutoFight = temp.worldBossAutoFight;
		this.tdActivity = temp.tdActivity;
		this.borderId = temp.iconBorder;
		this.guardian = temp.guardian;
		this.petSoul = temp.petSoul;
		this.platinum = temp.platinum;
	}

	public string name = string.Empty;

	public int activity;

	public long createTime;

	public int crystal;

	public int exp;

	public long id;

	public int money;

	public int iconId;

	public int teamLevel;

	/// <summary>
	/// Starts as an empty RefVIP instance rather than null.
	/// </summary>
	public RefVIP vipLevel = new RefVIP();

	public int token;

	public int friendPoint;

	public int skillPoint;

	public int dreamCoins;

	public int soulStone;

	public int evolveStone;

	public int fame;

	public long initCardSid;

	public int expDust;

	public int buySweepAttempts;

	public int flameGold;

	public bool worldBossAutoFight;

	public int tdActivity;

	public int borderId;

	public int guardian;

	public int petSoul;

	public int platinum;
}
