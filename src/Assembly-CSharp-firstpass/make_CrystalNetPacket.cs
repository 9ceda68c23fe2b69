/// <summary>
/// Builds outgoing client requests. Each class wraps one ixvetec protobuf request message and has a
/// static Make that copies its arguments into a new message, creates a packet of its own type,
/// stamps an Opcode/Subcode pair, records a readable debug string and serializes the message into
/// the packet's RawDataStream. Nothing here sends the packet or keeps state between calls, so every
/// Make call returns an independent packet. The hex suffix of each class name gives the pair: C0335
/// is opcode 3 with subcode 0x35 = 53, and C052a is opcode 5 with subcode 0x2a = 42. Within every
/// Make the message is filled before the packet is labeled and serialized, so the bytes and the
/// debug text both reflect the arguments.
/// </summary>
public class make_C0335_QueryCommissionInfo : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Takes no arguments, so the request carries only its routing pair and a default-constructed
    /// message.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make()
    {
        // Nothing is assigned to this message, so it serializes with whatever values the message
        // type's constructor leaves in place.
        var msgCS = new ixvetec.C_QueryCommissionInfo.data();

        // Creates an instance of this class itself, but Make hands it back typed as the base
        // NetworkPacket.
        var packet = new make_C0335_QueryCommissionInfo();
        // Opcode 3 covers the six requests from C0335 to C033a, with subcodes 53 through 58.
        packet.Opcode = 3;
        // 53 is 0x35, the last two hex digits of the class name; keep the name and this pair in
        // step when adding or copying a request.
        packet.Subcode = 53;

        // The debug text is built from msgCS after all fields are assigned. The string literal
        // names the same type that is passed to Serialize below, so when this pattern is copied,
        // change both together.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QueryCommissionInfo.data");

        try
        {
            // Writes into the stream that belongs to this new packet. If serialization throws, the
            // exception is discarded and the packet is still returned with whatever bytes reached
            // the stream.
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryCommissionInfo.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        // msgCS is a local and is not stored on the packet, so only the serialized bytes and the
        // debug text travel with it; later changes to the message could not reach the packet
        // anyway.
        return packet;
    }

}

public class make_C0336_GetCommissionInfo : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Sends a list of commission IDs. An empty list adds nothing, which leaves the repeated field
    /// empty.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<int> commissionIDs)
    {
        var msgCS = new ixvetec.C_GetCommissionInfo.data();
        // Appends to a collection that the new message already holds instead of assigning the
        // caller's list, so the code relies on that collection existing after construction.
        msgCS.commissionIDs.AddRange(commissionIDs);

        var packet = new make_C0336_GetCommissionInfo();
        packet.Opcode = 3;
        // 0x36 = 54.
        packet.Subcode = 54;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_GetCommissionInfo.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_GetCommissionInfo.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0337_CardBreak : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Sends one card id and two lists of long ids.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(long cardSid, System.Collections.Generic.List<long> sIdList, System.Collections.Generic.List<long> equipSIdList)
    {
        var msgCS = new ixvetec.C_CardBreak.data();
        msgCS.cardSid = cardSid;
        // sIdList and equipSIdList share the type List<long>, so passing them in swapped order
        // still compiles and puts each list in the other's field.
        msgCS.sIdList.AddRange(sIdList);
        msgCS.equipSIdList.AddRange(equipSIdList);

        var packet = new make_C0337_CardBreak();
        packet.Opcode = 3;
        // 0x37 = 55.
        packet.Subcode = 55;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CardBreak.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_CardBreak.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0338_CardReBreak : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// isLock and isHigh are both bool, so the compiler cannot catch them swapped; callers must
    /// keep the order cardSid, bid, isLock, isHigh.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(long cardSid, int bid, bool isLock, bool isHigh)
    {
        var msgCS = new ixvetec.C_CardReBreak.data();
        msgCS.cardSid = cardSid;
        msgCS.bid = bid;
        msgCS.isLock = isLock;
        msgCS.isHigh = isHigh;

        var packet = new make_C0338_CardReBreak();
        packet.Opcode = 3;
        // 0x38 = 56.
        packet.Subcode = 56;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CardReBreak.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_CardReBreak.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0339_CardReBreakComplete : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Takes the same cardSid and bid pair as CardReBreak but no flags, and uses the next subcode.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(long cardSid, int bid)
    {
        var msgCS = new ixvetec.C_CardReBreakComplete.data();
        msgCS.cardSid = cardSid;
        msgCS.bid = bid;

        var packet = new make_C0339_CardReBreakComplete();
        packet.Opcode = 3;
        // 0x39 = 57.
        packet.Subcode = 57;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CardReBreakComplete.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_CardReBreakComplete.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C033a_CardReBreakEx : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Replaces the isHigh flag of CardReBreak with an int cardRebreakType and keeps isLock.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(long cardSid, int bid, int cardRebreakType, bool isLock)
    {
        var msgCS = new ixvetec.C_CardReBreakEx.data();
        msgCS.cardSid = cardSid;
        msgCS.bid = bid;
        msgCS.cardRebreakType = cardRebreakType;
        msgCS.isLock = isLock;

        var packet = new make_C033a_CardReBreakEx();
        packet.Opcode = 3;
        // 0x3a = 58; the class name keeps the lower-case hex digit a.
        packet.Subcode = 58;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CardReBreakEx.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_CardReBreakEx.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0401_AllRefreshDailyValue : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// The first opcode 4 request; it takes no arguments.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_AllRefreshDailyValue.data();

        var packet = new make_C0401_AllRefreshDailyValue();
        packet.Opcode = 4;
        // Subcode 1 comes from suffix 01. The opcode 4 subcodes after this one are 0x10, 0x11,
        // 0x12 and 0x20.
        packet.Subcode = 1;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_AllRefreshDailyValue.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_AllRefreshDailyValue.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0410_QueryActivityRefreshInfo : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_QueryActivityRefreshInfo.data();

        var packet = new make_C0410_QueryActivityRefreshInfo();
        packet.Opcode = 4;
        // 0x10 = 16, not 10, because the suffix is read as hex.
        packet.Subcode = 16;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QueryActivityRefreshInfo.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryActivityRefreshInfo.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0411_QueryTokensRefreshInfo : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_QueryTokensRefreshInfo.data();

        var packet = new make_C0411_QueryTokensRefreshInfo();
        packet.Opcode = 4;
        // 0x11 = 17.
        packet.Subcode = 17;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QueryTokensRefreshInfo.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryTokensRefreshInfo.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0412_QuerySpecialMoneyRefreshInfo : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// The only opcode 4 request here that takes an argument: a MoneyRefreshType enum value,
    /// assigned directly to the message.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(core.ProtoEnum.MoneyRefreshType refreshType)
    {
        var msgCS = new ixvetec.C_QuerySpecialMoneyRefreshInfo.data();
        msgCS.refreshType = refreshType;

        var packet = new make_C0412_QuerySpecialMoneyRefreshInfo();
        packet.Opcode = 4;
        // 0x12 = 18.
        packet.Subcode = 18;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QuerySpecialMoneyRefreshInfo.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_QuerySpecialMoneyRefreshInfo.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0420_QueryDailyEvolveStoneInfo : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_QueryDailyEvolveStoneInfo.data();

        var packet = new make_C0420_QueryDailyEvolveStoneInfo();
        packet.Opcode = 4;
        // 0x20 = 32.
        packet.Subcode = 32;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QueryDailyEvolveStoneInfo.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryDailyEvolveStoneInfo.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0501_LevelProgressList : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// The first opcode 5 request; it takes no arguments.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_LevelProgressList.data();

        var packet = new make_C0501_LevelProgressList();
        packet.Opcode = 5;
        // Subcode 1 comes from suffix 01.
        packet.Subcode = 1;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_LevelProgressList.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_LevelProgressList.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0503_DelLevelProgress : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// The field is spelled levelId here, with a lower-case d, to match this message. EnterLevel
    /// and ResetLevelChallengeCount use levelID instead.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(int levelId)
    {
        var msgCS = new ixvetec.C_DelLevelProgress.data();
        msgCS.levelId = levelId;

        var packet = new make_C0503_DelLevelProgress();
        packet.Opcode = 5;
        // 0x03 = 3.
        packet.Subcode = 3;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_DelLevelProgress.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_DelLevelProgress.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0505_EnterLevel : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int levelID)
    {
        var msgCS = new ixvetec.C_EnterLevel.data();
        msgCS.levelID = levelID;

        var packet = new make_C0505_EnterLevel();
        packet.Opcode = 5;
        // 0x05 = 5, so for this request the opcode and subcode are both 5.
        packet.Subcode = 5;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_EnterLevel.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_EnterLevel.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0510_CommitFight : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// The largest level submission: four scalars first, then three lists, then the boss id and hp.
    /// Scalars are assigned and lists are appended, and all of this happens before the packet
    /// exists.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(int levelID, int res, int star, int useTime, System.Collections.Generic.List<int> placeholder, System.Collections.Generic.List<core.FightCheck.data> checks, System.Collections.Generic.List<long> teamMembers, int bossId, int bossHp)
    {
        var msgCS = new ixvetec.C_CommitFight.data();
        msgCS.levelID = levelID;
        msgCS.res = res;
        msgCS.star = star;
        msgCS.useTime = useTime;
        msgCS.placeholder.AddRange(placeholder);
        // checks holds core.FightCheck.data entries. CommitBossFight and CommitEndlessFight use
        // the same element type.
        msgCS.checks.AddRange(checks);
        msgCS.teamMembers.AddRange(teamMembers);
        msgCS.bossId = bossId;
        msgCS.bossHp = bossHp;

        var packet = new make_C0510_CommitFight();
        packet.Opcode = 5;
        // 0x10 = 16.
        packet.Subcode = 16;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CommitFight.data");

        try
        {
            // Serializes all nine values in one pass. Every list is already appended at this
            // point, so an exception here leaves a packet with partial bytes.
            ProtoBuf.Serializer.Serialize<ixvetec.C_CommitFight.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0511_ReceiveTripleStarAward : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// sceneId, difficulty and star are all int, so the compiler does not check their order.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(int sceneId, int difficulty, int star)
    {
        var msgCS = new ixvetec.C_ReceiveTripleStarAward.data();
        msgCS.sceneId = sceneId;
        msgCS.difficulty = difficulty;
        msgCS.star = star;

        var packet = new make_C0511_ReceiveTripleStarAward();
        packet.Opcode = 5;
        // 0x11 = 17.
        packet.Subcode = 17;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_ReceiveTripleStarAward.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveTripleStarAward.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0512_CleanSweeping : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// levelID and count are both int, so passing them swapped still compiles.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(int levelID, int count)
    {
        var msgCS = new ixvetec.C_CleanSweeping.data();
        msgCS.levelID = levelID;
        msgCS.count = count;

        var packet = new make_C0512_CleanSweeping();
        packet.Opcode = 5;
        // 0x12 = 18.
        packet.Subcode = 18;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CleanSweeping.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_CleanSweeping.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0513_TripleStarAwardList : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_TripleStarAwardList.data();

        var packet = new make_C0513_TripleStarAwardList();
        packet.Opcode = 5;
        // 0x13 = 19.
        packet.Subcode = 19;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_TripleStarAwardList.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_TripleStarAwardList.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0515_BuySweepTimes : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int times)
    {
        var msgCS = new ixvetec.C_BuySweepTimes.data();
        msgCS.times = times;

        var packet = new make_C0515_BuySweepTimes();
        packet.Opcode = 5;
        // 0x15 = 21.
        packet.Subcode = 21;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_BuySweepTimes.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuySweepTimes.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0520_ResetLevelChallengeCount : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int levelID)
    {
        var msgCS = new ixvetec.C_ResetLevelChallengeCount.data();
        msgCS.levelID = levelID;

        var packet = new make_C0520_ResetLevelChallengeCount();
        packet.Opcode = 5;
        // 0x20 = 32.
        packet.Subcode = 32;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_ResetLevelChallengeCount.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_ResetLevelChallengeCount.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0521_BossLevelList : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_BossLevelList.data();

        var packet = new make_C0521_BossLevelList();
        packet.Opcode = 5;
        // 0x21 = 33. From here on, boss requests identify the boss by a long sId, except
        // DebugEnterBossLevel.
        packet.Subcode = 33;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_BossLevelList.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_BossLevelList.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0524_EnterBossLevel : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Identifies the boss by a long sId instead of an int level id.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(long sId)
    {
        var msgCS = new ixvetec.C_EnterBossLevel.data();
        msgCS.sId = sId;

        var packet = new make_C0524_EnterBossLevel();
        packet.Opcode = 5;
        // 0x24 = 36.
        packet.Subcode = 36;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_EnterBossLevel.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_EnterBossLevel.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0525_CommitBossFight : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Submits damage and the FightCheck list for the boss named by sId. bossId and bossHp are
    /// assigned the same way as in CommitFight.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(long sId, int damage, System.Collections.Generic.List<core.FightCheck.data> checks, int bossId, int bossHp)
    {
        var msgCS = new ixvetec.C_CommitBossFight.data();
        msgCS.sId = sId;
        msgCS.damage = damage;
        msgCS.checks.AddRange(checks);
        msgCS.bossId = bossId;
        msgCS.bossHp = bossHp;

        var packet = new make_C0525_CommitBossFight();
        packet.Opcode = 5;
        // 0x25 = 37.
        packet.Subcode = 37;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CommitBossFight.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_CommitBossFight.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0526_ReceiveBossLevelRewards : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Uses the same single long sId field as EnterBossLevel, under subcode 38.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(long sId)
    {
        var msgCS = new ixvetec.C_ReceiveBossLevelRewards.data();
        msgCS.sId = sId;

        var packet = new make_C0526_ReceiveBossLevelRewards();
        packet.Opcode = 5;
        // 0x26 = 38.
        packet.Subcode = 38;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_ReceiveBossLevelRewards.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveBossLevelRewards.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0527_BossLevelListForRewards : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_BossLevelListForRewards.data();

        var packet = new make_C0527_BossLevelListForRewards();
        packet.Opcode = 5;
        // 0x27 = 39.
        packet.Subcode = 39;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_BossLevelListForRewards.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_BossLevelListForRewards.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C052a_BossLevelDamageList : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(long sId)
    {
        var msgCS = new ixvetec.C_BossLevelDamageList.data();
        msgCS.sId = sId;

        var packet = new make_C052a_BossLevelDamageList();
        packet.Opcode = 5;
        // 0x2a = 42.
        packet.Subcode = 42;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_BossLevelDamageList.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_BossLevelDamageList.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C052b_DebugEnterBossLevel : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Takes an int bossLevelId, unlike the long sId used by EnterBossLevel.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(int bossLevelId)
    {
        var msgCS = new ixvetec.C_DebugEnterBossLevel.data();
        msgCS.bossLevelId = bossLevelId;

        var packet = new make_C052b_DebugEnterBossLevel();
        packet.Opcode = 5;
        // 0x2b = 43.
        packet.Subcode = 43;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_DebugEnterBossLevel.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_DebugEnterBossLevel.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0531_QueryGivePrize : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(long sId)
    {
        var msgCS = new ixvetec.C_QueryGivePrize.data();
        msgCS.sId = sId;

        var packet = new make_C0531_QueryGivePrize();
        packet.Opcode = 5;
        // 0x31 = 49.
        packet.Subcode = 49;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QueryGivePrize.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryGivePrize.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0532_GivePrize : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Pairs a list of int prize reference ids with one GivePrizeType enum value. The list is
    /// appended and the enum is assigned.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<int> prizeRefIds, core.ProtoEnum.GivePrizeType giveType)
    {
        var msgCS = new ixvetec.C_GivePrize.data();
        msgCS.prizeRefIds.AddRange(prizeRefIds);
        msgCS.giveType = giveType;

        var packet = new make_C0532_GivePrize();
        packet.Opcode = 5;
        // 0x32 = 50.
        packet.Subcode = 50;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_GivePrize.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_GivePrize.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0535_InviteFriendsFightBoss : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(long sId)
    {
        var msgCS = new ixvetec.C_InviteFriendsFightBoss.data();
        msgCS.sId = sId;

        var packet = new make_C0535_InviteFriendsFightBoss();
        packet.Opcode = 5;
        // 0x35 = 53. QueryCommissionInfo uses the same subcode, and only opcode 5 versus 3 tells
        // the two apart.
        packet.Subcode = 53;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_InviteFriendsFightBoss.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_InviteFriendsFightBoss.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0536_FriendFightNum : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(bool isFight)
    {
        var msgCS = new ixvetec.C_FriendFightNum.data();
        msgCS.isFight = isFight;

        var packet = new make_C0536_FriendFightNum();
        packet.Opcode = 5;
        // 0x36 = 54. GetCommissionInfo uses the same subcode under opcode 3.
        packet.Subcode = 54;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_FriendFightNum.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_FriendFightNum.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0540_QueryEndlessInfo : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_QueryEndlessInfo.data();

        var packet = new make_C0540_QueryEndlessInfo();
        packet.Opcode = 5;
        // 0x40 = 64; this begins the endless-mode requests.
        packet.Subcode = 64;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QueryEndlessInfo.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryEndlessInfo.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0541_ChangeEndlessCardTeam : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// battleTeam and reserveTeam are both List&lt;long&gt;, so swapping them compiles and sends
    /// each team in the other's field.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<long> battleTeam, System.Collections.Generic.List<long> reserveTeam)
    {
        var msgCS = new ixvetec.C_ChangeEndlessCardTeam.data();
        msgCS.battleTeam.AddRange(battleTeam);
        msgCS.reserveTeam.AddRange(reserveTeam);

        var packet = new make_C0541_ChangeEndlessCardTeam();
        packet.Opcode = 5;
        // 0x41 = 65.
        packet.Subcode = 65;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_ChangeEndlessCardTeam.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_ChangeEndlessCardTeam.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0543_EnterEndless : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_EnterEndless.data();

        var packet = new make_C0543_EnterEndless();
        packet.Opcode = 5;
        // 0x43 = 67.
        packet.Subcode = 67;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_EnterEndless.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_EnterEndless.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0544_CommitEndlessFight : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Takes three scalars, four per-member lists, star, the FightCheck list and the boss data.
    /// Nothing here checks that sidList, hpList, rageList and isDeadList have the same length.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(int res, int level, int useTime, System.Collections.Generic.List<long> sidList, System.Collections.Generic.List<int> hpList, System.Collections.Generic.List<int> rageList, System.Collections.Generic.List<int> isDeadList, int star, System.Collections.Generic.List<core.FightCheck.data> checks, int bossId, int bossHp)
    {
        var msgCS = new ixvetec.C_CommitEndlessFight.data();
        msgCS.res = res;
        msgCS.level = level;
        msgCS.useTime = useTime;
        msgCS.sidList.AddRange(sidList);
        msgCS.hpList.AddRange(hpList);
        msgCS.rageList.AddRange(rageList);
        // isDeadList holds int values, not bool, so each entry goes out as an integer.
        msgCS.isDeadList.AddRange(isDeadList);
        msgCS.star = star;
        msgCS.checks.AddRange(checks);
        msgCS.bossId = bossId;
        msgCS.bossHp = bossHp;

        var packet = new make_C0544_CommitEndlessFight();
        packet.Opcode = 5;
        // 0x44 = 68.
        packet.Subcode = 68;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_CommitEndlessFight.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_CommitEndlessFight.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0545_SelectFightReward : CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// levelId and buffId are both int, so argument order is not checked by the compiler.
    /// </summary>
    public static CrystalNetClient.NetworkPacket Make(int levelId, int buffId)
    {
        var msgCS = new ixvetec.C_SelectFightReward.data();
        msgCS.levelId = levelId;
        msgCS.buffId = buffId;

        var packet = new make_C0545_SelectFightReward();
        packet.Opcode = 5;
        // 0x45 = 69.
        packet.Subcode = 69;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_SelectFightReward.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_SelectFightReward.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}

public class make_C0546_QueryEndlessRankingList : CrystalNetClient.NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var msgCS = new ixvetec.C_QueryEndlessRankingList.data();

        var packet = new make_C0546_QueryEndlessRankingList();
        packet.Opcode = 5;
        // 0x46 = 70, the highest subcode built in this file.
        packet.Subcode = 70;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(msgCS), "ixvetec.C_QueryEndlessRankingList.data");

        try
        {
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryEndlessRankingList.data>(packet.RawDataStream, msgCS);
        }
        catch
        {
        }

        return packet;
    }

}
