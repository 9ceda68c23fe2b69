/*
 * Reads named client settings from a Resources text asset of key=value lines and caches one Config
 * object per name. GetConfig parses an asset only on the first call for its name; later calls
 * return the cached object. Only ten known keys are read: other keys are ignored, and missing ones
 * stay empty strings.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 客户端配置: Resources下的文本, 每行 key=value
/// </summary>
public class Config
{
    private static Dictionary<string, Config> configs = new Dictionary<string, Config>();

    public string version = string.Empty;   //客户端版本号
    public string server = string.Empty;    //服务器地址
    public string port = string.Empty;      //服务器端口
    public string account = string.Empty;   //平台账号(SDK登录)
    public string assetUrl = string.Empty;  //资源cdn地址, 多个用 "||" 分隔
    public string facebookFriends = string.Empty;           //Facebook好友(SDK "15_8"): [{"id":"..","name":"..","url":".."},...]
    public string facebookInvitableFriends = string.Empty;  //Facebook可邀请好友(SDK "15_9"), 格式同上
    public string kakaoUser = string.Empty;                 //KaKao用户信息(SDK "26_4"): key@kakao@base64值, 以@kakaovalue@分隔
    public string kakaoPlayers = string.Empty;              //KaKao玩游戏的好友, 以@kakaofriends@分隔
    public string kakaoUnPlayers = string.Empty;            //KaKao未玩游戏的好友, 以@kakaofriends@分隔

    public static Config GetConfig(string _name)
    {
        Config config;
        if (configs.TryGetValue(_name, out config))
        {
            return config;
        }
        config = new Config();
        TextAsset text = Resources.Load<TextAsset>(_name);
        // A missing asset is logged, but the empty Config is still cached below, so later calls
        // return it without trying the load again.
        if (text == null)
        {
            Debug.LogError("Config not found : " + _name);
        }
        else
        {
            foreach (string line in text.text.Split('\n'))
            {
                // Each line is trimmed first, which also drops a trailing carriage return. It is
                // then split at the first '=' only, so a value may contain '='. For example,
                // "assetUrl=a=b" gives key assetUrl and value "a=b". A line with no '=' is
                // skipped.
                string[] pair = line.Trim().Split(new char[] { '=' }, 2);
                if (pair.Length < 2)
                {
                    continue;
                }
                // When a key appears on more than one line, the last value wins.
                switch (pair[0].Trim())
                {
                    case "version": config.version = pair[1].Trim(); break;
                    case "server": config.server = pair[1].Trim(); break;
                    case "port": config.port = pair[1].Trim(); break;
                    case "account": config.account = pair[1].Trim(); break;
                    case "assetUrl": config.assetUrl = pair[1].Trim(); break;
                    case "facebookFriends": config.facebookFriends = pair[1].Trim(); break;
                    case "facebookInvitableFriends": config.facebookInvitableFriends = pair[1].Trim(); break;
                    case "kakaoUser": config.kakaoUser = pair[1].Trim(); break;
                    case "kakaoPlayers": config.kakaoPlayers = pair[1].Trim(); break;
                    case "kakaoUnPlayers": config.kakaoUnPlayers = pair[1].Trim(); break;
                }
            }
        }
        configs.Add(_name, config);
        return config;
    }
}
