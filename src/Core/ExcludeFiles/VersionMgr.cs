/*
 * Holds the client's feature switches, the synced server clock and the game announcements that
 * arrive with the server's version check. Init routes the version reply to OnClientVersion. That
 * handler records the client and asset versions, parses the version-constant text into a
 * dictionary, loads the before-game announcement and calls SetAllValue. SetAllValue fills the
 * switches from the local per-language feature table first, then lets the server's constants
 * override them. Server time is kept as a millisecond snapshot plus the local clock reading taken
 * at the same moment, so Now can be worked out later without another request.
 */
using System;
using System.Collections.Generic;
using ixvetec;
using UnityEngine;


public class VersionMgr : PluginSingleton<VersionMgr>
{
    public bool isNewVersionFirstTime = false;

    public bool versionSuccess = false; //版本號驗證
    public int assetBundleTxtVersion = 0; //AssetBundle版本號
    /// <summary>
    /// Server time in milliseconds, set by InitServerTime; TimeUtil.FromUTCByTimeZone turns it into
    /// a DateTime in the configured zone.
    /// </summary>
    public long serverTime;

    public DateTime openServer;

    public string localVersion;

    /// <summary>
    /// Stored in Windows file-time ticks of 100 ns from ToFileTimeUtc, not milliseconds, which is
    /// why Now scales the difference before adding it to serverTime.
    /// </summary>
    long syncServerTime; //同步服務器時間時的本地時間

    public bool assetVersionSuccess = true;

    /// <summary>
    /// Offset in hours, worked out in InitServerTime from the server's raw millisecond offset.
    /// </summary>
    public double timeZone;

    public bool supportShare;
    public bool supportWeRec;

    /// <summary>
    /// Both local toggles are read from LocalSave in InitVersionConstant, under closeEffectKey and
    /// closeWeRecKey.
    /// </summary>
    public bool localCloseEffect;
    public bool localCloseWeRec;

    public string serverAssetVersion = string.Empty;

    private bool _isRecording = false;
    /// <summary>
    /// The setter broadcasts UpdateRecordState on every assignment, even when the value does not
    /// change.
    /// </summary>
    public bool isRecording
    {
        get { return _isRecording; }
        set { _isRecording = value; WinMsg.SendMsg(WinMsgType.UpdateRecordState); }
    }

    /// <summary>
    /// Gives the server time as of the last sync only; it does not advance, unlike Now and
    /// serverNow.
    /// </summary>
    public DateTime ServerTime
    {
        get
        {
            return TimeUtil.FromUTCByTimeZone(serverTime);
        }
    }

    public DateTime Now //考慮時區的当前時間
    {
        get
        {
           // Adds the local time passed since the sync: file-time ticks times 0.0001 are
           // milliseconds, so 25,000,000 ticks elapsed adds 2,500 ms to serverTime.
           return TimeUtil.FromUTCByTimeZone(this.serverTime + (long)((DateTime.Now.ToFileTimeUtc() - this.syncServerTime) * 0.0001));
        }
    }

    public DateTime serverNow
    {
        get
        {
            // Same computation as Now.
            return TimeUtil.FromUTCByTimeZone(this.serverTime + (long)((DateTime.Now.ToFileTimeUtc() - this.syncServerTime) * 0.0001));
        }
    }

    public void InitServerTime(ixvetec.S_ServerVersion.data data) //用服務器返回的時間初始化
    {
        // serverTime is stored before syncServerTime is captured, so both readings belong to the
        // same sync.
        serverTime = data.time;

        TimeUtil.dstOffset = data.dstOffset;
        TimeUtil.timeZoneOffset = data.timezoneRawOffset;
        // The device's milliseconds since TimeUtil.dt_1970, converted to local time, minus the
        // server's milliseconds; positive when the device clock reads later than the server.
        TimeUtil.timeOffset = (long)DateTime.Now.Subtract(TimeZone.CurrentTimeZone.ToLocalTime(TimeUtil.dt_1970)).TotalMilliseconds - data.time;
        // openServer arrives in seconds; the 1000L literal forces long arithmetic, so
        // 1,600,000,000 s becomes 1,600,000,000,000 ms without int overflow.
        openServer = TimeUtil.FromUTCByTimeZone(data.openServer * 1000L);
        // Captured last, so Now measures elapsed time from this point.
        syncServerTime = DateTime.Now.ToFileTimeUtc();

        // Divides the millisecond offset by 1000 and then 3600 in long arithmetic, so 28,800,000
        // gives 8, and the whole-hour result is stored in the double.
        timeZone = TimeUtil.timeZoneOffset / 1000L / 3600L;
    }

    public bool suppportVoice = true;

    /// <summary>
    /// Set only by SetLanguageByLocalValue and holds the enum's zero value until then; SetOneValue
    /// uses it for local feature lookups.
    /// </summary>
    ENUM_LANGUAGE language;
    public ENUM_LANGUAGE GetLanguage()
    {
        return language;
    }


    /// <summary>
    /// These switches start false; SetValue overwrites most of them from a key named beside each
    /// call there, and a switch keeps its current value when the server table has no row for its
    /// key.
    /// </summary>
    public bool openFreeWorldChat = false;//世界聊天是否免費
    public bool openVipView = false;//是否開啓VIP查看功能
    public bool openSweep = false;//是否開啓快速战斗
    public bool openFriendLeader = false;//是否开启好友队长功能，需结合解锁功能
    public bool openCallFriend = false;
    public bool openGuild = false;
    public bool oenFirstBuy = false;
    public bool openExchangeCode = false;
    public bool openRandomName = false;
    public bool openPrivateChatFlag = false;
    public bool openGuildChatFlag = false;
    public bool openWorldChatFlag = false;
    public bool openSystemChatFlag = false;

    public bool cardQualityName = false; //卡牌品质是否采用文字品阶
    public bool dealSpecialWord = false;
    public bool viewGrowthValue = false; //是否查看成长值
    public bool cardrarelegendadd1level = false;//开启等級+1
    public bool fastLogin = false;
    public bool divRedPointEffect = false;//是否开启段位红点提示
    public bool firstBuyTips = false;//是否开启首充提示
    public bool openAppstoreScore = false;//是否评分
    public bool tipsWriteComment = false;//是否评分提示文本
    public bool enSpace = false; //是否为英文空格
    public bool battleWinAddButton = false; //战报增加button;
    public bool openAutoBattle = false; //是否开启自动战斗
    public bool androidLocalPush = false; //安卓是否本地推送
    public bool krPopupGift = false;//是否開啓弹出礼包
    public bool openMaxStarAight = false;
    public bool vipopenautobattle = false; //vip可购买自动战斗功能
    public bool europeandateformat = false; //欧洲时间格式
    public bool showkokrrightprotect = false;
    public bool enSandBox = false; //沙盒模式
    public bool krCsWindows = false; //是否显示kr的客服系统窗口
    public bool enCardSkillPoint = false;
    public bool opengcm = false;       //功能开关  是否开启gcm推送功能
    public bool thirdplatformserverlist = false;//是否啟動第三方平台服务器列表过滤
    public bool thirdplatformserverlisttest = false; //第三方平台测试环境
    public bool accuratecontrastversion = false; //服务器更精准的版本比较
    public bool onlybigversion = false; //仅比较大版本号
    public bool enRoleName15Char = false; //英文创角名字15个字符
    public bool morethantworeward = false;
    public bool jpMailHelp = false; //日本帮助 邮件相关交互
    public bool openhelp = false;
    public bool jpBuyHelp = false; //日本内购帮助交互
    public bool jpRemainTimeAddString = false;
    public bool jpFriendActionRemind = false;
    public bool jpElement = false; //精灵功能
    public bool jpHelpSys = false; //帮助系统功能
    public bool openChangeLeader = false; //换领导按钮
    public bool jpTurnToLimitDiv = false;
    public bool severNumberShowInShortType = false; //是否显示短类型服务器名称
    public bool openbattlechat = false; //开启战斗聊天
    public bool krRebateShowType = false; //khroea select the speacial type of rebate to show
    public bool jpCloseWallPaperInfo = false; //关闭壁纸信息
    public bool jpArenaRank = false; //竞技场排行功能
    public bool jpElementDraw = false;
    public bool jpWorldChannel = false; //世界频道
    public bool jpMagicDrawRewardBtn = false; //精灵抽卡ui
    public bool cancelVersionCheck = false; //取消版本检查
    public bool jpShowFlameGoldDpsRank = false;
    public bool jpElementRank = false; //精灵排行榜
    public bool krShowOneKeySendAndRecv = false; //显示一键发送和接收
    public bool krNofriendTip = false; //显示kokr无好友提示
    public bool openMainFriendLeader = false;
    public bool jpMagicDraw = false;
    public bool doNotCleanCache = false; //不清理缓存
    public bool jpVipViewClose = false; //VIP查看失效日语版本
    public bool useNDResource = false;
    public bool closeYunvaVoice = false;//关闭语音
    public bool closeWeRec = false; //关闭录屏
    public bool closeLowWeRec = false; //低端机型录屏关闭
    public bool closeShareWX = false; //是否关闭微信分享
    public bool amountAdjustment=false;
    public bool enRechargeEffect = false; //英文充值成功特效
    public bool enCardManualShowWestern = false;
    public bool enUrlDownLoadIpAndCountry = false;
    public bool useServerTimeOffset = false;
    public bool enFaceBook = false; //FaceBook App Links
    public bool ruFaceBook = false;//是否开已启ruFaceBook功能
    public bool enFacebookFriend = false;//启用facebook好友系统
    public bool faceBookAnalysisAtFour = false;
    public bool krKaKao = false;//kakao功能
    public bool krServerIDShowType =false;//服务器ID显示方式
    public bool enActNotice = false; //是否在本地獨立顯示活动公告
    public bool jpRandomShowCommendServer = false;//日本开启随机显示服务器开关
    public bool biAndroidAdId = false;//bi获取android广告id
    public bool openContentTooLong = false;//内容过长开关
    public string ipv6Addr = string.Empty;
    public bool ruFastLoginPlatformName = false;//是否显示平台名称
    public bool jpFastLoginPlatformName = false;//是否显示平台名称
    public bool twActivityCheck = false; //台服活動等級檢查

    public bool globalTimeFormat = false; //global的时间格式 mm.dd.yy
    /// <summary>
    /// Raw version-constant text as received, kept by InitVersionConstant.
    /// </summary>
    public string strVersionconstant;

    public bool openAutoCloseEffect = false;//openautocloseeffect
    /// <summary>
    /// LocalSave keys read in InitVersionConstant for the two local toggles.
    /// </summary>
    public string closeEffectKey = "LocalCloseEffectKey";
    public string closeWeRecKey = "LocalCloseWeRecKey";

    public bool addDateSpace = false;
    public bool closeHttpDownLoad = false;
    public bool ruChatIgnoreKeyWord = false;//russion chat 关闭关键词功能
    public bool openHelpSys = false;
    public bool enCardTeamCheckError = false;
    public bool ruSpaceReplace = false;
    public bool ruForceCloseBeforeGameNotice = false; //强制关闭游戏前公告
    public bool ruLocalTimeShow = false;
    public bool ruUIChange = false;
    public bool ruPlural = false;
    public bool fateDescriptionSymbol = false;
    public bool dateMonthChange = false; //翻译替换日期
    public bool ruFirstPackageSendKey = false;
    public bool ruClosePushBtn = false;
    public bool ruAllDayChampion = false;
    public bool krSuperSpecialDraw = false;
    public bool ruMemberOnline = false;
    public bool ruDelVipSign = false; //去除VIP标记
    public bool ruCancellationAccount = false; //俄罗斯账号注销功能
    public bool ruInsufficientMemoryPrompt = false; //俄服空内存提示
    public bool ruHideFateTip=false;//隐藏繁星界面提示
    public bool closeErrorLogSend = false;
    public bool ruBanFastLogin = false;//关闭快速登录
    public bool ruInsufficientStoragePrompt = false;//存储空间不足提示
    public bool ruPurchaseLog = false;//购买日志
    public bool twOpenGuildChat = false; //台湾公会聊天开关
    public bool krGuildWarQueue = false;//공성전 순서 변경
    public bool ruGuildWarChat = false;//공성전 채팅 보이기.
    public bool enSpecialDivLegendCardShowOne = false;
    public bool enUseSeverTime = false;
    public bool enUiPriceShowByRefdata = false;
    public bool notificationSetting = false;
    public bool ruNoBindTips = false; //RU不显示绑定提示
    public bool ruRightProtect=false;
    public bool addBattleAcceleration = false; //翻译战斗加速文案
    public bool openTranslation = false; //台湾翻译按钮
    void SetLanguageByLocalValue()
    {
        // i is declared outside the loop so its final value shows whether a match was found: it
        // equals STRING_LANGUAGE.Length when none was.
        int i = 0;
        for (; i < RefVersionFeatures.STRING_LANGUAGE.Length; i++)
        {
            bool value = false;
            // Picks the first language index, in STRING_LANGUAGE order, whose "nation" feature is
            // true.
            RefVersionFeatures.GetValueByKey("nation", (ENUM_LANGUAGE)i, ref value);
            if (value)
            {
                break;
            }
        }

        if (i == RefVersionFeatures.STRING_LANGUAGE.Length)
        {
            // Returning here leaves language as it was, so the following local pass still reads
            // features for that earlier language.
            Debug.LogError("no language setting in versionFeatures");
            return;
        }
        language = (ENUM_LANGUAGE)i;
    }

    /// <summary>
    /// Server constants keyed by name, looked up both by plain key and by the bracketed per-version
    /// and per-platform keys built in SetOneValue. InitVersionConstant fills the dictionary and
    /// SetAllValue empties it at the end.
    /// </summary>
    private Dictionary<string, RefVersionConstant> versionconstant = new Dictionary<string, RefVersionConstant>();

    //设置值语言变量
    private void SetValue(bool isRemoteValue, bool isSendToSdk = false)
    {
        // isRemoteValue picks the source: true reads versionconstant with its overrides, false
        // reads RefVersionFeatures for the current language. A reporting pass clears dicSendSDK
        // first so it only holds values from this pass.
        if (isSendToSdk)
        {
            dicSendSDK.Clear();
        }

        //------------------------国际化变量------------------------
        SetOneValue(isRemoteValue, "worldchannelisfree", ref openFreeWorldChat);
        SetOneValue(isRemoteValue, "openvipview", ref openVipView);
        SetOneValue(isRemoteValue, "opensweep", ref openSweep);
        SetOneValue(isRemoteValue, "openfriendleader", ref openFriendLeader);
        SetOneValue(isRemoteValue, "opencallfriend", ref openCallFriend);
        SetOneValue(isRemoteValue, "openguild", ref openGuild);
        SetOneValue(isRemoteValue, "showfirstbuybtn", ref oenFirstBuy);
        SetOneValue(isRemoteValue, "showexchangecodebtn", ref openExchangeCode);
        SetOneValue(isRemoteValue, "randomrolename", ref openRandomName);
        SetOneValue(isRemoteValue, "privatechatflag", ref openPrivateChatFlag);
        SetOneValue(isRemoteValue, "worldchatflag", ref openWorldChatFlag);
        SetOneValue(isRemoteValue, "systemchatflag", ref openSystemChatFlag);
        SetOneValue(isRemoteValue, "guildchatflag", ref openGuildChatFlag);
        SetOneValue(isRemoteValue, "cardqualityname", ref cardQualityName);
        SetOneValue(isRemoteValue, "dealspecialword", ref dealSpecialWord);
        SetOneValue(isRemoteValue, "viewgrowthvalue", ref viewGrowthValue);
        SetOneValue(isRemoteValue, "cardrarelegendadd1level", ref cardrarelegendadd1level);
        SetOneValue(isRemoteValue, "fastlogin", ref fastLogin);
        SetOneValue(isRemoteValue, "divredpointeffect", ref divRedPointEffect);
        SetOneValue(isRemoteValue, "firstbuytips", ref firstBuyTips);
        SetOneValue(isRemoteValue, "openappstorescore", ref openAppstoreScore);
        SetOneValue(isRemoteValue, "tipswritecomment", ref tipsWriteComment);
        SetOneValue(isRemoteValue, "enspace", ref enSpace);
        SetOneValue(isRemoteValue, "battlewinaddbutton", ref battleWinAddButton);
        SetOneValue(isRemoteValue, "openautobattle", ref openAutoBattle);
        SetOneValue(isRemoteValue, "androidlocalpush", ref androidLocalPush);
        SetOneValue(isRemoteValue, "kr_popup_gift", ref krPopupGift);
        SetOneValue(isRemoteValue, "openmaxstaraight", ref openMaxStarAight);
        SetOneValue(isRemoteValue, "vipopenautobattle", ref vipopenautobattle);
        SetOneValue(isRemoteValue, "europeandateformat", ref europeandateformat);
        SetOneValue(isRemoteValue, "krcswindows", ref krCsWindows);
        SetOneValue(isRemoteValue, "opengcm", ref opengcm);
        SetOneValue(isRemoteValue, "ensandbox", ref enSandBox);
        SetOneValue(isRemoteValue, "showkokrrightprotect", ref showkokrrightprotect);
        SetOneValue(isRemoteValue, "encardskillpoint", ref enCardSkillPoint);
        SetOneValue(isRemoteValue, "accuratecontrastversion", ref accuratecontrastversion);
        SetOneValue(isRemoteValue, "onlybigversion", ref onlybigversion);
        SetOneValue(isRemoteValue, "thirdplatformserverlist", ref thirdplatformserverlist);
        SetOneValue(isRemoteValue, "thirdplatformserverlisttest", ref thirdplatformserverlisttest);
        SetOneValue(isRemoteValue, "morethantworeward", ref morethantworeward);
        SetOneValue(isRemoteValue, "enrolename15char", ref enRoleName15Char);
        SetOneValue(isRemoteValue, "jpmailhelp", ref jpMailHelp);
        SetOneValue(isRemoteValue, "openhelp", ref openhelp);
        SetOneValue(isRemoteValue, "jpbuyhelp", ref jpBuyHelp);
        SetOneValue(isRemoteValue, "jpremaintimeaddstring", ref jpRemainTimeAddString);
        SetOneValue(isRemoteValue, "jpfriendactionremind", ref jpFriendActionRemind);
        SetOneValue(isRemoteValue, "jpelement", ref jpElement);
        SetOneValue(isRemoteValue, "jpturntolimitdiv", ref jpTurnToLimitDiv);
        SetOneValue(isRemoteValue, "jphelpsys", ref jpHelpSys);
        SetOneValue(isRemoteValue, "openchangeleader", ref openChangeLeader);
        // useTimestampCheck and crystalDrawPondOpen are declared further down with true defaults,
        // so they stay true when the server table has no row for them.
        SetOneValue(isRemoteValue, "usetimestampcheck", ref useTimestampCheck);

        SetOneValue(isRemoteValue, "severnumbershowinshorttype", ref severNumberShowInShortType);
        SetOneValue(isRemoteValue, "openbattlechat", ref openbattlechat);
        // Writes straight into Session.openencrypt, so this pass also changes that session
        // setting.
        SetOneValue(isRemoteValue, "openencrypt", ref Session.openencrypt);
        SetOneValue(isRemoteValue, "openmainfriendleader", ref openMainFriendLeader);
        SetOneValue(isRemoteValue, "jpmagicdraw", ref jpMagicDraw);
        SetOneValue(isRemoteValue, "crystaldrawpondopen", ref crystalDrawPondOpen);
        SetOneValue(isRemoteValue, "donotcleancache", ref doNotCleanCache);
        SetOneValue(isRemoteValue, "jpvipviewclose", ref jpVipViewClose);
        SetOneValue(isRemoteValue, "usendresource", ref useNDResource);
        SetOneValue(isRemoteValue, "cancelversioncheck", ref cancelVersionCheck);
        SetOneValue(isRemoteValue, "krrebateshowtype", ref krRebateShowType);
        SetOneValue(isRemoteValue, "jpclosewallpaperinfo", ref jpCloseWallPaperInfo);
        SetOneValue(isRemoteValue, "jparenarank", ref jpArenaRank);
        SetOneValue(isRemoteValue, "jpelementdraw", ref jpElementDraw);
        SetOneValue(isRemoteValue, "jpworldchannel", ref jpWorldChannel);
        SetOneValue(isRemoteValue, "jpmagicdrawrewardbtn", ref jpMagicDrawRewardBtn);
        SetOneValue(isRemoteValue, "jpshowflamegolddpsrank", ref jpShowFlameGoldDpsRank);
        SetOneValue(isRemoteValue, "closeyunvavoice", ref closeYunvaVoice);
        SetOneValue(isRemoteValue, "closewerec", ref closeWeRec);
        SetOneValue(isRemoteValue, "closelowwerec", ref closeLowWeRec);
        SetOneValue(isRemoteValue, "closesharewx", ref closeShareWX);

        SetOneValue(isRemoteValue, "jpelementrank", ref jpElementRank);

        SetOneValue(isRemoteValue, "amountAdjustment", ref amountAdjustment);
        SetOneValue(isRemoteValue, "enrechargeeffect", ref enRechargeEffect);
        SetOneValue(isRemoteValue, "encardmanualshowwestern", ref enCardManualShowWestern);
        SetOneValue(isRemoteValue, "enurldownloadipandcountry", ref enUrlDownLoadIpAndCountry);

        SetOneValue(isRemoteValue, "enfacebook", ref enFaceBook);
        SetOneValue(isRemoteValue, "rufacebook", ref ruFaceBook);
        SetOneValue(isRemoteValue, "enfacebookfriend", ref enFacebookFriend);
        SetOneValue(isRemoteValue, "facebookanalysisatfour", ref faceBookAnalysisAtFour);
        SetOneValue(isRemoteValue, "krkakao", ref krKaKao);

        SetOneValue(isRemoteValue, "krshowonekeysendandrecv", ref krShowOneKeySendAndRecv);
        SetOneValue(isRemoteValue, "krnofriendtip", ref krNofriendTip);
        SetOneValue(isRemoteValue, "krserveridshowtype", ref krServerIDShowType);
        SetOneValue(isRemoteValue, "enactnotice", ref enActNotice);
        SetOneValue(isRemoteValue, "jprandomshowcommendserver", ref jpRandomShowCommendServer);
        SetOneValue(isRemoteValue, "biandroidadid", ref biAndroidAdId);
        SetOneValue(isRemoteValue, "amountadjustment", ref amountAdjustment);
        SetOneValue(isRemoteValue, "twactivitycheck", ref twActivityCheck);
        SetOneValue(isRemoteValue, "rufastloginplatformname", ref ruFastLoginPlatformName);
        SetOneValue(isRemoteValue, "jpfastloginplatformname", ref jpFastLoginPlatformName);
        SetOneValue(isRemoteValue, "opencontenttoolong", ref openContentTooLong);
        SetOneValue(isRemoteValue, "globaltimeformat", ref globalTimeFormat);
        SetOneValue(isRemoteValue, "openautocloseeffect", ref openAutoCloseEffect);
        SetOneValue(isRemoteValue, "adddatespace", ref addDateSpace);
        SetOneValue(isRemoteValue, "closehttpdownload", ref closeHttpDownLoad);
        SetOneValue(isRemoteValue, "ruchatignorekeyword", ref ruChatIgnoreKeyWord);
        SetOneValue(isRemoteValue, "openhelpsys", ref openHelpSys);
        SetOneValue(isRemoteValue, "useservertimeoffset", ref useServerTimeOffset);
        
        SetOneValue(isRemoteValue, "ruspacereplace", ref ruSpaceReplace);
        SetOneValue(isRemoteValue, "ruforceclosebeforegamenotice", ref ruForceCloseBeforeGameNotice);
        SetOneValue(isRemoteValue, "encardteamcheckerror", ref enCardTeamCheckError);
        SetOneValue(isRemoteValue, "rulocaltimeshow", ref ruLocalTimeShow);
        SetOneValue(isRemoteValue, "ruuichange", ref ruUIChange);
        SetOneValue(isRemoteValue, "ruplural", ref ruPlural);
        SetOneValue(isRemoteValue, "fatedescriptionsymbol", ref fateDescriptionSymbol);
        SetOneValue(isRemoteValue, "datemonthchange", ref dateMonthChange);
        SetOneValue(isRemoteValue, "rufirstpackagesendkey", ref ruFirstPackageSendKey);
        SetOneValue(isRemoteValue, "ruclosepushbtn", ref ruClosePushBtn);
        SetOneValue(isRemoteValue, "rualldaychampion", ref ruAllDayChampion);

        SetOneValue(isRemoteValue, "krsuperspecialdraw", ref krSuperSpecialDraw);
        SetOneValue(isRemoteValue, "rumemberonline", ref ruMemberOnline);
        SetOneValue(isRemoteValue, "rudelvipsign", ref ruDelVipSign);
        SetOneValue(isRemoteValue, "rucancellationaccount", ref ruCancellationAccount);
        SetOneValue(isRemoteValue, "ruinsufficientmemoryprompt", ref ruInsufficientMemoryPrompt);
        SetOneValue(isRemoteValue, "ruhidefatetip", ref ruHideFateTip);
        SetOneValue(isRemoteValue, "closeerrorlogsend", ref closeErrorLogSend);        
        SetOneValue(isRemoteValue, "rubanfastlogin", ref ruBanFastLogin);
        SetOneValue(isRemoteValue, "ruinsufficientstorageprompt", ref ruInsufficientStoragePrompt);
        // Only this call forwards isSendToSdk, so rupurchaselog is the only key that can be
        // recorded in dicSendSDK.
        SetOneValue(isRemoteValue, "rupurchaselog", ref ruPurchaseLog, isSendToSdk);
        SetOneValue(isRemoteValue, "twopenguildchat", ref twOpenGuildChat);
        SetOneValue(isRemoteValue, "krguildwarqueue", ref krGuildWarQueue);
        SetOneValue(isRemoteValue, "ruguildwarchat", ref ruGuildWarChat);
        SetOneValue(isRemoteValue, "enspecialdivlegendcardshowone", ref enSpecialDivLegendCardShowOne);
        SetOneValue(isRemoteValue, "notificationsetting", ref notificationSetting);
        SetOneValue(isRemoteValue, "runobindtips", ref ruNoBindTips);
        SetOneValue(isRemoteValue, "rurightprotect", ref ruRightProtect);
        SetOneValue(isRemoteValue, "addbattleacceleration", ref addBattleAcceleration);
        SetOneValue(isRemoteValue, "opentranslation", ref openTranslation);
        //------------------------国际化变量 end------------------------
    }

    /// <summary>
    /// Values recorded during a reporting pass; only the first value per key is kept.
    /// </summary>
    public Dictionary<string, bool> dicSendSDK = new Dictionary<string, bool>();
    /// <summary>
    /// Lowercased into the per-platform key; with the default "None" the lookup is "[none]"
    /// followed by the key.
    /// </summary>
    public string nameThirdPlatformAccessType = "None";
    public List<RefAssetVersion> needUpdateList = new List<RefAssetVersion>();
    private bool SetOneValue(bool isRemoteValue, string key, ref bool value, bool isSendToSdk = false)
    {
        // In remote mode, later lookups override earlier ones: plain key, then
        // "[localVersion]key", then "[platform]key". With localVersion "1.2.0", a row
        // "[1.2.0]opensweep" = 1 turns opensweep on even if "opensweep" = 0, and a
        // "[none]opensweep" = 0 row turns it off again. When none of the three rows exist, value
        // is unchanged and false is returned. Local mode always reports success.
        bool success = false;
        if (isRemoteValue)
        {
            success = VersionConstantValue(key, ref value);
            //指定客户端版本的值
            string keyVersion = string.Format("[{0}]{1}", localVersion, key);
            // Reused by both override lookups; it is only copied into value when its lookup
            // succeeds, so a leftover result from the first lookup cannot leak.
            bool valueVersion = false;
            if (VersionConstantValue(keyVersion, ref valueVersion))
            {
                UnityEngine.Debug.Log("------------------------keyVersion:" + keyVersion + "=" + valueVersion);
                success = true;
                value = valueVersion;
            }
            //指定平台的值，比如指定IOS平台为true,其他平台为false
            //nameThirdPlatformAccessType 先转为小写
            string keyPlatform = string.Format("[{0}]{1}", nameThirdPlatformAccessType.ToLower(), key);
            if (VersionConstantValue(keyPlatform, ref valueVersion))
            {
                UnityEngine.Debug.Log("------------------------keyPlatform:" + keyPlatform + "=" + valueVersion);
                success = true;
                value = valueVersion;
            }
        }
        else
        {
            RefVersionFeatures.GetValueByKey(key, language, ref value);
            success = true;
        }
        if (isSendToSdk)
        {
            // Only the first value for a key is recorded; SetValue clears the dictionary at the
            // start of each reporting pass.
            if (!dicSendSDK.ContainsKey(key))
                dicSendSDK.Add(key, value);
        }
        return success;
    }

    //从versionconstant中取出对应key的值
    private bool VersionConstantValue(string key, ref bool value)
    {
        RefVersionConstant temp = null;
        // A missing key leaves value untouched and returns false, which lets SetOneValue keep the
        // earlier result.
        if (!versionconstant.TryGetValue(key, out temp))
        {
            temp = new RefVersionConstant();
            return false;
        }
        // 0 maps to false and any other number to true, so a stored 2 gives true.
        value = temp.Value == 0 ? false : true;
        return true;
    }

    public void InitVersionConstant(string _content)
    {
        strVersionconstant = _content;
        // Fills versionconstant before SetValue reads it, since every remote lookup goes through
        // this dictionary.
        D2TableMgr.LoadByTable<string, RefVersionConstant>(this.versionconstant, D2TableMgr.LoadTableByText("versionconstant", _content, 2, 3));
        // A remote-only pass that also rebuilds dicSendSDK. SetAllValue later reapplies the remote
        // values on top of the local ones without reporting.
        SetValue(true, true);

        localCloseEffect = LocalSave.GetBool(closeEffectKey);
        // On first run there is no saved entry, so true is stored, and localCloseWeRec is true
        // until false is saved under this key.
        if (!LocalSave.HasKey(closeWeRecKey))
        {
            LocalSave.SetBool(closeWeRecKey, true);
        }
        localCloseWeRec = LocalSave.GetBool(closeWeRecKey);
    }

    public void SetAllValue()
    {
        // The language must be chosen first because the local pass reads features by language.
        SetLanguageByLocalValue();
        // Local features go first and the remote constants second, so server rows override the
        // per-language values. Both source tables are emptied here, so running this again without
        // reloading them would find no rows.
        SetValue(false);
        RefVersionFeatures.versionFeatures.Clear();
        SetValue(true);
        versionconstant.Clear();
    }

    //------------------------一般變量------------------------

    public bool useTimestampCheck = true;//客户端时间戳开关，默认打开
    public bool crystalDrawPondOpen = true; //水晶抽开启总开关
    //------------------------一般變量---end.

    //------------------------公告清单------------------------
    public Announcement notice_BeforeGame = new Announcement();
    /// <summary>
    /// Filled only by LoginMessage after login.
    /// </summary>
    public Announcement notice_AfterGame = new Announcement();

    /// <summary>
    /// Fills only the before-game notice.
    /// </summary>
    public void InitAnnouncements(string _announcements)
    {
        notice_BeforeGame.Init(_announcements);
    }
    /// <summary>
    /// 登录后刷新游戏后公告数据
    /// </summary>
    /// <param name="data"></param>
    public void LoginMessage(ixvetec.S_SendLoginMessage.data data)
    {
        // 没有公告时清空并不处理
        if (data.messages.Count == 0)
        {
            notice_AfterGame.Clear();
            return;
        }
        // Only the first message is loaded; useGoTo is switched on after loading.
        notice_AfterGame.Init(data.messages[0]);
        notice_AfterGame.useGoTo = true;
    }

    //返回對應類型公告的顯示样式
    public SysNoticeStyle GetSysNoticeStyle(SysNoticeType _type)
    {
        switch (_type) 
        {
            case SysNoticeType.Before_Game:
                return notice_BeforeGame.style;
            case SysNoticeType.After_Game:
                return notice_AfterGame.style;
            // Any other type falls back to the Lable style.
            default:
                return SysNoticeStyle.Lable;
        }
    }

    //------------------------公告清单---end------------------

    public void Init()
    {
        // Routes the server's client-version packet to OnClientVersion.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0xf1, 3, OnClientVersion, true);
    }

    //版本验证返回: 版本常量, 公告, 开关
    private void OnClientVersion(CrystalNetClient.NetworkPacket _msg)
    {
        c2a.R_ClientVersion.data data = _msg.GetPacketData<c2a.R_ClientVersion.data>();
        // localVersion is assigned before InitVersionConstant because SetOneValue builds the
        // per-version keys from it. InitVersionConstant must also come before SetAllValue, which
        // empties the table it fills.
        localVersion = Config.GetConfig("Config").version;
        serverAssetVersion = data.assetversion;
        assetVersionSuccess = !string.IsNullOrEmpty(data.assetversion);   //回包没有资源表时从 CDN 取
        versionSuccess = true;
        InitVersionConstant(data.versionconstant);
        InitAnnouncements(data.announcement);
        SetAllValue();
    }

    public void Send_CheckClientVersion()
    {
        // Reads the same configured version that OnClientVersion stores as localVersion.
        string version = Config.GetConfig("Config").version;
        Session.MJSession.Send(make_Af103_ClientVersion.Make(version));
    }

    public bool GetCloseWeRec()
    {
        return true;
    }

    public bool GetServerCloseWeRec()
    {
        return true;
    }
    //是否为开放好友队长功能(功能总开关和玩家等级需要满足)
    public bool CanOpenFriendLeader
    {
        get
        {
            // True only when the server switch is on and UnlockFunctionMgr reports the level
            // requirement met; no prompt is shown because _pop is left false.
            return PluginSingleton<VersionMgr>.Instance.openFriendLeader && PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.FriendLeader);
        }
    }

    /// <summary>
    /// 稀有传说卡显示等級，开关开启时+1
    /// </summary>
    /// <returns></returns>
    public static int GetRareLegendCardViewLevel()
    {
        // 6 normally, 7 when cardrarelegendadd1level is on.
        int level = 6;
        if (PluginSingleton<VersionMgr>.Instance.cardrarelegendadd1level)
        {
            level = 7;
        }
        return level;
    }
}
