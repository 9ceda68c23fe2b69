/*
 * Holds a player's Facebook friend data together with the friend IDs or names picked for invites,
 * energy gifts and energy requests, and sends those picks over Session.session in batches. SetData
 * resets the parsed friend lists and dictionaries. SetFaceBookFriendInfo and
 * SetFaceBookUnPlayerFriendInfo then parse friend strings into FaceBookFriendInfo objects, fill
 * the ID-to-icon and ID-to-name dictionaries, and append to the two energy display lists.
 * SendSession picks one selection list, cuts it into batches of 150 and sends one batch per call.
 * RemoveHadDoneFriend then removes the sent friends from the display lists and nulls the selection
 * lists.
 */
using System.Collections.Generic;
using ixvetec;
/// <summary>
/// One parsed friend. isPlayer is set only for entries from SetFaceBookFriendInfo, and
/// RemoveHadAskFriends matches those by id but all others by name.
/// </summary>
public class FaceBookFriendInfo
{
    public string name;
    public string iconUrl;
    public string id;
    public bool isPlayer;

}
public class FaceBookBindInfo
{
    public string facebookID;

    //一次邀请好友发送
    public List<string> inviteFriendsList = new List<string>();

    //一次赠送好友精力发送
    public List<string> sentFriendsList = new List<string>();

    //一次请求好友精力发送
    public List<string> askFriendsList = new List<string>();

    //好友列表
    public List<FaceBookFriendInfo> faceBookFriendInfoList = new List<FaceBookFriendInfo>();

    //未玩游戏的好友列表
    public List<FaceBookFriendInfo> faceBookUnPlayerFriendInfoList = new List<FaceBookFriendInfo>();

    //赠送精力界面显示列表
    public List<FaceBookFriendInfo> showWhenSendEnergyList = new List<FaceBookFriendInfo>();

    //请求精力界面显示列表
    public List<FaceBookFriendInfo> showWhenAskEnergyList = new List<FaceBookFriendInfo>();

    //好友ID和 头像URL
    public Dictionary<string, string> faceBookFriendIconURLDic = new Dictionary<string, string>();

    //好友ID和 名字
    public Dictionary<string, string> faceBookFriendNameDic = new Dictionary<string, string>();

    //本次可领取精力
    public int recvEnergy;

    //分批发送列表

    public List<List<string>> tempList = null;

    /// <summary>
    /// The selection list chosen by the last SendSession call with sessionNo 0. SetCount splits it
    /// into tempList batches of 150 and stores the batch count in sessionCount.
    /// </summary>
    public List<string> selectTempList = null;

    //发送指令编号

    public int sessionType = 0;
    //发送指令总次数

    public int sessionCount = 0;

    //当前发送指令次数

    public int sessionTempCount = 0;

    /// <summary>
    /// 设置信息
    /// </summary>
    public void SetData(ixvetec.S_FacebookPlayerInfo.data data)
    {
        // Only the parsed friend data is reset here, not the three selection lists, so the parsing
        // calls that follow start with empty dictionaries.
        facebookID = data.fbId;
        recvEnergy = data.recvEnergy;
        faceBookFriendInfoList.Clear();
        faceBookFriendIconURLDic.Clear();
        faceBookFriendNameDic.Clear();
        faceBookUnPlayerFriendInfoList.Clear();
        showWhenSendEnergyList.Clear();
        showWhenAskEnergyList.Clear();
        // The "15_8" SDK config request is skipped while PlayerInforMgr's isFacebookBindAndUnLogin
        // flag is set.
        if (!PluginSingleton<PlayerInforMgr>.Instance.isFacebookBindAndUnLogin)
        {
            ThirdPlatformMgr.Instance.getSDKConfig("15_8");
        }
    }

    /// <summary>
    /// 删除已操作过的好友
    /// </summary>
    public void RemoveHadDoneFriend()
    {
        // Invites act on the non-player list, while gifts and requests act on the two energy
        // display lists. Each list is nulled after use, so calling this a second time does
        // nothing.
        if (inviteFriendsList != null)
        {
            RemoveHadAskFriends(faceBookUnPlayerFriendInfoList, inviteFriendsList);
            inviteFriendsList = null;
        }

        if (sentFriendsList != null)
        {
            RemoveHadAskFriends(showWhenSendEnergyList, sentFriendsList);
            sentFriendsList = null;
        }

        if (askFriendsList != null)
        {
            RemoveHadAskFriends(showWhenAskEnergyList, askFriendsList);
            askFriendsList = null;
        }
    }

    /// <summary>
    /// 设置好友列表
    /// </summary>
    /// <param name="_info"></param>
    public void SetFaceBookFriendInfo(string _info)
    {
        string[] arrInfo;
        // With the flag off, input looks like [{"id":"1",...},{"id":"2",...}]. Replacing "},"
        // splits it into one piece per record, and the bracket stripping below leaves
        // "id":"1","name":"A","url":"..." for StringToDic. With the flag on, records are separated
        // by "@friend@" in any letter case.
        if (VersionMgr.Instance.faceBookAnalysisAtFour)
        {
            arrInfo = System.Text.RegularExpressions.Regex.Split(_info, "@friend@", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
        else
        {
            _info = _info.Replace("},", "*");
            arrInfo = _info.Split('*');
        }
        for (int i = 0; i < arrInfo.Length; i++)
        {
            arrInfo[i] = arrInfo[i].Replace("]", string.Empty);
            arrInfo[i] = arrInfo[i].Replace("[", string.Empty);
            arrInfo[i] = arrInfo[i].Replace("}", string.Empty);
            arrInfo[i] = arrInfo[i].Replace("{", string.Empty);
            FaceBookFriendInfo facebookinfo = GetfaceBookFromString(arrInfo[i], true);
            faceBookFriendInfoList.Add(facebookinfo);
            // Dictionary.Add throws on an ID already present, so parsing stops if a friend repeats
            // or if the same ID appears in both the player and non-player strings.
            faceBookFriendIconURLDic.Add(facebookinfo.id, facebookinfo.iconUrl);
            faceBookFriendNameDic.Add(facebookinfo.id, facebookinfo.name);

        }

        // The whole player list is appended, so calling this again without SetData would duplicate
        // entries, although the dictionary Adds above throw first on repeated IDs.
        showWhenSendEnergyList.AddRange(faceBookFriendInfoList);
        showWhenAskEnergyList.AddRange(faceBookFriendInfoList);
        ThirdPlatformMgr.Instance.getSDKConfig("15_9");
    }

    /// <summary>
    /// 设置未登陆游戏好友列表

    /// </summary>
    /// <param name="_info"></param>
    public void SetFaceBookUnPlayerFriendInfo(string _info)
    {
        string[] arrInfo;
        if (VersionMgr.Instance.faceBookAnalysisAtFour)
        {
            arrInfo = System.Text.RegularExpressions.Regex.Split(_info, "@friend@", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
        else
        {
            _info = _info.Replace("},", "*");
            arrInfo = _info.Split('*');
        }
        for (int i = 0; i < arrInfo.Length; i++)
        {
            arrInfo[i] = arrInfo[i].Replace("]", string.Empty);
            arrInfo[i] = arrInfo[i].Replace("[", string.Empty);
            arrInfo[i] = arrInfo[i].Replace("}", string.Empty);
            arrInfo[i] = arrInfo[i].Replace("{", string.Empty);
            // Parsing is the same as in SetFaceBookFriendInfo, but entries keep isPlayer false, so
            // RemoveHadAskFriends matches them by name.
            FaceBookFriendInfo facebookinfo = GetfaceBookFromString(arrInfo[i], false);
            faceBookUnPlayerFriendInfoList.Add(facebookinfo);
            faceBookFriendIconURLDic.Add(facebookinfo.id, facebookinfo.iconUrl);
            faceBookFriendNameDic.Add(facebookinfo.id, facebookinfo.name);
        }
        showWhenSendEnergyList.AddRange(faceBookUnPlayerFriendInfoList);
        showWhenAskEnergyList.AddRange(faceBookUnPlayerFriendInfoList);

    }

    //info内容解码
    //"[uId,name,url],{uId,name,url}" 
    private FaceBookFriendInfo GetfaceBookFromString(string _info, bool isPlayer = false)
    {
        FaceBookFriendInfo info = new FaceBookFriendInfo();
        Dictionary<string, string> temp = StringToDic(_info);
        // The indexer throws KeyNotFoundException if a record lacks id, name or url.
        info.id = temp["id"];
        info.name = temp["name"];
        info.iconUrl = temp["url"];
        if (isPlayer) info.isPlayer = true;
        return info;
    }

    //解码uId,name,url
    private Dictionary<string, string> StringToDic(string _info)
    {
        string[] arr2;
        if (VersionMgr.Instance.faceBookAnalysisAtFour)
        {
            // In this format a record is key@value@val pairs joined by "@player@". Each pair must
            // split into at least two parts, and a repeated key throws on Add.
            arr2 = System.Text.RegularExpressions.Regex.Split(_info, "@player@", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
        else
        {
            arr2 = _info.Split(',');
        }

        Dictionary<string, string> _dic = new Dictionary<string, string>();
        for (int i = 0; i < arr2.Length; i++)
        {
            if (VersionMgr.Instance.faceBookAnalysisAtFour)
            {
                string[] arrTemp = System.Text.RegularExpressions.Regex.Split(arr2[i], "@value@", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                _dic.Add(arrTemp[0], arrTemp[1]);
            }
            else
            {
                string[] arr3 = arr2[i].Split(':');
                for (int j = 0; j < arr3.Length; j++)
                {
                    arr3[j] = arr3[j].Replace("\"", string.Empty);
                    arr3[j] = arr3[j].Trim();
                }
                if (arr3[0].Equals("url"))
                {
                    _dic.Add(arr3[0], arr3[1] + ":" + arr3[2].Replace("\\", string.Empty));
                }
                else if (arr3.Length > 2)
                {
                    if (arr3[2].Equals("url"))
                    {
                        _dic.Add(arr3[2], arr3[3] + ":" + arr3[4].Replace("\\", string.Empty));
                    }
                }
                else if (arr3.Length > 1)
                {
                    _dic.Add(arr3[0], arr3[1]);
                }
            }

        }
        return _dic;
    }

    //删除已经选择过的好友
    public void RemoveHadAskFriends(List<FaceBookFriendInfo> _faceBookFriendInfoList, List<string> _askFriendList)
    {
        // Each selected string is compared with a non-player's name or with a player's id, and the
        // matching object is removed from the given list.
        for (int j = 0; j < _askFriendList.Count; j++)
        {
            for (int i = 0; i < _faceBookFriendInfoList.Count; i++)
            {
                if (!_faceBookFriendInfoList[i].isPlayer)
                {
                    if (_askFriendList[j] == _faceBookFriendInfoList[i].name)
                    {
                        _faceBookFriendInfoList.Remove(_faceBookFriendInfoList[i]);
                    }
                }
                else
                {
                    if (_askFriendList[j] == _faceBookFriendInfoList[i].id)
                    {
                        _faceBookFriendInfoList.Remove(_faceBookFriendInfoList[i]);
                    }
                }

            }
        }

    }

    public void SetCount()
    {
        // Must run after selectTempList is set. SendSession does this when sessionNo is 0.
        tempList = SpiteArrList(selectTempList);
        sessionCount = tempList.Count;
    }

    public void SendSession(int index, int sessionNo = 0)
    {
        sessionType = index;
        // Only sessionNo 0 chooses the list and rebuilds tempList, and later batch numbers reuse
        // those batches. The first call of a send must therefore pass 0. Index 1 uses invites, 2
        // uses requests, and any other value uses gifts.
        if (sessionNo == 0)
        {
            selectTempList = index == 1 ? inviteFriendsList : (index == 2 ? askFriendsList : sentFriendsList);
            SetCount();
        }
        // An index outside 1 to 3 sends nothing. Only the invite message also carries the batch
        // size.
        switch (index)
        {
            case 1:
                Session.session.Send(make_C1305_FacebookInviteFriend.Make(tempList[sessionNo].Count, tempList[sessionNo]));
                break;
            case 2:
                Session.session.Send(make_C1307_FacebookAskEnergy.Make(tempList[sessionNo]));
                break;
            case 3:
                Session.session.Send(make_C1306_FacebookTaskSendEnergy.Make(tempList[sessionNo]));
                break;
        }
    
    }
    /// <summary>
    /// 分割
    /// </summary>
    /// <param name="_list"></param>
    /// <returns></returns>
    private List<List<string>> SpiteArrList(List<string> _list)
    {
        List<List<string>> listReturn = new List<List<string>>();

        // Example: 320 IDs give Ceiling(320/150f) = 3 batches of 150, 150 and 20. An empty list
        // gives no batches.
        var count = System.Math.Ceiling(_list.Count / 150f);

        for (int i = 0; i < count; i++)
        {
            List<string> tempList = new List<string>();
            for (int j = 0; j < 150; j++)
            {
                if (i * 150 + j < _list.Count)
                {

                    tempList.Add(_list[i * 150 + j]);
                }
                else
                {
                    break;
                }
            }
            listReturn.Add(tempList);
        }

        return listReturn;
    }
}
