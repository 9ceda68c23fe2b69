/*
 * Turns a server-sent tournament room (players, match groups, events and rewards) into client
 * lists, and answers questions about the local player: eliminated, still fighting or champion.
 * SetData must run first; it refills the lists and rebuilds playerCids from the 8-to-4 groups, and
 * GetRoomEventDesc resolves join events by seat through that list. A group's result counts as
 * known only when its winner cid is non-zero. That check drives HasFailed, IsStillFighting,
 * CheckRoundEnd and the fight records built from finished groups.
 */
using System.Collections.Generic;
using core;
using System;
using UnityEngine;

namespace Championship
{
	public class RoomEvent
	{
		public DateTime eventTime;
		public JBSGroupEvent eventType;
		public PlayerID leftID;
		public PlayerID rightID;
		public PlayerID winID;
		public PlayerID loserID;
		public Int64 ext1;
		public JBSGroupNo groupNo;
		public JBSRoomRound round;
		public RoomEvent (core.JinBiaoSai.roomEvent _info)
		{
			eventTime = TimeUtil.FromUTCByTimeZone(_info.eventTime);
			eventType = (JBSGroupEvent)_info.eventType;
			leftID =  new PlayerID(_info.leftCid, _info.leftSid);
			rightID = new PlayerID( _info.rightCid, _info.rightSid);
			winID = new PlayerID( _info.winCid, _info.winSid);
			// The loser is whichever side is not the winner. If the winner matches neither side,
			// for example an undecided result with win cid 0, leftID is taken.
			loserID = leftID.Equals(winID) ? rightID : leftID;
			ext1 = _info.ext1;
			groupNo = (JBSGroupNo)_info.groupNo;
			// The round is derived from the group number, e.g. Group_4to2_E gives Round_4to2.
			round = RoomInfo.ConvertTo(groupNo);
		}

	}
	public class RoomInfo
	{
		public Int64 roomNo;
		public JBSRoomRound round;
		public List<ArenaInfo> playerList = new List<ArenaInfo>();
		public List<GroupInfo> groupList = new List<GroupInfo>();
		public List<RoomEvent> eventList = new List<RoomEvent>();
		public List<RewardItem> rewards =new List<RewardItem>();
		public List<PlayerID> playerCids =new List<PlayerID>();
		
		public void SetData(core.JinBiaoSai.roomInfo _room)
		{
			// A null room resets the room number and round and empties the player, group, event
			// and reward lists.
			if (_room == null)
			{
				roomNo = 0;
				round = JBSRoomRound.None;
				playerList.Clear();
				groupList.Clear();
				eventList.Clear();
				rewards.Clear();
				return;
			}
			roomNo = _room.roomNo;
			round = (JBSRoomRound)_room.round;
			
			playerList.Clear();
			for (int i = 0; i < _room.playerList.Count; i++)
			{
				ArenaInfo player = new ArenaInfo();
				player.SetData(_room.playerList[i]);
				playerList.Add(player);
			}
			
			groupList.Clear();
			for (int i = 0; i < _room.groupList.Count; i++)
			{
				GroupInfo fighting = new GroupInfo(_room.groupList[i]);
				groupList.Add(fighting);
			}
			
			eventList.Clear();
			for (int i = 0; i < _room.eventList.Count; i++)
			{
				eventList.Add(new RoomEvent(_room.eventList[i]));
			}
			
			rewards.Clear();
			for (int i = 0; i < _room.rewardList.Count; i++)
			{
				rewards.Add(new RewardItem(_room.rewardList[i]));
			}
			rewards.Sort(RewardItem.Sort);
			
			
			playerCids.Clear();
			// The list is replaced with a new one, ordered left then right for each sorted 8-to-4
			// group. Index 0 to 7 are the join seats.
			playerCids = GetPlayerCidList();
			
		}

		public ArenaInfo GetArenaInfo(PlayerID playerID)
		{
			for (int i = 0; i < playerList.Count; i++)
			{
				var player =  playerList[i];
				if (player.cid == playerID.cid && player.serverId == playerID.serverId)
				{
					return player;
				}
			}
			return null;
		}
		public GroupInfo GetGroupInfo(JBSGroupNo _gourpNo)
		{
			for (int i = 0; i < groupList.Count; i++)
			{
				if (groupList[i].groupNo == _gourpNo)
				{
					return groupList[i];
				}
			}
			return null;
		}
		
		/// <summary>
		/// Returns false when no round is set. After the tournament ends, a player who reached the
		/// final and won it, or whose final is undecided, is not failed. Otherwise the groups of
		/// the current round are scanned. The player is not failed if their group is undecided or
		/// they won it. They count as failed in every other case, including when they appear in no
		/// group of that round.
		/// </summary>
		public bool HasFailed()
		{
			if (round == JBSRoomRound.None) return false;
			
			// The local player is identified by the logged-in player id and the selected server.
			PlayerID playerID = new PlayerID(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, PluginSingleton<PlayerInforMgr>.Instance.selectServer);
			if (round == JBSRoomRound.Round_Over)//message: 表示 赛程结束
			{//总决赛
				GroupInfo group = GetGroupInfo(JBSGroupNo.Group_Final_G);
				bool isRelation = group.leftID.Equals(playerID) || group.rightID.Equals(playerID);
				if (isRelation)
				{
					if(group.winID.cid ==0 || group.winID.Equals(playerID)) //message: 根据协议，当选手win_cid 不为0时候 表示有结果
					{
						return false;
					}
				}
			}
			
			bool result  = true;
			var groupList = GetRoundGroups(round);
			for (int i = 0; i < groupList.Count; i++)
			{
				var group = groupList[i];
				bool isRelation = group.leftID.Equals(playerID) || group.rightID.Equals(playerID);
				if (isRelation)
				{
					if(group.winID.cid ==0 || group.winID.Equals(playerID))
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Starts from false and becomes true only when the player's group in the current round is
		/// undecided or won by them. An ended tournament always yields false.
		/// </summary>
		public bool IsStillFighting()
		{
			if (round == JBSRoomRound.None) return false;
			
			PlayerID playerID = new PlayerID(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, PluginSingleton<PlayerInforMgr>.Instance.selectServer);

			if (round == JBSRoomRound.Round_Over)//message: 表示 赛程结束
			{//总决赛
				return false;//message:冠军不会显示本次比赛
			}
			
			bool result  = false;
			var groupList = GetRoundGroups(round);
			for (int i = 0; i < groupList.Count; i++)
			{
				var group = groupList[i];
				bool isRelation = group.leftID.Equals(playerID) || group.rightID.Equals(playerID);
				if (isRelation)
				{
					if(group.winID.cid ==0 || group.winID.Equals(playerID))
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// True only when a room is loaded, the tournament has ended, the final group exists and
		/// its winner is the local player.
		/// </summary>
		public bool IsChampion()
		{
			if(roomNo == 0)
				return false;
			
			if (round != JBSRoomRound.Round_Over) //introduced: 是否赛程结束
			{
				return false;
			}
			var group = GetGroupInfo(JBSGroupNo.Group_Final_G);//总决赛
			if (group == null)
			{
				return false;
			}
			PlayerID playerID = new PlayerID(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, PluginSingleton<PlayerInforMgr>.Instance.selectServer);
			if (!group.winID.Equals(playerID))
			{
				return  false;
			}
			return true;
			
		}

		public List<GroupInfo> GetRoundGroups(JBSRoomRound _round)
		{
			List<GroupInfo> groups = new List<GroupInfo>();
			for (int i = 0; i < this.groupList.Count; i++)
			{
				var group = groupList[i];
				if (group.round == _round)
				{
					groups.Add(group);
				}
			}
			return groups;
		}
		
		
		List<PlayerID> GetPlayerCidList()
		{
			List<PlayerID> cidList = new List<PlayerID>();

			//message:cid的顺序是8进4的参赛者的四组比赛组对
			var groups =  GetRoundGroups(JBSRoomRound.Round_8to4);
			// Groups are sorted with GroupInfo.CompareGroup so the seat order does not depend on
			// server order. With four groups this yields eight ids.
			groups.Sort(GroupInfo.CompareGroup);
			for (int i = 0; i < groups.Count; i++)
			{
				var group = groups[i];
				cidList.Add(group.leftID);
				cidList.Add(group.rightID);
			}
			
			return cidList;
		}

		public static JBSRoomRound ConvertTo(JBSGroupNo _groupNo)
		{
			// Maps each group letter to its round: A to D are 8-to-4, E and F are 4-to-2, G is the
			// final. Any other value gives None.
			switch (_groupNo)
			{
				case JBSGroupNo.Group_8to4_A:
				case JBSGroupNo.Group_8to4_B:
				case JBSGroupNo.Group_8to4_C:
				case JBSGroupNo.Group_8to4_D:
					return JBSRoomRound.Round_8to4;
				case JBSGroupNo.Group_4to2_E:
				case JBSGroupNo.Group_4to2_F:
					return JBSRoomRound.Round_4to2;
				case JBSGroupNo.Group_Final_G:
					return JBSRoomRound.Round_Final;
				default:
					return JBSRoomRound.None;
			}
		}

		public string GetRoomEventDesc(RoomEvent _roomEvent)
		{
			string str_result = string.Empty;
			
			var eventTime = _roomEvent.eventTime.ToString("HH:mm");
			switch (_roomEvent.eventType)
			{
				case JBSGroupEvent.JBSEvent_Join:
				{
					//财神杯的参赛者 序号是从 1 开始计算 所以要减 1
					ArenaInfo player = null;
					// Join seats arrive 1-based. An ext1 of 3 reads playerCids[2], the left player
					// of the second sorted group, and the text shows 3 again.
					int ext1 = (int)_roomEvent.ext1 - 1;
					if(ext1 < playerCids.Count)
					{
						player = GetArenaInfo(playerCids[ext1]);
						if (player != null)
						{
							string msg = string.Format("ChampionEvent_{0}_1", (int)(_roomEvent.eventType));
							str_result = eventTime + GameMessage.GetLang(msg, player.name, (ext1 + 1));
							//ru语句调整
							if (PluginSingleton<VersionMgr>.Instance.ruUIChange)
							{
								// With ruUIChange set, the text is rebuilt with a space between
								// the time and the message.
								str_result = eventTime + " " + GameMessage.GetLang(msg, player.name, (ext1 + 1));
							}
						}
						else
						{
							Debug.LogError("出错了,找不参赛玩家,cid:  " + playerCids[ext1]);
						}
					}
					else
					{
						Debug.LogError("出错了,服务器下发的参赛玩家位置下标:  " + _roomEvent.ext1);
					}
					break;
				}
				case JBSGroupEvent.JBSEvent_Advance:
				{
					// Names come from winID and loserID, not from left and right. A player missing
					// from playerList gives an empty name.
					ArenaInfo player1 = GetArenaInfo(_roomEvent.winID);	//服务器 描述 left 和right时有问题，请按照 win和loser使用
					ArenaInfo player2 = GetArenaInfo(_roomEvent.loserID);
					var nameWin = player1 == null ? string.Empty : player1.name;
					var nameLose = player2 == null ? string.Empty : player2.name;
					// The text key combines the event type and ext1. The {0} and {1} placeholders
					// are replaced by hand with the winner and loser names, and a round-specific
					// suffix is appended. Event types other than join and advance return an empty
					// string.
					string msg = string.Format("ChampionEvent_{0}_{1}", (int)(_roomEvent.eventType), _roomEvent.ext1);
					str_result = eventTime + GameMessage.GetLang(msg);
					//ru语句调整
					if (PluginSingleton<VersionMgr>.Instance.ruUIChange)
					{
						str_result = eventTime + " " + GameMessage.GetLang(msg);
					}
					//替换胜方和败方名字
					str_result = str_result.Replace("{0}", nameWin);//{0}是win方
					str_result = str_result.Replace("{1}", nameLose);//{1}是loser方
					
					//拼接上第几轮晋级胜利
					str_result += GameMessage.GetLang("ChampionEvent_" + _roomEvent.round);
					break;
				}
			}
			return str_result;
		}

		public List<FightRecordInfo> GetFightRecordInfo(JBSRoomRound _round)
		{
			List<FightRecordInfo> infos = new List<FightRecordInfo>();
			var groupList = this.GetRoundGroups(_round);
			for (int i = 0; i < groupList.Count; i++)
			{
				var group = groupList[i];
				// Undecided groups are skipped because FightRecordInfo requires a decided result.
				if (group.winID.cid == 0)
				{//战斗未处理
					continue;
				}
				FightRecordInfo info = new FightRecordInfo(this, group);
				infos.Add(info);
			}
			return infos;
		}
		
		public bool CheckRoundEnd(JBSRoomRound _round)
		{
			// True when every group of the round has a winner. A round with no groups also counts
			// as ended.
			bool end = true;
			List<GroupInfo> groupList = this.GetRoundGroups(_round);
			for (int i = 0; i < groupList.Count; i++)
			{
				if (groupList[i].winID.cid == 0)
				{
					end = false;
					break;
				}
			}
			return end;
		}
	}
	public class FightRecordInfo
	{
		public Int64 fightId;
		public Int64 roomNo;
		public JBSGroupNo groupNo;
		
		public ArenaInfo winner = new ArenaInfo();
		public ArenaInfo loser = new ArenaInfo();

		public FightRecordInfo(RoomInfo _room,GroupInfo _group)
		{
			// On an undecided group, the constructor logs and leaves the default fields: zero ids
			// and empty ArenaInfo objects.
			if (_group.winID.cid ==0)
			{
				Debug.LogError("出错了～未决胜负，何来战报");
				return;
			}
			// fightId adds the group number's value to the room number. For example, room 1000
			// with a group value of 3 gives 1003.
			fightId = _room.roomNo + (int)_group.groupNo;
			roomNo = _room.roomNo;
			groupNo = _group.groupNo;
			
			// Winner or loser can become null if that id is not in the room's playerList.
			winner = _room.GetArenaInfo(_group.winID);
			var loserId = _group.winID.Equals(_group.leftID) ? _group.rightID : _group.leftID;
			loser = _room.GetArenaInfo(loserId);
		}
	}
	
	
	
}
