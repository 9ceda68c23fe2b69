/*
 * Turns the server list text supplied by the third-party platform into game ServerInfo records.
 * Init stores the text, then GetThirdServerList splits it into per-server key/value records keyed
 * by server_id. ConvertAllServerInfo then maps each record through InfoConverter into
 * crystalServerList, keyed by numeric id. InfoConverter also pushes recommended server ids onto
 * the front of enRecommentLast. CallTheThirdServerList only issues two getSDKConfig requests and
 * ignores what they return.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ixvetec;

public class ThirdServerListMgr : PluginSingleton<ThirdServerListMgr>
{
    /// <summary>
    /// Raw string fields of one server entry; any key absent from the text leaves its field null.
    /// </summary>
    public struct ThirdPlatformServerInfo
    {
        public string is_recommend;
        public string server_port;
        public string socket_port;
        public string gateway_domain;
        public string socket_domain;
        public string server_id;
        public string is_active;
        public string server_url;
        public string ip;
        public string gateway_ip;
        public string gateway_port;

        public string name;
        public string status;
    }

    /// <summary>
    /// Parsed entries keyed by the server_id text; an entry without a server_id is never added.
    /// </summary>
    public Dictionary<string, ThirdPlatformServerInfo> thirdServerList = new Dictionary<string, ThirdPlatformServerInfo>();
    /// <summary>
    /// Converted entries keyed by the parsed numeric id, rebuilt from thirdServerList on each Init.
    /// </summary>
    public Dictionary<int ,ServerInfo> crystalServerList = new Dictionary<int, ServerInfo>();
    public string serverListFromThirdPlatform = string.Empty;
    /// <summary>
    /// Ids of servers marked is_recommend 1, with the most recently converted one first.
    /// </summary>
    public List<int> enRecommentLast = new List<int>();
    public ThirdServerListMgr()
    {
    }
    public void Init(string serverList)
    {
        serverListFromThirdPlatform = serverList;
        // Parsing must come before conversion, since ConvertAllServerInfo reads only
        // thirdServerList.
        GetThirdServerList();
        ConvertAllServerInfo();
    }

    public static void CallTheThirdServerList()
    {
        // Only WesternForIOS and SuperSDKForAndroid send the two config requests; other types do
        // nothing.
        if(PluginSingleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType == ThirdPlatformAccessType.WesternForIOS ||
        PluginSingleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType == ThirdPlatformAccessType.SuperSDKForAndroid )
        {
            PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("9");
            PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("12");
        }
    }

	private	void GetThirdServerList()
	{

        thirdServerList.Clear();
        // Hand-rolled split of a JSON-like array: each "}," between objects becomes '*' to split
        // on, then all brackets and braces are dropped. For
        // [{"server_id":"3","name":"A"},{"server_id":"4"}] this yields the items
        // "server_id":"3","name":"A" and "server_id":"4".
        serverListFromThirdPlatform = serverListFromThirdPlatform.Replace("},","*");
        string[] iteams = serverListFromThirdPlatform.Split(new char[]{'*'});
        for(int i=0; i<iteams.Length; i++)
        {
            iteams[i] = iteams[i].Replace("]",string.Empty);
            iteams[i] = iteams[i].Replace("[",string.Empty);
            iteams[i] = iteams[i].Replace("}",string.Empty);
            iteams[i] = iteams[i].Replace("{",string.Empty);
        
            ThirdPlatformServerInfo info = GetServerInfoFromString(iteams[i]);
            // An item that failed to parse or lacks server_id comes back with a null or empty id
            // and is skipped, so an empty input string leaves the list empty.
            if(!string.IsNullOrEmpty(info.server_id))
            {
                thirdServerList.Add(info.server_id,info);
            }
        }
    }

    private ThirdPlatformServerInfo GetServerInfoFromString(string data)
    {
        ThirdPlatformServerInfo result = new ThirdPlatformServerInfo();
        try
        {
            result.server_id = null;
            // Each item is split on ',' into pairs, and each pair on ':'. Quotes and outer spaces
            // are stripped from every part before the key/value pair is added.
            string[] pairs = data.Split(new char[]{','});
            int i=0;
            Dictionary<string,string> info = new Dictionary<string, string>();
            for(i=0; i<pairs.Length; i++)
            {
                // A pair with no ':' throws on pair[1], and a repeated key throws in info.Add.
                // Either exception is caught below and logged, and the whole entry comes back with
                // a null server_id, so it is dropped.
                string[] pair = pairs[i].Split(new char[]{':'});
                for(int j=0; j<pair.Length; j++)
                {
                    pair[j] = pair[j].Replace("\"",string.Empty);
                    pair[j] = pair[j].Trim();
                }
                //add
                info.Add(pair[0],pair[1]);
            }
            //is_recommend
            if(info.ContainsKey("is_recommend"))
            {
                result.is_recommend = info["is_recommend"];
            }
            //server_port
            if(info.ContainsKey("server_port"))
            {
                result.server_port = info["server_port"];
            }
            //socket_port
            if(info.ContainsKey("socket_port"))
            {
                // Only the first '|'-separated value is kept; for example, "8001|8002" becomes
                // "8001".
                result.socket_port = info["socket_port"].Trim().Split(new char[]{'|'})[0].Trim();
            }
            //gateway_domain
            if(info.ContainsKey("gateway_domain"))
            {
                result.gateway_domain = info["gateway_domain"];
            }
            //socket_domain
            if(info.ContainsKey("socket_domain"))
            {
                result.socket_domain = info["socket_domain"];
            }
            //server_id
            if(info.ContainsKey("server_id"))
            {
                result.server_id = info["server_id"];
            }
            //is_active
            if(info.ContainsKey("is_active"))
            {
                result.is_active = info["is_active"];
            }
            //server_url
            if(info.ContainsKey("server_url"))
            {
                result.server_url = info["server_url"];
            }
            //ip
            if(info.ContainsKey("ip"))
            {
                result.ip = info["ip"];
            }
            //gateway_ip
            if(info.ContainsKey("gateway_ip"))
            {
                result.gateway_ip = info["gateway_ip"];
            }
            //gateway_port
            if(info.ContainsKey("gateway_port"))
            {
                result.gateway_port = info["gateway_port"];
            }
            //name
            if(info.ContainsKey("name"))
            {
                result.name = info["name"];
            }
            //status
            if(info.ContainsKey("status"))
            {
                result.status = info["status"];
            }
        }catch(Exception e)
        {
            Debug.LogError(e.Message);
            // Any parse failure discards the whole entry by clearing server_id, even if other
            // fields were already set.
            result.server_id = null;
        }
        return result;
    }

    private void ConvertAllServerInfo()
    {
        // Starts fresh each time, so servers missing from the latest list disappear from
        // crystalServerList.
        crystalServerList.Clear();
        var tempKey = thirdServerList.Keys;
        foreach(string key in tempKey)
        {
            ThirdPlatformServerInfo _temp = new ThirdPlatformServerInfo();
            thirdServerList.TryGetValue(key,out _temp);

            ServerInfo _serverTemp= new ServerInfo();
            _serverTemp = InfoConverter(_temp);

            // The "<id>服" label that InfoConverter sets is overwritten with an empty string here.
            _serverTemp.number = string.Empty;

            // Different server_id texts can parse to the same number; for example, "03" and "3"
            // both give 3, and unparsable ids all become 0. Only the first entry enumerated for a
            // number is kept.
            if(!crystalServerList.ContainsKey(_serverTemp.id))
            {
                crystalServerList.Add(_serverTemp.id,_serverTemp);
            }
        }
    }

    private ServerInfo InfoConverter(ThirdPlatformServerInfo data)
    {
        ServerInfo _info = new ServerInfo();
        
        //server ID
        if(string.IsNullOrEmpty(data.server_id))
        {
            _info.id = 0;
        }
        else
        {
            int _id =0;
            // A failed TryParse leaves 0, the same id that a missing server_id gets.
            int.TryParse(data.server_id,out _id);
            _info.id = _id;
        }
        _info.number = _info.id + "服";

        //server name
        if(string.IsNullOrEmpty(data.name))
        {
            _info.name = string.Empty;
        }
        else
        {
            _info.name = data.name;
        }
        //server IP
        if(string.IsNullOrEmpty(data.socket_domain))
        {
            _info.ip = string.Empty;
        }
        else
        {
            // The connection address comes from socket_domain, not from ip or gateway_ip.
            _info.ip = data.socket_domain;
        }
        //server PORT
        if(string.IsNullOrEmpty(data.socket_port))
        {
            _info.port = string.Empty;
        }
        else
        {
            _info.port = data.socket_port;
        }
        //server state

        if(string.IsNullOrEmpty(data.status))
        {
            _info.status = ServerStatus.None;
            _info.load = ServerLoadState.None;
        }
        else
        {
            // Status codes map to pairs: "1" and "3" give Normal/Red, "2" and "10" give New/Green,
            // and "4" gives ShutDown with no load state. Any other text gives None/None.
            switch(data.status)
            {
                case "1":
                    _info.status = ServerStatus.Normal;
                    _info.load = ServerLoadState.Red;
                    break;
                case "2":
                    _info.status = ServerStatus.New;
                    _info.load = ServerLoadState.Green;
                    break;
                case "3":
                    _info.status = ServerStatus.Normal;
                    _info.load = ServerLoadState.Red;
                    break;
                case "4":
                    _info.status = ServerStatus.ShutDown;
                    _info.load =ServerLoadState.None;
                    break;
                case "10":
                    _info.status = ServerStatus.New;
                    _info.load = ServerLoadState.Green;
                    break;
                default:
                    _info.status = ServerStatus.None;
                    _info.load = ServerLoadState.None;
                    break;
            }
        }


        //server Recommend
        if(!string.IsNullOrEmpty(data.is_recommend))
        {
            int _i=0;
            int.TryParse(data.is_recommend,out _i);
            // Only the value 1 counts. Each hit is inserted at index 0, so converting recommended
            // ids 5 then 7 leaves the list starting 7, 5.
            if(_i == 1)
            {
                enRecommentLast.Insert(0,_info.id);
            }
        }

        return _info;
    }
}
