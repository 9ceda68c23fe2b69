/*
 * Builds outgoing client request packets, with one small class per request type, each subclassing
 * CrystalNetClient.NetworkPacket and exposing a static Make factory. Make copies its arguments
 * into a newly created ixvetec message object and creates an instance of its own class. It then
 * sets an Opcode and Subcode on that packet, attaches a debug string, and protobuf-serializes the
 * message into the packet's RawDataStream. The classes share no state, and each call builds fresh
 * objects, so packets can be made in any order and never share field values. In every class, the
 * hex digits after "C0" in the name match the codes it sets; for example, make_C0c29 gives 0x0c =
 * 12 and 0x29 = 41.
 */
#define MJ_DEBUG
using UnityEngine;
/// <summary>
/// Request packet with Opcode 11 and Subcode 193, which are hex 0b and c1 in the class name. Make
/// carries two identifiers: an int serverId and a 64-bit cid, so a cid outside the int range passes
/// through unchanged.
/// </summary>
public class make_C0bc1_LadderArena_OtherTeamList: CrystalNetClient.NetworkPacket
{
		/// <summary>
		/// Parameterless constructor used by Make. It sets nothing itself, so the Opcode, Subcode,
		/// debug string and payload are all filled in by Make afterwards.
		/// </summary>
		public make_C0bc1_LadderArena_OtherTeamList() { }
		/// <summary>
		/// 进入擂台赛之后请求
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int serverId
             , long cid
             )
		{
			// Each call creates a new message object, so two packets built one after the other
			// never share a message instance.
			ixvetec.C_LadderArena_OtherTeamList.data tsend = new ixvetec.C_LadderArena_OtherTeamList.data();
			  
       tsend.serverId = serverId;
        // Both fields must be assigned before Serialize runs below. Serialization writes the
        // values the message holds at that moment into the stream, so a later assignment would not
        // reach the bytes.
        tsend.cid = cid;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0bc1_LadderArena_OtherTeamList();
			// Opcode and Subcode are set on the packet object, not in the protobuf message. The
			// serialized payload therefore holds only the message fields, and these two values sit
			// beside it.
			lNew.Opcode = 11;
			lNew.Subcode = 193;
                        // Receives the result of CommonUtility.GetInfoPropertys on the filled
                        // message, plus the message type's name as a string. Because this runs
                        // after the field assignments, it reflects the values being sent.
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_LadderArena_OtherTeamList.data");
			try
            {
                // Writes tsend in protobuf format into the packet's RawDataStream. The generic
                // argument names the same message class created above, so the layout used matches
                // the object passed in.
                ProtoBuf.Serializer.Serialize<ixvetec.C_LadderArena_OtherTeamList.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			// Returned as the base NetworkPacket type, but the runtime object is still an instance
			// of this class.
			return lNew;
		}
}
/// <summary>
/// Opcode 11, Subcode 194 (hex 0b and c2), next to make_C0bc1 in the same opcode group. It carries
/// one int, fightId.
/// </summary>
public class make_C0bc2_LadderArena_GiveUp: CrystalNetClient.NetworkPacket
{
		public make_C0bc2_LadderArena_GiveUp() { }
		/// <summary>
		/// 进入对战时，如果选择放弃，发送该协议
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int fightId
             )
		{
			ixvetec.C_LadderArena_GiveUp.data tsend = new ixvetec.C_LadderArena_GiveUp.data();
			  
       // fightId is copied as given. There is no range check here, so zero or negative values
       // reach the serializer unchanged.
       tsend.fightId = fightId;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0bc2_LadderArena_GiveUp();
			lNew.Opcode = 11;
			// One above the previous class's 193. Both classes use Opcode 11, so only the Subcode
			// separates their packets.
			lNew.Subcode = 194;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_LadderArena_GiveUp.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_LadderArena_GiveUp.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// First request shown in Opcode group 12 (hex 0c), with Subcode 1. Make copies one int, aid, into
/// the message.
/// </summary>
public class make_C0c01_FetchOnlineAward: CrystalNetClient.NetworkPacket
{
		public make_C0c01_FetchOnlineAward() { }
		/// <summary>
		/// /领取在線奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int aid
             )
		{
			ixvetec.C_FetchOnlineAward.data tsend = new ixvetec.C_FetchOnlineAward.data();
			  
       tsend.aid = aid;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c01_FetchOnlineAward();
			// Opcode 12 is shared by every class from here to the end of the file; only the
			// Subcode differs among them.
			lNew.Opcode = 12;
			lNew.Subcode = 1;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchOnlineAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchOnlineAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 2 (hex 02). Make takes no parameters, so the message is serialized with every
/// field left as the message class's constructor leaves it.
/// </summary>
public class make_C0c02_RefreshOnlineAwardInfo: CrystalNetClient.NetworkPacket
{
		public make_C0c02_RefreshOnlineAwardInfo() { }
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			// No field is assigned before serialization; whatever the payload contains comes
			// entirely from the message type's defaults.
			ixvetec.C_RefreshOnlineAwardInfo.data tsend = new ixvetec.C_RefreshOnlineAwardInfo.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c02_RefreshOnlineAwardInfo();
			lNew.Opcode = 12;
			lNew.Subcode = 2;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_RefreshOnlineAwardInfo.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_RefreshOnlineAwardInfo.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 3. Make has the same single-int shape as make_C0c01 but builds a different
/// message type.
/// </summary>
public class make_C0c03_FetchDailyOnlineAward: CrystalNetClient.NetworkPacket
{
		public make_C0c03_FetchDailyOnlineAward() { }
		/// <summary>
		/// /领取每日在线奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int aid
             )
		{
			ixvetec.C_FetchDailyOnlineAward.data tsend = new ixvetec.C_FetchDailyOnlineAward.data();
			  
       // Uses the same field name, aid, as make_C0c01. The two requests differ by Subcode, 1
       // versus 3, and by message class.
       tsend.aid = aid;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c03_FetchDailyOnlineAward();
			lNew.Opcode = 12;
			lNew.Subcode = 3;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchDailyOnlineAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchDailyOnlineAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 16. The name's "10" is hex, so 0x10 gives 16, not ten. Make copies one int,
/// activity.
/// </summary>
public class make_C0c10_OpenActivityPanel: CrystalNetClient.NetworkPacket
{
		public make_C0c10_OpenActivityPanel() { }
		/// <summary>
		/// /活动面板
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int activity
             )
		{
			ixvetec.C_OpenActivityPanel.data tsend = new ixvetec.C_OpenActivityPanel.data();
			  
       // The activity value is forwarded unchecked; any int, including zero, is serialized as
       // given.
       tsend.activity = activity;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c10_OpenActivityPanel();
			lNew.Opcode = 12;
			lNew.Subcode = 16;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_OpenActivityPanel.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_OpenActivityPanel.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 19, from hex 13 (1*16 + 3). Make copies one int, award.
/// </summary>
public class make_C0c13_FetchQuickenLevelUpGift: CrystalNetClient.NetworkPacket
{
		public make_C0c13_FetchQuickenLevelUpGift() { }
		/// <summary>
		/// /获取冲级奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int award
             )
		{
			ixvetec.C_FetchQuickenLevelUpGift.data tsend = new ixvetec.C_FetchQuickenLevelUpGift.data();
			  
       // award is the only field set; the message is built from this single value.
       tsend.award = award;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c13_FetchQuickenLevelUpGift();
			lNew.Opcode = 12;
			lNew.Subcode = 19;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchQuickenLevelUpGift.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchQuickenLevelUpGift.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 21, from hex 15. Make takes no arguments, so the request carries only the
/// default message.
/// </summary>
public class make_C0c15_QuickenLevelUpRankList: CrystalNetClient.NetworkPacket
{
		public make_C0c15_QuickenLevelUpRankList() { }
		/// <summary>
		/// /冲级排行榜
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			// The message is created only so that there is a typed object to describe in the debug
			// string and to serialize.
			ixvetec.C_QuickenLevelUpRankList.data tsend = new ixvetec.C_QuickenLevelUpRankList.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c15_QuickenLevelUpRankList();
			lNew.Opcode = 12;
			lNew.Subcode = 21;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_QuickenLevelUpRankList.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_QuickenLevelUpRankList.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 23, from hex 17. Make carries one int, award, in its own message type.
/// </summary>
public class make_C0c17_FetchInvestmentIncome: CrystalNetClient.NetworkPacket
{
		public make_C0c17_FetchInvestmentIncome() { }
		/// <summary>
		/// /领取投资返利
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int award
             )
		{
			ixvetec.C_FetchInvestmentIncome.data tsend = new ixvetec.C_FetchInvestmentIncome.data();
			  
       // Same field name as in make_C0c13, but in a different message class, and sent under
       // Subcode 23 rather than 19.
       tsend.award = award;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c17_FetchInvestmentIncome();
			lNew.Opcode = 12;
			lNew.Subcode = 23;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchInvestmentIncome.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchInvestmentIncome.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 25, from hex 19. Make has no parameters and no fields to fill.
/// </summary>
public class make_C0c19_BuyInvestmentFund: CrystalNetClient.NetworkPacket
{
		public make_C0c19_BuyInvestmentFund() { }
		/// <summary>
		/// /购买投资基金
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_BuyInvestmentFund.data tsend = new ixvetec.C_BuyInvestmentFund.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c19_BuyInvestmentFund();
			lNew.Opcode = 12;
			lNew.Subcode = 25;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_BuyInvestmentFund.data");
			try
            {
                // Serializes a message with no fields set; the stream receives whatever protobuf
                // emits for those defaults.
                ProtoBuf.Serializer.Serialize<ixvetec.C_BuyInvestmentFund.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 27. Hex 1b is 1*16 + 11 = 27. Make takes no parameters.
/// </summary>
public class make_C0c1b_QueryDrawCardRank: CrystalNetClient.NetworkPacket
{
		public make_C0c1b_QueryDrawCardRank() { }
		/// <summary>
		/// /抽卡排行
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_QueryDrawCardRank.data tsend = new ixvetec.C_QueryDrawCardRank.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c1b_QueryDrawCardRank();
			lNew.Opcode = 12;
			lNew.Subcode = 27;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_QueryDrawCardRank.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_QueryDrawCardRank.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 33, from hex 21 (2*16 + 1). Make has no parameters.
/// </summary>
public class make_C0c21_QueryConsumeActivity: CrystalNetClient.NetworkPacket
{
		public make_C0c21_QueryConsumeActivity() { }
		/// <summary>
		/// /查询消费活动
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_QueryConsumeActivity.data tsend = new ixvetec.C_QueryConsumeActivity.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c21_QueryConsumeActivity();
			lNew.Opcode = 12;
			lNew.Subcode = 33;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_QueryConsumeActivity.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_QueryConsumeActivity.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 35, from hex 23. Make carries one int, id.
/// </summary>
public class make_C0c23_RequestConsumeActivity: CrystalNetClient.NetworkPacket
{
		public make_C0c23_RequestConsumeActivity() { }
		/// <summary>
		/// /申请消费活动,购买礼包
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int id
             )
		{
			ixvetec.C_RequestConsumeActivity.data tsend = new ixvetec.C_RequestConsumeActivity.data();
			  
       // id is copied straight into the message; no lookup or validation happens before it is
       // sent.
       tsend.id = id;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c23_RequestConsumeActivity();
			lNew.Opcode = 12;
			lNew.Subcode = 35;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_RequestConsumeActivity.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_RequestConsumeActivity.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 37, from hex 25. Make copies one int, award.
/// </summary>
public class make_C0c25_FetchAccumRechargeAward: CrystalNetClient.NetworkPacket
{
		public make_C0c25_FetchAccumRechargeAward() { }
		/// <summary>
		/// /领取累充奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int award
             )
		{
			ixvetec.C_FetchAccumRechargeAward.data tsend = new ixvetec.C_FetchAccumRechargeAward.data();
			  
       tsend.award = award;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c25_FetchAccumRechargeAward();
			lNew.Opcode = 12;
			lNew.Subcode = 37;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchAccumRechargeAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchAccumRechargeAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 41, from hex 29. Make is the first in this group to take two ints, award and
/// item.
/// </summary>
public class make_C0c29_FetchOnceRechargeAward: CrystalNetClient.NetworkPacket
{
		public make_C0c29_FetchOnceRechargeAward() { }
		/// <summary>
		/// /领取单笔充值奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int award,
               int item
             )
		{
			ixvetec.C_FetchOnceRechargeAward.data tsend = new ixvetec.C_FetchOnceRechargeAward.data();
			  
       tsend.award = award;
        // The order of these two assignments does not matter, because both finish before Serialize
        // reads the message.
        tsend.item = item;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c29_FetchOnceRechargeAward();
			lNew.Opcode = 12;
			lNew.Subcode = 41;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchOnceRechargeAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchOnceRechargeAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 49, from hex 31 (3*16 + 1). Make copies one int, award.
/// </summary>
public class make_C0c31_FetchClientUpdateAward: CrystalNetClient.NetworkPacket
{
		public make_C0c31_FetchClientUpdateAward() { }
		/// <summary>
		/// /领取客户端更新奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int award
             )
		{
			ixvetec.C_FetchClientUpdateAward.data tsend = new ixvetec.C_FetchClientUpdateAward.data();
			  
       tsend.award = award;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c31_FetchClientUpdateAward();
			lNew.Opcode = 12;
			lNew.Subcode = 49;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchClientUpdateAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchClientUpdateAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 52, from hex 34. Make carries one int, times.
/// </summary>
public class make_C0c34_SubmitRechargeLottery: CrystalNetClient.NetworkPacket
{
		public make_C0c34_SubmitRechargeLottery() { }
		/// <summary>
		/// /抽奖
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int times
             )
		{
			ixvetec.C_SubmitRechargeLottery.data tsend = new ixvetec.C_SubmitRechargeLottery.data();
			  
       // times is passed through as given; no bound is applied, so zero, negative or very large
       // counts are serialized unchanged.
       tsend.times = times;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c34_SubmitRechargeLottery();
			lNew.Opcode = 12;
			lNew.Subcode = 52;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_SubmitRechargeLottery.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_SubmitRechargeLottery.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 59, from hex 3b (3*16 + 11). Make takes no parameters.
/// </summary>
public class make_C0c3b_SubmitConsumeLottery: CrystalNetClient.NetworkPacket
{
		public make_C0c3b_SubmitConsumeLottery() { }
		/// <summary>
		/// //消费1次，抽奖
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_SubmitConsumeLottery.data tsend = new ixvetec.C_SubmitConsumeLottery.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c3b_SubmitConsumeLottery();
			lNew.Opcode = 12;
			lNew.Subcode = 59;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_SubmitConsumeLottery.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_SubmitConsumeLottery.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 65, from hex 41. Make has the same two-int shape, award and item, as
/// make_C0c29, but a different message type and Subcode.
/// </summary>
public class make_C0c41_FetchAccumRechargeCardAward: CrystalNetClient.NetworkPacket
{
		public make_C0c41_FetchAccumRechargeCardAward() { }
		/// <summary>
		/// /领取累充豪礼奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int award,
               int item
             )
		{
			ixvetec.C_FetchAccumRechargeCardAward.data tsend = new ixvetec.C_FetchAccumRechargeCardAward.data();
			  
       tsend.award = award;
        // Both values must be in place before serialization below; leaving one unset would send
        // that field's default.
        tsend.item = item;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c41_FetchAccumRechargeCardAward();
			lNew.Opcode = 12;
			lNew.Subcode = 65;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchAccumRechargeCardAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchAccumRechargeCardAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 69, from hex 45. Make takes no parameters.
/// </summary>
public class make_C0c45_QueryFlameGoldRank: CrystalNetClient.NetworkPacket
{
		public make_C0c45_QueryFlameGoldRank() { }
		/// <summary>
		/// /烈焰竞金
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_QueryFlameGoldRank.data tsend = new ixvetec.C_QueryFlameGoldRank.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c45_QueryFlameGoldRank();
			lNew.Opcode = 12;
			lNew.Subcode = 69;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_QueryFlameGoldRank.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_QueryFlameGoldRank.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 70, from hex 46, one above make_C0c45. Make takes no parameters.
/// </summary>
public class make_C0c46_QueryFlameGoldDamageRank: CrystalNetClient.NetworkPacket
{
		public make_C0c46_QueryFlameGoldDamageRank() { }
		/// <summary>
		/// /烈焰竞金 伤害排行
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_QueryFlameGoldDamageRank.data tsend = new ixvetec.C_QueryFlameGoldDamageRank.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c46_QueryFlameGoldDamageRank();
			lNew.Opcode = 12;
			lNew.Subcode = 70;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_QueryFlameGoldDamageRank.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_QueryFlameGoldDamageRank.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 81, from hex 51 (5*16 + 1). Make copies one int, award.
/// </summary>
public class make_C0c51_FetchNewServer7DayAward: CrystalNetClient.NetworkPacket
{
		public make_C0c51_FetchNewServer7DayAward() { }
		/// <summary>
		/// /领取七日活动之奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int award
             )
		{
			ixvetec.C_FetchNewServer7DayAward.data tsend = new ixvetec.C_FetchNewServer7DayAward.data();
			  
       tsend.award = award;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c51_FetchNewServer7DayAward();
			lNew.Opcode = 12;
			lNew.Subcode = 81;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchNewServer7DayAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchNewServer7DayAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 83, from hex 53. Make takes no parameters.
/// </summary>
public class make_C0c53_AcceptSignPrize: CrystalNetClient.NetworkPacket
{
		public make_C0c53_AcceptSignPrize() { }
		/// <summary>
		/// 领取签到奖励的协议（3-9日）
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_AcceptSignPrize.data tsend = new ixvetec.C_AcceptSignPrize.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c53_AcceptSignPrize();
			lNew.Opcode = 12;
			lNew.Subcode = 83;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_AcceptSignPrize.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_AcceptSignPrize.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 84, from hex 54. Make takes no parameters.
/// </summary>
public class make_C0c54_SignPrizePannel: CrystalNetClient.NetworkPacket
{
		public make_C0c54_SignPrizePannel() { }
		/// <summary>
		/// 打开签到面板的时候发送
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_SignPrizePannel.data tsend = new ixvetec.C_SignPrizePannel.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c54_SignPrizePannel();
			lNew.Opcode = 12;
			lNew.Subcode = 84;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_SignPrizePannel.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_SignPrizePannel.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 85, from hex 55. Make takes no parameters. Subcodes 83, 84 and 85 sit next to
/// each other.
/// </summary>
public class make_C0c55_AcceptSurprisePrize: CrystalNetClient.NetworkPacket
{
		public make_C0c55_AcceptSurprisePrize() { }
		/// <summary>
		/// 领取惊喜奖励的协议(第十天)
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_AcceptSurprisePrize.data tsend = new ixvetec.C_AcceptSurprisePrize.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c55_AcceptSurprisePrize();
			lNew.Opcode = 12;
			lNew.Subcode = 85;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_AcceptSurprisePrize.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_AcceptSurprisePrize.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 96, from hex 60 (6*16). Make takes no parameters.
/// </summary>
public class make_C0c60_PreRechargeGiftInfo: CrystalNetClient.NetworkPacket
{
		public make_C0c60_PreRechargeGiftInfo() { }
		/// <summary>
		/// 精打细算面板
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_PreRechargeGiftInfo.data tsend = new ixvetec.C_PreRechargeGiftInfo.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c60_PreRechargeGiftInfo();
			lNew.Opcode = 12;
			lNew.Subcode = 96;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_PreRechargeGiftInfo.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_PreRechargeGiftInfo.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 97, from hex 61, the Subcode after make_C0c60. Make takes no parameters.
/// </summary>
public class make_C0c61_FetchPreRechargeGift: CrystalNetClient.NetworkPacket
{
		public make_C0c61_FetchPreRechargeGift() { }
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			// No argument is copied; the serialized payload depends only on how the message class
			// initialises itself.
			ixvetec.C_FetchPreRechargeGift.data tsend = new ixvetec.C_FetchPreRechargeGift.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c61_FetchPreRechargeGift();
			lNew.Opcode = 12;
			lNew.Subcode = 97;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchPreRechargeGift.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchPreRechargeGift.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 114, from hex 72 (7*16 + 2). Make takes no parameters.
/// </summary>
public class make_C0c72_FetchVipWelAward: CrystalNetClient.NetworkPacket
{
		public make_C0c72_FetchVipWelAward() { }
		/// <summary>
		/// 领取vip欢迎奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_FetchVipWelAward.data tsend = new ixvetec.C_FetchVipWelAward.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c72_FetchVipWelAward();
			lNew.Opcode = 12;
			lNew.Subcode = 114;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchVipWelAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchVipWelAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 115, from hex 73. Make takes no parameters.
/// </summary>
public class make_C0c73_FetchVipHorAward: CrystalNetClient.NetworkPacket
{
		public make_C0c73_FetchVipHorAward() { }
		/// <summary>
		/// 领取vip尊享奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_FetchVipHorAward.data tsend = new ixvetec.C_FetchVipHorAward.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c73_FetchVipHorAward();
			lNew.Opcode = 12;
			lNew.Subcode = 115;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchVipHorAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchVipHorAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 118, from hex 76. Make copies one int, aid.
/// </summary>
public class make_C0c76_FetchCollectAward: CrystalNetClient.NetworkPacket
{
		public make_C0c76_FetchCollectAward() { }
		/// <summary>
		/// /领取收藏奖励
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int aid
             )
		{
			ixvetec.C_FetchCollectAward.data tsend = new ixvetec.C_FetchCollectAward.data();
			  
       // The same aid field name appears in make_C0c01 and make_C0c03; each belongs to its own
       // message class.
       tsend.aid = aid;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c76_FetchCollectAward();
			lNew.Opcode = 12;
			lNew.Subcode = 118;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_FetchCollectAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_FetchCollectAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 126, from hex 7e (7*16 + 14). It is the first shown request whose Make takes
/// a string, regAdId.
/// </summary>
public class make_C0c7e_regAndroidAdId: CrystalNetClient.NetworkPacket
{
		public make_C0c7e_regAndroidAdId() { }
		/// <summary>
		/// 上传androiID
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               string regAdId
             )
		{
			ixvetec.C_regAndroidAdId.data tsend = new ixvetec.C_regAndroidAdId.data();
			  
       // The string reference is assigned as given; no trimming, length limit or null check
       // happens before serialization.
       tsend.regAdId = regAdId;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c7e_regAndroidAdId();
			lNew.Opcode = 12;
			lNew.Subcode = 126;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_regAndroidAdId.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_regAndroidAdId.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 127, from hex 7f. Make carries three strings: serverKey, regId and platform.
/// </summary>
public class make_C0c7f_regPlayerPushInfo: CrystalNetClient.NetworkPacket
{
		public make_C0c7f_regPlayerPushInfo() { }
		/// <summary>
		/// 上传个推id
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               string serverKey,
               string regId,
               string platform
             )
		{
			ixvetec.C_regPlayerPushInfo.data tsend = new ixvetec.C_regPlayerPushInfo.data();
			  
       tsend.serverKey = serverKey;
        tsend.regId = regId;
        // All three strings are copied unchanged, and their order here has no effect on the packet
        // because serialization happens only afterwards.
        tsend.platform = platform;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c7f_regPlayerPushInfo();
			lNew.Opcode = 12;
			lNew.Subcode = 127;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_regPlayerPushInfo.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_regPlayerPushInfo.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 128, from hex 80 (8*16). Make takes no parameters.
/// </summary>
public class make_C0c80_ExchangePanel: CrystalNetClient.NetworkPacket
{
		public make_C0c80_ExchangePanel() { }
		/// <summary>
		/// //兑换活动面板
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_ExchangePanel.data tsend = new ixvetec.C_ExchangePanel.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c80_ExchangePanel();
			lNew.Opcode = 12;
			lNew.Subcode = 128;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_ExchangePanel.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_ExchangePanel.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 129, from hex 81. Make takes two ints, refid and exchangeid.
/// </summary>
public class make_C0c81_ExchangeAward: CrystalNetClient.NetworkPacket
{
		public make_C0c81_ExchangeAward() { }
		/// <summary>
		/// //兑换活动请求兑换
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int refid,
               int exchangeid
             )
		{
			ixvetec.C_ExchangeAward.data tsend = new ixvetec.C_ExchangeAward.data();
			  
       tsend.refid = refid;
        // Both values must be assigned before the Serialize call, which captures the message as it
        // stands.
        tsend.exchangeid = exchangeid;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c81_ExchangeAward();
			lNew.Opcode = 12;
			lNew.Subcode = 129;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_ExchangeAward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_ExchangeAward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 130, from hex 82. Make carries only refid, the same field name used alongside
/// exchangeid in make_C0c81.
/// </summary>
public class make_C0c82_ExchangeRefresh: CrystalNetClient.NetworkPacket
{
		public make_C0c82_ExchangeRefresh() { }
		/// <summary>
		/// //兑换活动请求刷新
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int refid
             )
		{
			ixvetec.C_ExchangeRefresh.data tsend = new ixvetec.C_ExchangeRefresh.data();
			  
       // Only refid is set; this message type is sent under its own Subcode, separate from
       // make_C0c81.
       tsend.refid = refid;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c82_ExchangeRefresh();
			lNew.Opcode = 12;
			lNew.Subcode = 130;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_ExchangeRefresh.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_ExchangeRefresh.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 133, from hex 85. Make takes no parameters.
/// </summary>
public class make_C0c85_TreasureActivityPanel: CrystalNetClient.NetworkPacket
{
		public make_C0c85_TreasureActivityPanel() { }
		/// <summary>
		/// //寻宝活动面板请求
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_TreasureActivityPanel.data tsend = new ixvetec.C_TreasureActivityPanel.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c85_TreasureActivityPanel();
			lNew.Opcode = 12;
			lNew.Subcode = 133;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_TreasureActivityPanel.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_TreasureActivityPanel.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 134, from hex 86. Make copies one int, cardID.
/// </summary>
public class make_C0c86_TreasureSelectCard: CrystalNetClient.NetworkPacket
{
		public make_C0c86_TreasureSelectCard() { }
		/// <summary>
		/// //寻宝活动选卡
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(
               int cardID
             )
		{
			ixvetec.C_TreasureSelectCard.data tsend = new ixvetec.C_TreasureSelectCard.data();
			  
       // cardID is forwarded unchecked; any int value is serialized as given.
       tsend.cardID = cardID;
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c86_TreasureSelectCard();
			lNew.Opcode = 12;
			lNew.Subcode = 134;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_TreasureSelectCard.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_TreasureSelectCard.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 135, from hex 87. Make takes no parameters.
/// </summary>
public class make_C0c87_TreasureRefreshCard: CrystalNetClient.NetworkPacket
{
		public make_C0c87_TreasureRefreshCard() { }
		/// <summary>
		/// //寻宝活动刷卡
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_TreasureRefreshCard.data tsend = new ixvetec.C_TreasureRefreshCard.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c87_TreasureRefreshCard();
			lNew.Opcode = 12;
			lNew.Subcode = 135;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_TreasureRefreshCard.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_TreasureRefreshCard.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 136, from hex 88. Make takes no parameters. Subcodes 133 through 136 are
/// consecutive.
/// </summary>
public class make_C0c88_TreasureGetReward: CrystalNetClient.NetworkPacket
{
		public make_C0c88_TreasureGetReward() { }
		/// <summary>
		/// //寻宝活动领奖
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_TreasureGetReward.data tsend = new ixvetec.C_TreasureGetReward.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c88_TreasureGetReward();
			lNew.Opcode = 12;
			lNew.Subcode = 136;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_TreasureGetReward.data");
			try
            {
                ProtoBuf.Serializer.Serialize<ixvetec.C_TreasureGetReward.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			return lNew;
		}
}
/// <summary>
/// Opcode 12, Subcode 150, from hex 96 (9*16 + 6). Make takes no parameters.
/// </summary>
public class make_C0c96_QueryTreasureHuntRank: CrystalNetClient.NetworkPacket
{
		public make_C0c96_QueryTreasureHuntRank() { }
		/// <summary>
		/// //查询寻宝排行榜
 		/// </summary>
		public static  CrystalNetClient.NetworkPacket Make(

             )
		{
			ixvetec.C_QueryTreasureHuntRank.data tsend = new ixvetec.C_QueryTreasureHuntRank.data();
			  
      
			CrystalNetClient.NetworkPacket lNew = new make_C0c96_QueryTreasureHuntRank();
			lNew.Opcode = 12;
			lNew.Subcode = 150;
                        lNew.SetDebugStr(
                            CommonUtility.GetInfoPropertys(tsend, null), "ixvetec.C_QueryTreasureHuntRank.data");
			try
            {
                // As in every class here, the payload is written only after Opcode, Subcode and
                // the debug string are set on the packet.
                ProtoBuf.Serializer.Serialize<ixvetec.C_QueryTreasureHuntRank.data>(lNew.RawDataStream, tsend);
        }
			catch
            {
			}
			// Returns the finished packet; Make does not send it, so sending is left to the
			// caller.
			return lNew;
		}
}
