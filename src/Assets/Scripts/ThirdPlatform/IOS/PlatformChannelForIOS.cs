/*
 * Stands in for the platform SDK on iOS: each override either does nothing or returns 0 or an
 * empty string, so calls made through the TThirdPlatform interface have no effect here. Results
 * can still reach the game through the callback methods it inherits from TThirdPlatform.
 * sendFaceBookSelectInfo is not overridden, so the base no-op applies.
 */
using UnityEngine;

public class CrystalForIOS : TThirdPlatform
{
    
    public override int processSDKVersionUpdate()
    {
        return 0;
    }

    /// <summary>
    /// 按钮进入游戏
    /// </summary>
    /// <param name="accountMSG"></param>
	public override void BtnEnterGame(string accountMSG)
	{
	}

    // SDK
	public override void processSDKLogin()
    {
    }

    public override void processSDKReLogin(int isSwitchAccount)//isSwitchAccount=1 switch other account
    {
    }

    //switch  来自用户中心调用 切换账号
    public override void processGameRetureLoginScreen()
    {
    }

    public override void processEnterCreationRole()
    {
    }
	public override void processEnterGame(string accountMSG)
    {
    }

	public override void processUserLevelUp(int level)
    {
    }

	public override int getSDKUserCenterAmount()
    {

        return 0;
    }

    public override string getSDKUserCenterCententForIndex(int index)
    {
        return string.Empty;
    }

    public override void processSDKUserCenterForIndex(int index)
    {

    }

    /// <summary>
    /// Always reports 0 for any payMSG, the same value the base class returns.
    /// </summary>
    public override int getIsOpenPlatformScreen(string payMSG)
    {
        return 0;
    }

    public override void setPlatformPayOrderID(string orderID)
    {
    }
	public override void processPlatformPay(string payMSG)
    {
    }

	public override void processExitGame()
    {
 
    }

    public override void statisticalInterface(string statisticalStr)
    {

    }

    public override string getSDKConfig(string configStr)
    {
        return string.Empty;
    }


    public override void pushLocalNotification(string content)
    {
    }


    /// <summary>
    /// Returns an empty string for any host and port, so no address is resolved on this platform.
    /// </summary>
    public override string getIPv6(string mHost, string mPort)
    {
        return string.Empty;
    }
}
