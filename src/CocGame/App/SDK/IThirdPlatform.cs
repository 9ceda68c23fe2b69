/// <summary>
/// Declares the calls the game makes into an external SDK platform. They cover version update,
/// login and relogin, role entry, level-up reports, indexed user-centre entries, payment orders,
/// exit, statistics, configuration lookup, local notifications, Facebook selection info and IPv6
/// lookup.
/// </summary>
public interface IThirdPlatform
{
	int processSDKVersionUpdate();
	void processSDKLogin();
	void processSDKReLogin(int isSwitchAccount);
	void processGameRetureLoginScreen();
	void processEnterCreationRole();
	void processEnterGame(string accountMSG);
	void processUserLevelUp(int level);
	int getSDKUserCenterAmount();
	string getSDKUserCenterCententForIndex(int index);
	void processSDKUserCenterForIndex(int index);
	int getIsOpenPlatformScreen(string payMSG);
	void setPlatformPayOrderID(string orderID);
	void processPlatformPay(string payMSG);
	void processExitGame();
	void statisticalInterface(string statisticalMSG);
	string getSDKConfig(string content);
	void pushLocalNotification(string content);
	void BtnEnterGame(string accountMSG);
	void sendFaceBookSelectInfo(string info, int type);
	string getIPv6(string mHost, string mPort);
}
