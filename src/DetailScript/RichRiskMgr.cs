/*
 * Client-side state and messaging for a grid-based dice board game. The manager registers handlers
 * for message group 23 and keeps the player's chapter, nodes, dice, score, buffs and daily rewards
 * up to date from server replies; the Send_ methods issue the matching requests. RichRiskMap
 * builds a grid of RichRiskNode cells from the map packet, then links neighbouring cells into a
 * directed graph outward from the start node. The manager's target and path queries walk that
 * graph. Init must run before any packet arrives, and the map packet must succeed before
 * currentNode and the graph queries are usable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using core;
using core.ProtoEnum;
using ixvetec;
using CrystalNetClient;

public class RichRiskMgr : PluginSingleton<RichRiskMgr>
{
    /// <summary>
    /// Item id used by RichRiskExchange.SetData to build each good's score reward.
    /// </summary>
    public const int ScoreItemID = 60082;

    #region 变量
    /// <summary>
    /// Chapter values from the map packet; CheckRichRiskEnded compares them.
    /// </summary>
    public int mapIndex;
    public int mapCount;
    /// <summary>
    /// Callbacks run once after a successful map reply. The list is cleared after every map reply,
    /// success or not, so callers must add them again before each request.
    /// </summary>
    public List<EventDelegate> GetMapCall = new List<EventDelegate>();
    public RichRiskMap mapInfo = new RichRiskMap();
    /// <summary>
    /// currentNode is where the player stands, selectNode is the node picked by the player, and
    /// destNode is where the move lands. RefreshCurrentNode copies destNode into the other two.
    /// </summary>
    public RichRiskNode currentNode;
    public RichRiskNode selectNode;
    public RichRiskNode destNode;
    /// <summary>
    /// Steps left to move. It is set by a dice reply and by the map reply's curDice.
    /// </summary>
    public int moveNumber;
    public int dice;
    public int luckyDice;
    public int score;
    /// <summary>
    /// 剩余的状态节点
    /// </summary>
    public List<int> buff = new List<int>();
    /// <summary>
    /// 上次的状态节点
    /// </summary>
    public List<int> buffLastMove = new List<int>();
    /// <summary>
    /// 奖励列表
    /// </summary>
    public List<StageRewardInfo> dailyRewards = new List<StageRewardInfo>();
    #endregion
    #region 功能函数
    /// <summary>
    /// Registers six handlers for group 23. Clear must remove the same delegates.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 64, S1740_GetRichRiskMap, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 65, S1741_RichRiskDiceResult, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 66, S1742_RichRiskSelectNode, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 67, S1743_GetMoveInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 70, S1746_OnNodeChanged, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 71, S1747_RichRiskExchangeGoods, true);

    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 64, S1740_GetRichRiskMap);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 65, S1741_RichRiskDiceResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 66, S1742_RichRiskSelectNode);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 67, S1743_GetMoveInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 70, S1746_OnNodeChanged);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 71, S1747_RichRiskExchangeGoods);

    }

    public List<RichRiskNode> GetTargetNodeList()
    {
        // Uses currentNode, so it fails before a successful map reply.
        return mapInfo.GetTargetNodeList(currentNode,moveNumber);
    }
    
    public List<RichRiskNode> GetPathNodeList()
    {
        return mapInfo.GetPathNodeList(currentNode,selectNode,moveNumber);
    }

    /// <summary>
    /// Commits a move: destNode becomes both the current and the selected node, and the remaining
    /// step count is replaced.
    /// </summary>
    public void RefreshCurrentNode(int _moveNumber)
    {
        moveNumber = _moveNumber;
        currentNode = selectNode = destNode;
    }


    public bool CheckRichRiskEnded()
    {
        // Reaching the end point of an earlier chapter gives false; only the end point on the last
        // chapter ends the game.
        if (mapIndex >= mapCount && currentNode.eventType == RichRiskNodeType.NodeType_EndPoint)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 当前可领取的奖励数量
    /// </summary>
    /// <returns></returns>
    public int CanFetchRewardCount()
    {
        // Counts rewards whose status is Can; an empty list gives 0.
        int count = 0;
        for (int i = 0;i<dailyRewards.Count;i++)
        {
            if (dailyRewards[i].status == FetchStatus.Can)
            {
                count++;
            }
        }
        return count;
    }

    public int ShopSurplusExchange() 
    {
        int totalSurplus = 0;
        // On a store node this sums every good's remaining exchanges, e.g. surpluses 2 and 3 give
        // 5; any other node type gives 0.
        if (currentNode.eventType == RichRiskNodeType.NodeType_Store)
        {
            for (int i = 0; i < currentNode.goods.Count; i++)
            {
                totalSurplus += currentNode.goods[i].surplus;
            }
        }
        return totalSurplus;
    }

    public bool CurrentNodeAlive()
    {
        bool alive = false;
        // Only hero nodes report their avatar's state; every other node type counts as not alive.
        if (currentNode.eventType == RichRiskNodeType.NodeType_Hero)
        {
            return currentNode.avatar.isAlive;

        }
        return alive;
    }

    #endregion
    #region 协议处理 
    void S1740_GetRichRiskMap(NetworkPacket _msg)
    {
        ixvetec.S_RichRiskMap.data data = _msg.GetPacketData<ixvetec.S_RichRiskMap.data>();
        // On success this rebuilds the whole map, so node objects from an earlier map are
        // replaced.
        if (data.rslt == RichRiskResult.RichRisk_Success)
        {
            mapInfo.SetData(data.map);
            mapIndex = data.chapter;
            mapCount = data.maxChapter;
            
            // nodeMap is indexed row first, so locY comes before locX; coordinates outside the
            // grid throw KeyNotFoundException. All three nodes are set before RefreshCurrentNode,
            // which then only needs to copy destNode.
            currentNode =selectNode = destNode = mapInfo.nodeMap[data.locY][data.locX];
            RefreshCurrentNode(data.curDice);
            EventDelegate.Execute(GetMapCall);
        }
        GetMapCall.Clear();
    }

    void S1741_RichRiskDiceResult(NetworkPacket _msg)
    {
        ixvetec.S_RichRiskDice.data data = _msg.GetPacketData<ixvetec.S_RichRiskDice.data>();
        if (data.rslt == RichRiskResult.RichRisk_Success)
        {
            // Only the step count is stored; the player's position does not change until a
            // selection and RefreshCurrentNode.
            moveNumber = data.number;
        }
        
    }

    void S1742_RichRiskSelectNode(NetworkPacket _msg)
    {
        ixvetec.S_RichRiskSelectDest.data data = _msg.GetPacketData<ixvetec.S_RichRiskSelectDest.data>();
        if (data.rslt == RichRiskResult.RichRisk_Success)
        {
            // The selected and landing nodes arrive as separate coordinates and are stored apart;
            // currentNode is left unchanged.
            selectNode = mapInfo.nodeMap[data.selected.y][data.selected.x];

            destNode = mapInfo.nodeMap[data.dest.y][data.dest.x];
        }
    }

    void S1743_GetMoveInfo(NetworkPacket _msg)
    {
        ixvetec.S_RichRiskPlayerInfo.data data = _msg.GetPacketData<ixvetec.S_RichRiskPlayerInfo.data>();
        if (data.rslt == RichRiskResult.RichRisk_Success)
        {
            // The old list reference moves to buffLastMove before buff takes the new packet list,
            // so buffLastMove holds the buffs from the previous reply.
            buffLastMove = buff;
            buff = data.buff;
            dice = data.dice;
            luckyDice = data.luckyDice;
            score = data.score;
            // The reward list is rebuilt in full on each reply and then ordered by
            // StageRewardInfo.Sort.
            dailyRewards.Clear();
            for (int i = 0; i < data.rewardList.Count; i++)
            {
                StageRewardInfo info = new StageRewardInfo();
                info.SetData(data.rewardList[i]);
                dailyRewards.Add(info);
            }
            dailyRewards.Sort(StageRewardInfo.Sort);
        }
    }

    void S1746_OnNodeChanged(NetworkPacket _msg)
    {
        ixvetec.S_RichRiskNotifyNodeChanged.data data = _msg.GetPacketData<ixvetec.S_RichRiskNotifyNodeChanged.data>();
        // This applies with no result check. The existing node object is updated in place, so its
        // childList and parentList links survive while its type, goods and avatar change.
        mapInfo.nodeMap[data.node.y][data.node.x].SetData(data.node);
    }

    void S1747_RichRiskExchangeGoods(NetworkPacket _msg)
    {
        ixvetec.S_RichRiskExchangeGoods.data data = _msg.GetPacketData<ixvetec.S_RichRiskExchangeGoods.data>();
        if (data.rslt == RichRiskResult.RichRisk_Success)
        {
            List<RewardStruct> rewardList = new List<RewardStruct>();
            foreach (core.UniformItem.data item in data.goods)
            {
                rewardList.Add(new RewardStruct(RefUniformItem.GetRef(item.itemID), item.count));
            }
            // A successful exchange shows the received goods as a reward window.
            WinMsg.SendMsg(WinMsgType.GetReward, rewardList);
        }
        else
        {
            // A failure shows the result enum's name as the message text.
            GameMessage.ShowMessage(data.rslt.ToString());
        }
    }

    #endregion
    #region 发送协议
    public void Send_GetRichRiskMap()
    {
        Session.session.Send(make_C1740_RichRiskGetMap.Make());
    }

    public void Send_UseDice(bool _useLucky,int _selectNumber)
    {
        Session.session.Send(make_C1741_RichRiskDice.Make(_useLucky,_selectNumber));
    }

    public void Send_SelectNode(int _x, int _y)
    {
        // Arguments are sent as x then y, while nodeMap lookups take y first.
        Session.session.Send(make_C1742_RichRiskSelectDest.Make(_x, _y));
    }

    public void Send_GetMoveInfo()
    {
        Session.session.Send(make_C1743_RichRiskPlayerInfo.Make());
    }

    public void Send_ReceiveScoreReward(List<int> _score)
    {
        Session.session.Send(make_C1748_ReceiveDailyReward.Make(_score));
    }

    public void Send_ExchangeGoods(int _exchangeID)
    {
        Session.session.Send(make_C1747_RichRiskExchangeGoods.Make(_exchangeID));
    }
    #endregion
}

/// <summary>
/// One grid cell. childList and parentList are the graph edges built by
/// RichRiskMap.CalculateNextNode; SetData never touches them.
/// </summary>
public class RichRiskNode 
{
    public int x;
    public int y;
    public RefRichRiskEvent nodeEvent;
    public RichRiskNodeType eventType;
    public core.RichRisk.Avatar avatar;
    public List<RichRiskExchange> goods = new List<RichRiskExchange>();
    public List<RichRiskNode> childList = new List<RichRiskNode>();
    public List<RichRiskNode> parentList = new List<RichRiskNode>();

    /// <summary>
    /// Replaces the goods, type, event and avatar from server data. The local variable named goods
    /// shadows the field, hence the this.goods.Add.
    /// </summary>
    public void SetData(core.RichRisk.Node _nodeData)
    {
        avatar = _nodeData.avatar;
        goods.Clear();
        for(int i = 0;i < _nodeData.goods.Count;i++)
        {
            RichRiskExchange goods = new RichRiskExchange();
            goods.SetData(_nodeData.goods[i]);
            this.goods.Add(goods);
        }
        eventType = _nodeData.type;
        nodeEvent = RefRichRiskEvent.GetNodeEvent(_nodeData.eventId);
    }
}

/// <summary>
/// One store offer: the cost (condition), the item and score it gives, and surplus, the number of
/// exchanges left, starting from timesLimit.
/// </summary>
public class RichRiskExchange
{
    public int exchangeID;
    public RewardStruct condition;
    public RewardStruct rewardItem;
    public RewardStruct rewardScore;
    public int surplus;

    public void SetData(core.RichRisk.Goods _goods)
    {
        exchangeID = _goods.exchangeID;
        condition = new RewardStruct(RefUniformItem.GetRef(_goods.conditionID), _goods.conditionAmount);
        rewardItem = new RewardStruct(RefUniformItem.GetRef(_goods.goalID), _goods.goalAmount);
        rewardScore = new RewardStruct(RefUniformItem.GetRef(RichRiskMgr.ScoreItemID), _goods.score);
        surplus = _goods.timesLimit;
    }
}

public class RichRiskMap
{
    public RichRiskNode start;
    public RichRiskNode end;
    public Dictionary<int, Dictionary<int, RichRiskNode>> nodeMap = new Dictionary<int, Dictionary<int, RichRiskNode>>();
    public List<RichRiskNode> luckyNodeList = new List<RichRiskNode>();
    public List<RichRiskNode> eventNodeList = new List<RichRiskNode>();
    public List<RichRiskNode> barrierNodeList = new List<RichRiskNode>();
    public List<RichRiskNode> rewardNodeList = new List<RichRiskNode>();
    public List<RichRiskNode> shopNodeList = new List<RichRiskNode>();
    public List<RichRiskNode> transferNodeList = new List<RichRiskNode>();
    public List<RichRiskNode> emptyNodeList = new List<RichRiskNode>();

    /// <summary>
    /// start and end are not reset here. They are only set again if the new map contains start and
    /// end nodes.
    /// </summary>
    public void SetData(core.RichRisk.Map _map)
    {
        nodeMap.Clear();
        luckyNodeList.Clear();
        eventNodeList.Clear();
        barrierNodeList.Clear();
        rewardNodeList.Clear();
        shopNodeList.Clear();
        transferNodeList.Clear();
        emptyNodeList.Clear();
        // Fills the whole RichRiskMaxHeight by RichRiskMaxWidth grid with fresh NodeType_None
        // cells, so every in-range coordinate exists and old graph links are dropped.
        // CalculateNextNode treats None cells as walls.
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.RichRiskMaxHeight; i++)
        {
            nodeMap.Add(i, new Dictionary<int, RichRiskNode>());
            for (int j = 0; j < PluginSingleton<GeneralDefine>.Instance.RichRiskMaxWidth; j++)
            {
                nodeMap[i][j] = new RichRiskNode();
                nodeMap[i][j].x = j;
                nodeMap[i][j].y = i;
                nodeMap[i][j].eventType = RichRiskNodeType.NodeType_None;
            }
        }
        for(int i = 0;i < _map.nodes.Count;i++)
        {
            core.RichRisk.Node node = _map.nodes[i];
            RichRiskNode nodeInfo = nodeMap[node.y][node.x];
            nodeInfo.SetData(node);
            // Hero nodes are collected into barrierNodeList.
            switch(node.type)
            {
                case RichRiskNodeType.NodeType_StartPoint:
                    start = nodeInfo;
                    break;
                case RichRiskNodeType.NodeType_EndPoint:
                    end = nodeInfo;
                    break;
                case RichRiskNodeType.NodeType_LuckyDice:
                    luckyNodeList.Add(nodeInfo);
                    break;
                case RichRiskNodeType.NodeType_Event:
                    eventNodeList.Add(nodeInfo);
                    break;
                case RichRiskNodeType.NodeType_Hero:
                    barrierNodeList.Add(nodeInfo);
                    break;
                case RichRiskNodeType.NodeType_Prize:
                    rewardNodeList.Add(nodeInfo);
                    break;
                case RichRiskNodeType.NodeType_Store:
                    shopNodeList.Add(nodeInfo);
                    break;
                case RichRiskNodeType.NodeType_Teleport:
                    transferNodeList.Add(nodeInfo);
                    break;
                case RichRiskNodeType.NodeType_Empty:
                    emptyNodeList.Add(nodeInfo);
                    break;
            }            
        }

        // Breadth-first layering from start. Each pass links every frontier node to its
        // neighbours, dedups the next frontier, and stops once that frontier contains end or is
        // empty. When start is null no links are made.
        List<RichRiskNode> nodeList = new List<RichRiskNode>();

        if (start != null)
        {
            nodeList.Add(start);
        }
        

        while (nodeList.Count > 0 && !nodeList.Contains(end))
        {
            List<RichRiskNode> tmpList = new List<RichRiskNode>();
            string str = string.Empty;
            for (int i = 0; i < nodeList.Count; i++)
            {
                // Calling CalculateNextNode also records the parent/child edges, so this loop is
                // what builds the graph.
                tmpList.AddRange(CalculateNextNode(nodeList[i]));

                Vector2 vec = new Vector2(nodeList[i].x, nodeList[i].y);

                str += vec.ToString();
            }
            nodeList.Clear();

            for (int i = 0; i < tmpList.Count; i++)
            {
                if (!nodeList.Contains(tmpList[i]))
                {
                    nodeList.Add(tmpList[i]);
                }
            }
        }
    }
    /// <summary>
    /// 计算next节点
    /// </summary>
    public List<RichRiskNode> CalculateNextNode(RichRiskNode _node)
    {
        List<RichRiskNode> list = new List<RichRiskNode>();
        for (int y = Mathf.Max(0, _node.y - 1); y <= Mathf.Min(_node.y + 1,PluginSingleton<GeneralDefine>.Instance.RichRiskMaxHeight - 1); y++)
        {
            for (int x = Mathf.Max(0, _node.x - 1); x <= Mathf.Min(_node.x + 1,PluginSingleton<GeneralDefine>.Instance.RichRiskMaxWidth - 1); x++)
            {
                // The first test skips diagonal cells and the second skips the node itself.
                if ((x != _node.x && y != _node.y) || (x == _node.x && y == _node.y))
                {
                    continue;
                }
                RichRiskNode tmpNode = nodeMap[y][x];
                if (tmpNode.eventType == RichRiskNodeType.NodeType_None)
                {
                    continue;
                }
                if (_node.parentList.Contains(tmpNode))
                {
                    continue;
                }
                tmpNode.parentList.Add(_node);
                _node.childList.Add(tmpNode);
                
                list.Add(tmpNode);
            }
        }
        // A node with no onward neighbour is logged as a map error along with its coordinates.
        if (list.Count <= 0)
        {
            Debug.LogError("大富翁地图存在路径节点长度不一致" + new Vector2(_node.x, _node.y));
        }

        return list;
    }

    /// <summary>
    /// Returns the layer of nodes exactly _number edges away along childList, or the first layer
    /// that contains end if it comes sooner. For example, with _number 3 and end at depth 2, the
    /// depth-2 layer is returned, including end and any other nodes at that depth. The list is
    /// empty when already at end or when _number is 0 or less.
    /// </summary>
    public List<RichRiskNode> GetTargetNodeList(RichRiskNode _current,int _number)
    {
        List<RichRiskNode> list = new List<RichRiskNode>();
        if (_current == end || _number <= 0)
        {
            return list;
        }
        list.Add(_current);
        while(_number>0 && !list.Contains(end))
        {
            List<RichRiskNode> tmpList = new List<RichRiskNode>();
            for (int nodeIndex = 0; nodeIndex < list.Count; nodeIndex++)
            {
                tmpList.AddRange(list[nodeIndex].childList);                
            }
            list.Clear();            

            for (int i = 0; i < tmpList.Count; i++)
            {
                if (!list.Contains(tmpList[i]))
                {
                    list.Add(tmpList[i]);
                }
            }
            _number--;
        }
        return list;
    }

    /// <summary>
    /// Depth-first search that returns the first path found in childList order, excluding _begin
    /// and including _end. It is not necessarily the shortest path. A direct child matches even
    /// when _number is 0, so the path can be up to _number + 1 edges long. An unreachable _end
    /// gives an empty list.
    /// </summary>
    public List<RichRiskNode> GetPathNodeList(RichRiskNode _begin,RichRiskNode _end,int _number)
    {
        List<RichRiskNode> _list = new List<RichRiskNode>();
        if (_begin.childList.Contains(_end))
        {
            _list.Add(_end);
            return _list;
        }
        if(_number <= 0)
        {
            return _list;
        }
        for (int i = 0; i < _begin.childList.Count;i++)
        {            
            List<RichRiskNode> tmpList = GetPathNodeList(_begin.childList[i], _end, _number - 1);
            if(tmpList.Count > 0)
            {
                _list.Add(_begin.childList[i]);
                _list.AddRange(tmpList);
                break;
            }
        }
        return _list;
    }
}
