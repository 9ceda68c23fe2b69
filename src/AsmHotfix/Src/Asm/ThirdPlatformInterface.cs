/*
 * Defines identifiers for third-party platform SDK integrations, and the kinds of configuration
 * query or callback exchanged with them. Platform values are grouped into regional blocks of a
 * thousand. Each block opens with a REGION marker at a multiple of 1000 and closes with an END
 * marker ending in 999, so the marker pair a value falls between gives its region.
 */
using UnityEngine;
/// <summary>
/// 3rd平台接入类型，原则上：每个平台都有SDK支持，就有一个枚举，一个新的3rd平台SDK
/// </summary>
public enum ThirdPlatformAccessType
{
    None,

    #region 中国地区
	/// <summary>
	/// Boundary value just below the first region marker. None stays at 0, outside every region
	/// block.
	/// </summary>
	REGION_DURATION = 999, //切换地区的起始分界数值
	zh_CN_REGION = 1000, //中国地区
	/// <summary>
	/// Later Chinese-region entries take implicit values counting up by one, so ND91HelperForIOS is
	/// 1002 and UCForAndroid is 1019. Inserting a member anywhere here renumbers every member after
	/// it.
	/// </summary>
	PPHelperForIOS = 1001,
    ND91HelperForIOS, 
    KuaiYongForIOS,
    TongBuTuiForIOS, 
    XYHelperForIOS, 
    XYHelperNewForIOS, 
    AiSiHelperForIOS, 
    IToolsForIOS, 
    HaiMaForIOS, 
    ChangXiangHelperForIOS,
    ChangMengForIOS,
    DownJoyForIOS,
    CXYueYuForIOS,
    CXYueYuNBForIOS,
    CXYueYuBDForIOS,
    CXYueYuDDForIOS,
    You49ForIOS, 
    IAppleForIOS, 

    UCForAndroid,
    XiaoMiForAndroid,
    SY360ZFForAndroid,
    SY360HFForAndroid,
    TencentForAndroid,
    DownJoyForAndroid,
    BaiDuForAndroid, 
    OPPOForAndroid, 
    WanDouJiaForAndroid,
    AnZhiForAndroid, 
    YiWanForAndroid,
    HuaWeiForAndroid, 
	VIVOForAndroid, 
    LenovoForAndroid,
    CoolPadForAndroid,
    JinLiForAndroid,
    MeiZuSY37ForAndroid,
    MeiZuNewForAndroid,
    PPSForAndroid,
    PPTVForAndroid,
    You49ForAndroid,
    MuZhiWanForAndroid,
    M4399ForAndroid,
    YouKuForAndroid,
    SouGouForAndroid,
    OuWanForAndroid,
    GFanForAndroid,
    LinYouForAndroid,
    AiYouXiForAndroid,
    BaoFengForAndroid, 
    HTCForAndroid,
	MMYForAndroid,
	CXForAndroid,
    SanXingForAndroid,
    KugoForAndroid,
	/// <summary>
	/// The implicitly numbered Chinese entries run from 1001 upward and must stay below this
	/// marker.
	/// </summary>
	zh_CN_END = 1999, //中国地区截至
    #endregion

    #region 韩国地区
	ko_KR_REGION = 2000, //韩国地区
    /// <summary>
    /// From here on every platform has an explicit value, so adding or reordering members does not
    /// shift the others.
    /// </summary>
    KRTStoreForAndroid = 2001,
    KRGoogleForAndroid = 2002,
	KRNaverForAndroid = 2003,
	KRKaKaoGPForAndroid = 2004,
	KRKaKaoNVForAndroid = 2005,
	KRKaKaoTSForAndroid = 2006,
	ko_KR_END = 2999, //韩国地区截至
	#endregion

    #region 日本地区
	jp_JP_REGION = 3000, //日本地区
	JPAppStoreForIOS = 3001,
    JPForAndroid = 3002,
	jp_JP_END = 3999, //日本地区截至
	#endregion
    
    #region 台湾地区
	zh_TW_REGION = 4000, //台湾地区
	TWlemonForIOS = 4001,
    TWLemonAPKForAndroid = 4002,
    TWGoogleForAndroid = 4003,
    TWGoogleOBForAndroid = 4004,
    zh_TW_END = 4999, //台湾地区截至
	#endregion

    #region 欧美
	en_EN_REGION = 5000, //欧美地区
	WesternForIOS = 5001,
    SuperSDKForAndroid = 5002,
	en_EN_END = 5999, //欧美地区截至
	#endregion

    #region 越南
    vn_VI_REGION = 6000, //越南地区
    VNGoogleForAndroid = 6001,
    VNAppStoreForIOS = 6002,
    vn_VI_END = 6999, //越南地区截至
    #endregion

    #region 俄罗斯
    ru_RU_REGION = 7000, //俄罗斯地区
    RUMJForAndroid = 7001,
    RUGoogleForAndroid = 7002,
    RUGoogleBBSForAndroid= 7003,
    RUYanDexForAndroid = 7004,  
    RUAppStoreForIOS = 7005, 
    ru_RU_END = 7999, //俄罗斯地区截至
    #endregion

    #region 泰国
    th_TH_REGION = 8000, //泰国地区
    THLemonForIOS = 8001,
    THGoogleForAndroid = 8002,
    th_TH_END = 8999, //泰国地区截至
    #endregion

    #region 西马
    xmt_CN_REGION = 9000, //西马地区
	THJTForAndroid = 9001,
    XMAppStoreForIOS = 9002,
	xmt_CN__END = 9999, //西马地区截至
    #endregion

}

/// <summary>
/// No explicit values are given, so the members are numbered 0 to 3 in declaration order, and
/// reordering them changes their values.
/// </summary>
public enum ThirdPlatformConfigType
{
    /// <summary>
    /// 获取Google服务器的OBB包的路径
    /// </summary>
    GetGoogleOBBPath,

    /// <summary>
    /// 获取下载器里OBB文件下载过程中的过程详细信息
    /// </summary>
    GetDownloaderOBBProgressInfo,

    onGooglePayCallBack,

    on360LoginCallBack,
}
