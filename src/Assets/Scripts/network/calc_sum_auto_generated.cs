/*
 * Builds outgoing network packets, one factory class per client message. Each static Make fills a
 * new protobuf message from its arguments and creates an instance of its own class as the
 * NetworkPacket. It then sets the Opcode and Subcode header values and records a debug string
 * built from the message's properties by CommonUtility.GetInfoPropertys. Finally it serializes the
 * message with protobuf-net into the packet's RawDataStream. The classes share no state, so Make
 * can be called in any order. Every header pair matches the class name's hex digits: C1021 gives
 * Opcode 0x10 = 16 and Subcode 0x21 = 33.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using core;
using ProtoBuf;
using CrystalNetClient;



/// <summary>
/// Packs the cid and isAccept pair into a C_AcceptRequest message. The constructor is empty, so a
/// packet made with new instead of Make gets neither header values nor a body from this class.
/// </summary>
public class make_C1021_AcceptRequest:NetworkPacket
{
  public make_C1021_AcceptRequest()
  {
  }
  
  public static NetworkPacket Make (System.Int64 cid, System.Boolean isAccept)
  {
    // A new message is made on each call, so packets returned earlier never share a body object
    // with later ones.
    ixvetec.C_AcceptRequest.data data_ = new ixvetec.C_AcceptRequest.data ();
    data_.cid = cid;
    data_.isAccept = isAccept;
    NetworkPacket rel = new make_C1021_AcceptRequest ();
    // Opcode 16 (0x10) and Subcode 33 (0x21) echo the digits 10 and 21 in the class name. Every
    // class in this file has a different pair, so a new message needs a pair not already used
    // here.
    rel.Opcode=16;
    rel.Subcode=33;
    // The debug text is taken from data_ after its fields are assigned, so it shows the values
    // being sent. The second argument is the message type's full name as a plain string, so it
    // does not follow a rename of the type.
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_AcceptRequest.data");
 
    // Any serialization exception is caught and discarded. Make still returns the packet, and the
    // caller gets no exception to show that the body may be incomplete.
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_AcceptRequest.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Carries cid as a 64-bit integer and destJob as a 32-bit integer, both copied unchanged into
/// C_ChgMemberJob. Subcode 34 is 0x22, matching the class name.
/// </summary>
public class make_C1022_ChgMemberJob:NetworkPacket
{
  public make_C1022_ChgMemberJob()
  {
  }
  
  public static NetworkPacket Make (System.Int64 cid, System.Int32 destJob)
  {
    ixvetec.C_ChgMemberJob.data data_ = new ixvetec.C_ChgMemberJob.data ();
    data_.cid = cid;
    data_.destJob = destJob;
    NetworkPacket rel = new make_C1022_ChgMemberJob ();
    rel.Opcode=16;
    rel.Subcode=34;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ChgMemberJob.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ChgMemberJob.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Takes no arguments, so C_LeaveGuild is serialized with no fields assigned. The packet differs
/// from its neighbours only by Subcode 35 (0x23) and the message type.
/// </summary>
public class make_C1023_LeaveGuild:NetworkPacket
{
  public make_C1023_LeaveGuild()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_LeaveGuild.data data_ = new ixvetec.C_LeaveGuild.data ();
    
    NetworkPacket rel = new make_C1023_LeaveGuild ();
    rel.Opcode=16;
    rel.Subcode=35;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_LeaveGuild.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_LeaveGuild.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Has the same argument-free shape as the previous class, with Subcode 36 = 0x24. The type name is
/// used exactly as declared in ixvetec, and the debug label repeats that spelling.
/// </summary>
public class make_C1024_DissoveGuild:NetworkPacket
{
  public make_C1024_DissoveGuild()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_DissoveGuild.data data_ = new ixvetec.C_DissoveGuild.data ();
    
    NetworkPacket rel = new make_C1024_DissoveGuild ();
    rel.Opcode=16;
    rel.Subcode=36;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_DissoveGuild.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_DissoveGuild.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Also argument-free. Subcode 37 = 0x25, the next value after the previous class.
/// </summary>
public class make_C1025_GuildLvUp:NetworkPacket
{
  public make_C1025_GuildLvUp()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_GuildLvUp.data data_ = new ixvetec.C_GuildLvUp.data ();
    
    NetworkPacket rel = new make_C1025_GuildLvUp ();
    rel.Opcode=16;
    rel.Subcode=37;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_GuildLvUp.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_GuildLvUp.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// desc goes into the message with no length or null check in this method. Whatever the serializer
/// does with it decides the body, and any exception it throws is swallowed. Subcode 38 = 0x26.
/// </summary>
public class make_C1026_ChgGuildDesc:NetworkPacket
{
  public make_C1026_ChgGuildDesc()
  {
  }
  
  public static NetworkPacket Make (System.String desc)
  {
    ixvetec.C_ChgGuildDesc.data data_ = new ixvetec.C_ChgGuildDesc.data ();
    data_.desc = desc;
    NetworkPacket rel = new make_C1026_ChgGuildDesc ();
    rel.Opcode=16;
    rel.Subcode=38;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ChgGuildDesc.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ChgGuildDesc.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Copies a single 32-bit iconID into C_ChgGuildIcon, with Subcode 39 = 0x27.
/// </summary>
public class make_C1027_ChgGuildIcon:NetworkPacket
{
  public make_C1027_ChgGuildIcon()
  {
  }
  
  public static NetworkPacket Make (System.Int32 iconID)
  {
    ixvetec.C_ChgGuildIcon.data data_ = new ixvetec.C_ChgGuildIcon.data ();
    data_.iconID = iconID;
    NetworkPacket rel = new make_C1027_ChgGuildIcon ();
    rel.Opcode=16;
    rel.Subcode=39;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ChgGuildIcon.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ChgGuildIcon.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Uses the same cid-plus-integer layout as the C1022 class, but the second field is type. Subcode
/// 40 is 0x28: decimal 40, hex 28, so read the class suffix as hex when matching it to the Subcode.
/// </summary>
public class make_C1028_GuildWorship:NetworkPacket
{
  public make_C1028_GuildWorship()
  {
  }
  
  public static NetworkPacket Make (System.Int64 cid, System.Int32 type)
  {
    ixvetec.C_GuildWorship.data data_ = new ixvetec.C_GuildWorship.data ();
    data_.cid = cid;
    data_.type = type;
    NetworkPacket rel = new make_C1028_GuildWorship ();
    rel.Opcode=16;
    rel.Subcode=40;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_GuildWorship.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_GuildWorship.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 41 = 0x29, the last value before the suffix reaches a hex letter.
/// </summary>
public class make_C1029_GuildWorshipRewardInfo:NetworkPacket
{
  public make_C1029_GuildWorshipRewardInfo()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_GuildWorshipRewardInfo.data data_ = new ixvetec.C_GuildWorshipRewardInfo.data ();
    
    NetworkPacket rel = new make_C1029_GuildWorshipRewardInfo ();
    rel.Opcode=16;
    rel.Subcode=41;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_GuildWorshipRewardInfo.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_GuildWorshipRewardInfo.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// The suffix ends in a lower-case hex digit: 0x2a = 42, the Subcode below. Later names mix cases,
/// as in C103B and C10aa, so match them by value, not by spelling.
/// </summary>
public class make_C102a_ChgGuildName:NetworkPacket
{
  public make_C102a_ChgGuildName()
  {
  }
  
  public static NetworkPacket Make (System.String newName)
  {
    ixvetec.C_ChgGuildName.data data_ = new ixvetec.C_ChgGuildName.data ();
    data_.newName = newName;
    NetworkPacket rel = new make_C102a_ChgGuildName ();
    rel.Opcode=16;
    rel.Subcode=42;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ChgGuildName.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ChgGuildName.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// The Subcode jumps from 42 to 48 because the suffix jumps from 2a to 30; 0x30 = 48.
/// </summary>
public class make_C1030_ReceiveGuildWorshipReward:NetworkPacket
{
  public make_C1030_ReceiveGuildWorshipReward()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_ReceiveGuildWorshipReward.data data_ = new ixvetec.C_ReceiveGuildWorshipReward.data ();
    
    NetworkPacket rel = new make_C1030_ReceiveGuildWorshipReward ();
    rel.Opcode=16;
    rel.Subcode=48;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ReceiveGuildWorshipReward.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveGuildWorshipReward.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// The suffix 3B uses an upper-case hex digit; 0x3B = 3 × 16 + 11 = 59, the Subcode below.
/// </summary>
public class make_C103B_QueryGuildRankList:NetworkPacket
{
  public make_C103B_QueryGuildRankList()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_QueryGuildRankList.data data_ = new ixvetec.C_QueryGuildRankList.data ();
    
    NetworkPacket rel = new make_C103B_QueryGuildRankList ();
    rel.Opcode=16;
    rel.Subcode=59;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_QueryGuildRankList.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_QueryGuildRankList.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 64 = 0x40.
/// </summary>
public class make_C1040_FestivalCollect:NetworkPacket
{
  public make_C1040_FestivalCollect()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_FestivalCollect.data data_ = new ixvetec.C_FestivalCollect.data ();
    
    NetworkPacket rel = new make_C1040_FestivalCollect ();
    rel.Opcode=16;
    rel.Subcode=64;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_FestivalCollect.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_FestivalCollect.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Copies refid as a 32-bit integer, with Subcode 65 = 0x41, one above the previous class.
/// </summary>
public class make_C1041_FestivalCollectRequest:NetworkPacket
{
  public make_C1041_FestivalCollectRequest()
  {
  }
  
  public static NetworkPacket Make (System.Int32 refid)
  {
    ixvetec.C_FestivalCollectRequest.data data_ = new ixvetec.C_FestivalCollectRequest.data ();
    data_.refid = refid;
    NetworkPacket rel = new make_C1041_FestivalCollectRequest ();
    rel.Opcode=16;
    rel.Subcode=65;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_FestivalCollectRequest.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_FestivalCollectRequest.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 80 = 0x50.
/// </summary>
public class make_C1050_AppStoreScoreRequest:NetworkPacket
{
  public make_C1050_AppStoreScoreRequest()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_AppStoreScoreRequest.data data_ = new ixvetec.C_AppStoreScoreRequest.data ();
    
    NetworkPacket rel = new make_C1050_AppStoreScoreRequest ();
    rel.Opcode=16;
    rel.Subcode=80;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_AppStoreScoreRequest.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_AppStoreScoreRequest.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// type is a core.ProtoEnum.AppStoreScoreType enum value assigned as given. How it is encoded is
/// left to protobuf-net and the message contract. Subcode 81 = 0x51.
/// </summary>
public class make_C1051_AppStoreScoreSubmit:NetworkPacket
{
  public make_C1051_AppStoreScoreSubmit()
  {
  }
  
  public static NetworkPacket Make (core.ProtoEnum.AppStoreScoreType type)
  {
    ixvetec.C_AppStoreScoreSubmit.data data_ = new ixvetec.C_AppStoreScoreSubmit.data ();
    data_.type = type;
    NetworkPacket rel = new make_C1051_AppStoreScoreSubmit ();
    rel.Opcode=16;
    rel.Subcode=81;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_AppStoreScoreSubmit.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_AppStoreScoreSubmit.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// refid is copied unchanged. Subcode 97 = 0x61, which skips 0x60 because no class here has that
/// suffix.
/// </summary>
public class make_C1061_LevelCompeteRankAccept:NetworkPacket
{
  public make_C1061_LevelCompeteRankAccept()
  {
  }
  
  public static NetworkPacket Make (System.Int32 refid)
  {
    ixvetec.C_LevelCompeteRankAccept.data data_ = new ixvetec.C_LevelCompeteRankAccept.data ();
    data_.refid = refid;
    NetworkPacket rel = new make_C1061_LevelCompeteRankAccept ();
    rel.Opcode=16;
    rel.Subcode=97;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_LevelCompeteRankAccept.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_LevelCompeteRankAccept.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 99 = 0x63.
/// </summary>
public class make_C1063_LevelCompeteInfo:NetworkPacket
{
  public make_C1063_LevelCompeteInfo()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_LevelCompeteInfo.data data_ = new ixvetec.C_LevelCompeteInfo.data ();
    
    NetworkPacket rel = new make_C1063_LevelCompeteInfo ();
    rel.Opcode=16;
    rel.Subcode=99;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_LevelCompeteInfo.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_LevelCompeteInfo.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 100 = 0x64, the first Subcode with three decimal digits.
/// </summary>
public class make_C1064_LevelCompeteClose:NetworkPacket
{
  public make_C1064_LevelCompeteClose()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_LevelCompeteClose.data data_ = new ixvetec.C_LevelCompeteClose.data ();
    
    NetworkPacket rel = new make_C1064_LevelCompeteClose ();
    rel.Opcode=16;
    rel.Subcode=100;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_LevelCompeteClose.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_LevelCompeteClose.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// refid is copied unchanged, with Subcode 113 = 0x71 = 7 × 16 + 1.
/// </summary>
public class make_C1071_FightPowerCompeteRankAccept:NetworkPacket
{
  public make_C1071_FightPowerCompeteRankAccept()
  {
  }
  
  public static NetworkPacket Make (System.Int32 refid)
  {
    ixvetec.C_FightPowerCompeteRankAccept.data data_ = new ixvetec.C_FightPowerCompeteRankAccept.data ();
    data_.refid = refid;
    NetworkPacket rel = new make_C1071_FightPowerCompeteRankAccept ();
    rel.Opcode=16;
    rel.Subcode=113;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_FightPowerCompeteRankAccept.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_FightPowerCompeteRankAccept.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 115 = 0x73.
/// </summary>
public class make_C1073_FightPowerCompeteInfo:NetworkPacket
{
  public make_C1073_FightPowerCompeteInfo()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_FightPowerCompeteInfo.data data_ = new ixvetec.C_FightPowerCompeteInfo.data ();
    
    NetworkPacket rel = new make_C1073_FightPowerCompeteInfo ();
    rel.Opcode=16;
    rel.Subcode=115;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_FightPowerCompeteInfo.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_FightPowerCompeteInfo.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 116 = 0x74.
/// </summary>
public class make_C1074_FightPowerCompeteClose:NetworkPacket
{
  public make_C1074_FightPowerCompeteClose()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_FightPowerCompeteClose.data data_ = new ixvetec.C_FightPowerCompeteClose.data ();
    
    NetworkPacket rel = new make_C1074_FightPowerCompeteClose ();
    rel.Opcode=16;
    rel.Subcode=116;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_FightPowerCompeteClose.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_FightPowerCompeteClose.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// type is a core.ProtoEnum.RankSystemType enum, passed through unchanged. Subcode 117 = 0x75.
/// </summary>
public class make_C1075_GetRankSystemInfo:NetworkPacket
{
  public make_C1075_GetRankSystemInfo()
  {
  }
  
  public static NetworkPacket Make (core.ProtoEnum.RankSystemType type)
  {
    ixvetec.C_GetRankSystemInfo.data data_ = new ixvetec.C_GetRankSystemInfo.data ();
    data_.type = type;
    NetworkPacket rel = new make_C1075_GetRankSystemInfo ();
    rel.Opcode=16;
    rel.Subcode=117;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_GetRankSystemInfo.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_GetRankSystemInfo.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free. Subcode 128 = 0x80 is the first Subcode in this file above 127.
/// </summary>
public class make_C1080_ReturnPlayerActivity:NetworkPacket
{
  public make_C1080_ReturnPlayerActivity()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_ReturnPlayerActivity.data data_ = new ixvetec.C_ReturnPlayerActivity.data ();
    
    NetworkPacket rel = new make_C1080_ReturnPlayerActivity ();
    rel.Opcode=16;
    rel.Subcode=128;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ReturnPlayerActivity.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ReturnPlayerActivity.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 129 = 0x81.
/// </summary>
public class make_C1081_ReturnPlayerActivityInfo:NetworkPacket
{
  public make_C1081_ReturnPlayerActivityInfo()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_ReturnPlayerActivityInfo.data data_ = new ixvetec.C_ReturnPlayerActivityInfo.data ();
    
    NetworkPacket rel = new make_C1081_ReturnPlayerActivityInfo ();
    rel.Opcode=16;
    rel.Subcode=129;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ReturnPlayerActivityInfo.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ReturnPlayerActivityInfo.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// refid is copied unchanged, with Subcode 130 = 0x82.
/// </summary>
public class make_C1082_ReturnPlayerActivityAcceptPrize:NetworkPacket
{
  public make_C1082_ReturnPlayerActivityAcceptPrize()
  {
  }
  
  public static NetworkPacket Make (System.Int32 refid)
  {
    ixvetec.C_ReturnPlayerActivityAcceptPrize.data data_ = new ixvetec.C_ReturnPlayerActivityAcceptPrize.data ();
    data_.refid = refid;
    NetworkPacket rel = new make_C1082_ReturnPlayerActivityAcceptPrize ();
    rel.Opcode=16;
    rel.Subcode=130;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ReturnPlayerActivityAcceptPrize.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ReturnPlayerActivityAcceptPrize.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// content is a core.EncryptedData.data object placed into the message as given, with Subcode 153 =
/// 0x99. Serialization finishes inside Make, so changes the caller makes to content after Make
/// returns do not alter the bytes already written to RawDataStream.
/// </summary>
public class make_C1099_EncryptedData:NetworkPacket
{
  public make_C1099_EncryptedData()
  {
  }
  
  public static NetworkPacket Make (core.EncryptedData.data content)
  {
    ixvetec.C_EncryptedData.data data_ = new ixvetec.C_EncryptedData.data ();
    data_.content = content;
    NetworkPacket rel = new make_C1099_EncryptedData ();
    rel.Opcode=16;
    rel.Subcode=153;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_EncryptedData.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_EncryptedData.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Argument-free, with Subcode 160 = 0xa0.
/// </summary>
public class make_C10a0_QueryGuildDungeonList:NetworkPacket
{
  public make_C10a0_QueryGuildDungeonList()
  {
  }
  
  public static NetworkPacket Make ()
  {
    ixvetec.C_QueryGuildDungeonList.data data_ = new ixvetec.C_QueryGuildDungeonList.data ();
    
    NetworkPacket rel = new make_C10a0_QueryGuildDungeonList ();
    rel.Opcode=16;
    rel.Subcode=160;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_QueryGuildDungeonList.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_QueryGuildDungeonList.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// dungeonId is copied unchanged, with Subcode 165 = 0xa5.
/// </summary>
public class make_C10a5_QueryGuildLevelList:NetworkPacket
{
  public make_C10a5_QueryGuildLevelList()
  {
  }
  
  public static NetworkPacket Make (System.Int32 dungeonId)
  {
    ixvetec.C_QueryGuildLevelList.data data_ = new ixvetec.C_QueryGuildLevelList.data ();
    data_.dungeonId = dungeonId;
    NetworkPacket rel = new make_C10a5_QueryGuildLevelList ();
    rel.Opcode=16;
    rel.Subcode=165;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_QueryGuildLevelList.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_QueryGuildLevelList.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// levelID, with an upper-case D, is copied unchanged. Subcode 166 = 0xa6.
/// </summary>
public class make_C10a6_UpdateGuildLevel:NetworkPacket
{
  public make_C10a6_UpdateGuildLevel()
  {
  }
  
  public static NetworkPacket Make (System.Int32 levelID)
  {
    ixvetec.C_UpdateGuildLevel.data data_ = new ixvetec.C_UpdateGuildLevel.data ();
    data_.levelID = levelID;
    NetworkPacket rel = new make_C10a6_UpdateGuildLevel ();
    rel.Opcode=16;
    rel.Subcode=166;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_UpdateGuildLevel.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_UpdateGuildLevel.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Takes the same single levelID field as the previous class, but sends it under Subcode 170 = 0xaa
/// with a different message type.
/// </summary>
public class make_C10aa_QueryDungeonDamageRank:NetworkPacket
{
  public make_C10aa_QueryDungeonDamageRank()
  {
  }
  
  public static NetworkPacket Make (System.Int32 levelID)
  {
    ixvetec.C_QueryDungeonDamageRank.data data_ = new ixvetec.C_QueryDungeonDamageRank.data ();
    data_.levelID = levelID;
    NetworkPacket rel = new make_C10aa_QueryDungeonDamageRank ();
    rel.Opcode=16;
    rel.Subcode=170;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_QueryDungeonDamageRank.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_QueryDungeonDamageRank.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// dungeonId is copied unchanged, with Subcode 176 = 0xb0.
/// </summary>
public class make_C10b0_RestartGuildDungeon:NetworkPacket
{
  public make_C10b0_RestartGuildDungeon()
  {
  }
  
  public static NetworkPacket Make (System.Int32 dungeonId)
  {
    ixvetec.C_RestartGuildDungeon.data data_ = new ixvetec.C_RestartGuildDungeon.data ();
    data_.dungeonId = dungeonId;
    NetworkPacket rel = new make_C10b0_RestartGuildDungeon ();
    rel.Opcode=16;
    rel.Subcode=176;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_RestartGuildDungeon.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_RestartGuildDungeon.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// This message's field is levelId, with a lower-case d, unlike levelID in the C10a6 and C10aa
/// classes. Subcode 177 = 0xb1.
/// </summary>
public class make_C10b1_EnterGuildLevel:NetworkPacket
{
  public make_C10b1_EnterGuildLevel()
  {
  }
  
  public static NetworkPacket Make (System.Int32 levelId)
  {
    ixvetec.C_EnterGuildLevel.data data_ = new ixvetec.C_EnterGuildLevel.data ();
    data_.levelId = levelId;
    NetworkPacket rel = new make_C10b1_EnterGuildLevel ();
    rel.Opcode=16;
    rel.Subcode=177;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_EnterGuildLevel.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_EnterGuildLevel.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// levelId is copied unchanged, with Subcode 179 = 0xb3.
/// </summary>
public class make_C10b3_ExitGuildLevel:NetworkPacket
{
  public make_C10b3_ExitGuildLevel()
  {
  }
  
  public static NetworkPacket Make (System.Int32 levelId)
  {
    ixvetec.C_ExitGuildLevel.data data_ = new ixvetec.C_ExitGuildLevel.data ();
    data_.levelId = levelId;
    NetworkPacket rel = new make_C10b3_ExitGuildLevel ();
    rel.Opcode=16;
    rel.Subcode=179;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_ExitGuildLevel.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_ExitGuildLevel.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Sends levelId as a 32-bit integer and mercenarySID as a 64-bit integer, with Subcode 181 = 0xb5.
/// </summary>
public class make_C10b5_BeginFightGuildLevel:NetworkPacket
{
  public make_C10b5_BeginFightGuildLevel()
  {
  }
  
  public static NetworkPacket Make (System.Int32 levelId, System.Int64 mercenarySID)
  {
    ixvetec.C_BeginFightGuildLevel.data data_ = new ixvetec.C_BeginFightGuildLevel.data ();
    data_.levelId = levelId;
    data_.mercenarySID = mercenarySID;
    NetworkPacket rel = new make_C10b5_BeginFightGuildLevel ();
    rel.Opcode=16;
    rel.Subcode=181;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_BeginFightGuildLevel.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_BeginFightGuildLevel.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// This is the only factory here that takes lists: team members, fight checks and mob hit-point
/// entries, plus the same levelId and mercenarySID pair as the previous class. Subcode 182 = 0xb6.
/// </summary>
public class make_C10b6_CommitFightResult:NetworkPacket
{
  public make_C10b6_CommitFightResult()
  {
  }
  
  public static NetworkPacket Make (System.Int32 levelId, System.Int64 mercenarySID, List<System.Int64> teamMembers, List<core.FightCheck.data> checks, List<core.GuildLevelInfo.mobInfo> mobHpList)
  {
    ixvetec.C_CommitFightResult.data data_ = new ixvetec.C_CommitFightResult.data ();
    data_.levelId = levelId;
    data_.mercenarySID = mercenarySID;
    // The lists are appended into the message's own collections rather than assigned. For example,
    // three team members and an empty checks list give a message with three members and no checks.
    // These calls sit outside the try, so an exception from AddRange reaches the caller instead of
    // being swallowed.
    data_.teamMembers.AddRange (teamMembers);
    data_.checks.AddRange (checks);
    data_.mobHpList.AddRange (mobHpList);
    NetworkPacket rel = new make_C10b6_CommitFightResult ();
    rel.Opcode=16;
    rel.Subcode=182;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_CommitFightResult.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_CommitFightResult.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// This is the first class with Opcode 17 (0x11), matching the 11 in its suffix. Subcode 1 comes
/// from the final 01. version is copied unchanged.
/// </summary>
public class make_C1101_QueryDBConstGame:NetworkPacket
{
  public make_C1101_QueryDBConstGame()
  {
  }
  
  public static NetworkPacket Make (System.Int32 version)
  {
    ixvetec.C_QueryDBConstGame.data data_ = new ixvetec.C_QueryDBConstGame.data ();
    data_.version = version;
    NetworkPacket rel = new make_C1101_QueryDBConstGame ();
    rel.Opcode=17;
    rel.Subcode=1;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_QueryDBConstGame.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_QueryDBConstGame.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// value is a string copied unchanged into C_PlayerCheat, with Opcode 17 and Subcode 3 from the
/// suffix 1103.
/// </summary>
public class make_C1103_PlayerCheat:NetworkPacket
{
  public make_C1103_PlayerCheat()
  {
  }
  
  public static NetworkPacket Make (System.String value)
  {
    ixvetec.C_PlayerCheat.data data_ = new ixvetec.C_PlayerCheat.data ();
    data_.value = value;
    NetworkPacket rel = new make_C1103_PlayerCheat ();
    rel.Opcode=17;
    rel.Subcode=3;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_PlayerCheat.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_PlayerCheat.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
/// <summary>
/// Sends sid (64-bit), washType and times (32-bit) unchanged. Its Subcode 16 equals the Opcode of
/// the C10 classes, so a Subcode alone does not identify a message; only the Opcode and Subcode
/// pair does.
/// </summary>
public class make_C1110_WashEquip:NetworkPacket
{
  public make_C1110_WashEquip()
  {
  }
  
  public static NetworkPacket Make (System.Int64 sid, System.Int32 washType, System.Int32 times)
  {
    ixvetec.C_WashEquip.data data_ = new ixvetec.C_WashEquip.data ();
    data_.sid = sid;
    data_.washType = washType;
    data_.times = times;
    NetworkPacket rel = new make_C1110_WashEquip ();
    rel.Opcode=17;
    rel.Subcode=16;
    rel.SetDebugStr(CommonUtility.GetInfoPropertys(data_), "ixvetec.C_WashEquip.data");
 
    try
    {
        ProtoBuf.Serializer.Serialize<ixvetec.C_WashEquip.data> (rel.RawDataStream, data_);
    }
    catch
    {
    }
    
    return rel;
  }
}
