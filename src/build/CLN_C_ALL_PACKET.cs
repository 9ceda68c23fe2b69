/*
 * Builds outgoing client packets. Each class pairs one protobuf message type with a fixed Opcode
 * and Subcode. Its static Make copies the caller's arguments into a new message and wraps it in a
 * new instance of the same class. It then records a debug description and serializes the message
 * with protobuf-net into the packet's RawDataStream. The hex digits after the leading letter of
 * each class name spell the two codes, for example make_Af150_Login carries Opcode 0xF1 = 241 and
 * Subcode 0x50 = 80. No class keeps state between calls, so every Make returns an independent
 * packet, and nothing here enforces an order between them.
 */
using ProtoBuf;
using System.Collections.Generic;

/// <summary>
/// Heartbeat packet with an empty message body. The name digits FFFD give Opcode 0xFF = 255 and
/// Subcode 0xFD = 253. Its opcode differs from the 241, 1 and 2 used by every other class in the
/// file.
/// </summary>
public class make_AFFFD_HeartBeat: CrystalNetClient.NetworkPacket
{
    /// <summary>
    /// Only runs the base constructor. An instance made this way has none of the codes or payload
    /// that Make sets, so Make is what fills them in.
    /// </summary>
    public make_AFFFD_HeartBeat(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        // An empty message object; nothing is copied into it before it is serialized.
        c2a.A_HeartBeat.data __send__ = new c2a.A_HeartBeat.data();
        // The packet is an instance of this same class, so the returned object's runtime type is
        // make_AFFFD_HeartBeat even though Make is declared to return the base NetworkPacket.
        CrystalNetClient.NetworkPacket __p__ = new make_AFFFD_HeartBeat();
        // 255 and 253 are the hex FF and FD from the class name. Changing either value here
        // without renaming the class breaks that correspondence, which holds for every class
        // below.
        __p__.Opcode = 255;
        __p__.Subcode = 253;
        // SetDebugStr runs before serialization, so the debug text is attached even if
        // serialization fails. The string literal is a hand-written copy of the message type name
        // and must be edited if that type is renamed.
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_HeartBeat.data");
        // Only the serialization call sits inside the try. An exception there is caught and
        // discarded, and the packet is still returned with whatever RawDataStream holds at that
        // point.
        try{
            // protobuf-net writes the message into the packet's own stream. The generic argument
            // names the same type as the message object.
            ProtoBuf.Serializer.Serialize<c2a.A_HeartBeat.data>(__p__.RawDataStream,__send__);
        }catch{}
        // The caller receives a packet built on this call alone; nothing is cached or reused.
        return __p__;
    }}

/// <summary>
/// First of the c2a requests under Opcode 241 (0xF1); Subcode 0 matches the 00 in the class name.
/// </summary>
public class make_Af100_ServerList: CrystalNetClient.NetworkPacket
{
    public make_Af100_ServerList(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        c2a.A_ServerList.data __send__ = new c2a.A_ServerList.data();
        CrystalNetClient.NetworkPacket __p__ = new make_Af100_ServerList();
        // Every c2a message except the heartbeat shares Opcode 241, so within that group the
        // Subcode alone tells the messages apart.
        __p__.Opcode = 241;
        __p__.Subcode = 0;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_ServerList.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_ServerList.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 1 from the 01 in the name; the only c2a request here that carries a server id, and the
/// id is sent as given.
/// </summary>
public class make_Af101_ServerInfo: CrystalNetClient.NetworkPacket
{
    public make_Af101_ServerInfo(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int serverId)
    {
        c2a.A_ServerInfo.data __send__ = new c2a.A_ServerInfo.data();
        // serverId is copied without any check, so zero or negative values go into the message
        // unchanged.
        __send__.serverId = serverId;
        CrystalNetClient.NetworkPacket __p__ = new make_Af101_ServerInfo();
        __p__.Opcode = 241;
        __p__.Subcode = 1;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_ServerInfo.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_ServerInfo.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Has the same message name as make_C0102_ServerVersion but a different namespace and opcode. This
/// one is (241, 2) and that one is (1, 2), so a receiver needs both codes to tell them apart.
/// </summary>
public class make_Af102_ServerVersion: CrystalNetClient.NetworkPacket
{
    public make_Af102_ServerVersion(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        c2a.A_ServerVersion.data __send__ = new c2a.A_ServerVersion.data();
        CrystalNetClient.NetworkPacket __p__ = new make_Af102_ServerVersion();
        __p__.Opcode = 241;
        __p__.Subcode = 2;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_ServerVersion.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_ServerVersion.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 3. Its version is a string, unlike make_Af180_QueryDBConstCenter, whose version is an
/// int.
/// </summary>
public class make_Af103_ClientVersion: CrystalNetClient.NetworkPacket
{
    public make_Af103_ClientVersion(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string version)
    {
        c2a.A_ClientVersion.data __send__ = new c2a.A_ClientVersion.data();
        __send__.version = version;
        CrystalNetClient.NetworkPacket __p__ = new make_Af103_ClientVersion();
        __p__.Opcode = 241;
        __p__.Subcode = 3;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_ClientVersion.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_ClientVersion.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// The largest c2a request. Its eight strings are copied field by field with no validation. Field
/// names, including platfrom, follow the message type's own spelling and must stay in step with it.
/// </summary>
public class make_Af150_Login: CrystalNetClient.NetworkPacket
{
    public make_Af150_Login(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string username, string authcode, string hostname, string mac, string platfrom, string chargePlatform, string clientIP, string nation)
    {
        c2a.A_Login.data __send__ = new c2a.A_Login.data();
        // The assignments follow parameter order. None reads another field, so their order can
        // change without effect.
        __send__.username = username;
        __send__.authcode = authcode;
        __send__.hostname = hostname;
        __send__.mac = mac;
        __send__.platfrom = platfrom;
        __send__.chargePlatform = chargePlatform;
        __send__.clientIP = clientIP;
        __send__.nation = nation;
        CrystalNetClient.NetworkPacket __p__ = new make_Af150_Login();
        __p__.Opcode = 241;
        // 80 is 0x50 from the 150 suffix; the jump from Subcode 3 to 80 mirrors the jump from 103
        // to 150 in the class names.
        __p__.Subcode = 80;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_Login.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_Login.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 82 comes from the 52 in the 152 suffix. Carries an account and pwd pair and nothing
/// else.
/// </summary>
public class make_Af152_AccountMoveIn: CrystalNetClient.NetworkPacket
{
    public make_Af152_AccountMoveIn(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string account, string pwd)
    {
        c2a.A_AccountMoveIn.data __send__ = new c2a.A_AccountMoveIn.data();
        __send__.account = account;
        __send__.pwd = pwd;
        CrystalNetClient.NetworkPacket __p__ = new make_Af152_AccountMoveIn();
        __p__.Opcode = 241;
        __p__.Subcode = 82;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_AccountMoveIn.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_AccountMoveIn.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 83 (0x53). Keyed by account, while make_Af159_AccountUnbind sends the same platfrom
/// field keyed by deviceid.
/// </summary>
public class make_Af153_AccountRemove: CrystalNetClient.NetworkPacket
{
    public make_Af153_AccountRemove(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string account, string platfrom)
    {
        c2a.A_AccountRemove.data __send__ = new c2a.A_AccountRemove.data();
        __send__.account = account;
        __send__.platfrom = platfrom;
        CrystalNetClient.NetworkPacket __p__ = new make_Af153_AccountRemove();
        __p__.Opcode = 241;
        __p__.Subcode = 83;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_AccountRemove.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_AccountRemove.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Carries an id under Subcode 85 (0x55). The matching load request,
/// make_Af156_LoadLastLoginServerId, sends no fields under Subcode 86.
/// </summary>
public class make_Af155_SaveLastLoginServerId: CrystalNetClient.NetworkPacket
{
    public make_Af155_SaveLastLoginServerId(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int id)
    {
        c2a.A_SaveLastLoginServerId.data __send__ = new c2a.A_SaveLastLoginServerId.data();
        // id is copied unchanged; Make places no range on it.
        __send__.id = id;
        CrystalNetClient.NetworkPacket __p__ = new make_Af155_SaveLastLoginServerId();
        __p__.Opcode = 241;
        __p__.Subcode = 85;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_SaveLastLoginServerId.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_SaveLastLoginServerId.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Empty request body; only the codes 241 and 86 distinguish it from the other empty c2a messages.
/// </summary>
public class make_Af156_LoadLastLoginServerId: CrystalNetClient.NetworkPacket
{
    public make_Af156_LoadLastLoginServerId(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        c2a.A_LoadLastLoginServerId.data __send__ = new c2a.A_LoadLastLoginServerId.data();
        CrystalNetClient.NetworkPacket __p__ = new make_Af156_LoadLastLoginServerId();
        __p__.Opcode = 241;
        __p__.Subcode = 86;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_LoadLastLoginServerId.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_LoadLastLoginServerId.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 87 (0x57). Its only input is the device id string.
/// </summary>
public class make_Af157_QueryAccountBindInfo: CrystalNetClient.NetworkPacket
{
    public make_Af157_QueryAccountBindInfo(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string deviceid)
    {
        c2a.A_QueryAccountBindInfo.data __send__ = new c2a.A_QueryAccountBindInfo.data();
        __send__.deviceid = deviceid;
        CrystalNetClient.NetworkPacket __p__ = new make_Af157_QueryAccountBindInfo();
        __p__.Opcode = 241;
        __p__.Subcode = 87;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_QueryAccountBindInfo.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_QueryAccountBindInfo.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 88 (0x58). The one c2a packet mixing strings, a string list and four numeric ids.
/// </summary>
public class make_Af158_AccountBind: CrystalNetClient.NetworkPacket
{
    public make_Af158_AccountBind(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string deviceid, string platfrom, List<string> sdkparams, long uid, long cid, int pid, int sid)
    {
        c2a.A_AccountBind.data __send__ = new c2a.A_AccountBind.data();
        __send__.deviceid = deviceid;
        __send__.platfrom = platfrom;
        // Elements are appended to the collection the new message already holds, and the caller's
        // list object itself is not stored. This line, like every assignment, runs outside the
        // try, so an exception here reaches the caller and no packet is returned.
        __send__.sdkparams.AddRange(sdkparams);
        // uid and cid are taken as long, pid and sid as int, and the message fields accept them
        // without casts.
        __send__.uid = uid;
        __send__.cid = cid;
        __send__.pid = pid;
        __send__.sid = sid;
        CrystalNetClient.NetworkPacket __p__ = new make_Af158_AccountBind();
        __p__.Opcode = 241;
        __p__.Subcode = 88;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_AccountBind.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_AccountBind.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 89 (0x59). Carries only deviceid and platfrom, none of the sdkparams or ids that
/// make_Af158_AccountBind sends.
/// </summary>
public class make_Af159_AccountUnbind: CrystalNetClient.NetworkPacket
{
    public make_Af159_AccountUnbind(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string deviceid, string platfrom)
    {
        c2a.A_AccountUnbind.data __send__ = new c2a.A_AccountUnbind.data();
        __send__.deviceid = deviceid;
        __send__.platfrom = platfrom;
        CrystalNetClient.NetworkPacket __p__ = new make_Af159_AccountUnbind();
        __p__.Opcode = 241;
        __p__.Subcode = 89;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_AccountUnbind.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_AccountUnbind.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// The 15a suffix gives Subcode 0x5A = 90, one of the subcodes whose hex form includes a letter.
/// </summary>
public class make_Af15a_SwitchBindAccount: CrystalNetClient.NetworkPacket
{
    public make_Af15a_SwitchBindAccount(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string platfrom, List<string> sdkparams)
    {
        c2a.A_SwitchBindAccount.data __send__ = new c2a.A_SwitchBindAccount.data();
        __send__.platfrom = platfrom;
        // As in make_Af158_AccountBind, the strings are appended to the message's existing
        // collection rather than replacing it.
        __send__.sdkparams.AddRange(sdkparams);
        CrystalNetClient.NetworkPacket __p__ = new make_Af15a_SwitchBindAccount();
        __p__.Opcode = 241;
        __p__.Subcode = 90;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_SwitchBindAccount.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_SwitchBindAccount.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 96 (0x60); a single username string.
/// </summary>
public class make_Af160_UsernameCheck: CrystalNetClient.NetworkPacket
{
    public make_Af160_UsernameCheck(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string username)
    {
        c2a.A_UsernameCheck.data __send__ = new c2a.A_UsernameCheck.data();
        __send__.username = username;
        CrystalNetClient.NetworkPacket __p__ = new make_Af160_UsernameCheck();
        __p__.Opcode = 241;
        __p__.Subcode = 96;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_UsernameCheck.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_UsernameCheck.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Shares its payload shape, a single token, with make_Af162_FastLoginInfo. The two differ only in
/// message type and Subcode (97 here, 98 there).
/// </summary>
public class make_Af161_FastLoginCheck: CrystalNetClient.NetworkPacket
{
    public make_Af161_FastLoginCheck(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string token)
    {
        c2a.A_FastLoginCheck.data __send__ = new c2a.A_FastLoginCheck.data();
        __send__.token = token;
        CrystalNetClient.NetworkPacket __p__ = new make_Af161_FastLoginCheck();
        __p__.Opcode = 241;
        __p__.Subcode = 97;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_FastLoginCheck.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_FastLoginCheck.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 98 (0x62); the token is copied as given.
/// </summary>
public class make_Af162_FastLoginInfo: CrystalNetClient.NetworkPacket
{
    public make_Af162_FastLoginInfo(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string token)
    {
        c2a.A_FastLoginInfo.data __send__ = new c2a.A_FastLoginInfo.data();
        __send__.token = token;
        CrystalNetClient.NetworkPacket __p__ = new make_Af162_FastLoginInfo();
        __p__.Opcode = 241;
        __p__.Subcode = 98;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_FastLoginInfo.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_FastLoginInfo.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 99 (0x63). token and newToken are separate fields, and Make does not compare them, so
/// equal or empty values are sent as they are.
/// </summary>
public class make_Af163_FastLoginClose: CrystalNetClient.NetworkPacket
{
    public make_Af163_FastLoginClose(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string token, string newToken)
    {
        c2a.A_FastLoginClose.data __send__ = new c2a.A_FastLoginClose.data();
        __send__.token = token;
        __send__.newToken = newToken;
        CrystalNetClient.NetworkPacket __p__ = new make_Af163_FastLoginClose();
        __p__.Opcode = 241;
        __p__.Subcode = 99;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_FastLoginClose.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_FastLoginClose.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Carries the first four fields of the Login request (username, authcode, hostname, mac) under
/// Subcode 0x70 = 112.
/// </summary>
public class make_Af170_UserRegistration: CrystalNetClient.NetworkPacket
{
    public make_Af170_UserRegistration(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string username, string authcode, string hostname, string mac)
    {
        c2a.A_UserRegistration.data __send__ = new c2a.A_UserRegistration.data();
        __send__.username = username;
        __send__.authcode = authcode;
        __send__.hostname = hostname;
        __send__.mac = mac;
        CrystalNetClient.NetworkPacket __p__ = new make_Af170_UserRegistration();
        __p__.Opcode = 241;
        __p__.Subcode = 112;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_UserRegistration.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_UserRegistration.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x80 = 128 is the highest c2a subcode under Opcode 241 in this file. Here version is an
/// int.
/// </summary>
public class make_Af180_QueryDBConstCenter: CrystalNetClient.NetworkPacket
{
    public make_Af180_QueryDBConstCenter(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int version)
    {
        c2a.A_QueryDBConstCenter.data __send__ = new c2a.A_QueryDBConstCenter.data();
        __send__.version = version;
        CrystalNetClient.NetworkPacket __p__ = new make_Af180_QueryDBConstCenter();
        __p__.Opcode = 241;
        __p__.Subcode = 128;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "c2a.A_QueryDBConstCenter.data");
        try{
            ProtoBuf.Serializer.Serialize<c2a.A_QueryDBConstCenter.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// The first ixvetec packet: Opcode 1 and Subcode 2, read straight from the 0102 in the name.
/// </summary>
public class make_C0102_ServerVersion: CrystalNetClient.NetworkPacket
{
    public make_C0102_ServerVersion(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_ServerVersion.data __send__ = new ixvetec.C_ServerVersion.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0102_ServerVersion();
        __p__.Opcode = 1;
        __p__.Subcode = 2;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_ServerVersion.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_ServerVersion.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Opcode 1, Subcode 3. cmd is a free-form string copied without parsing, so whatever text the
/// caller builds is what the message carries.
/// </summary>
public class make_C0103_GMCmd: CrystalNetClient.NetworkPacket
{
    public make_C0103_GMCmd(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string cmd)
    {
        ixvetec.C_GMCmd.data __send__ = new ixvetec.C_GMCmd.data();
        __send__.cmd = cmd;
        CrystalNetClient.NetworkPacket __p__ = new make_C0103_GMCmd();
        __p__.Opcode = 1;
        __p__.Subcode = 3;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_GMCmd.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_GMCmd.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Opcode 1, Subcode 6, with an empty message body.
/// </summary>
public class make_C0106_SendLoginMessage: CrystalNetClient.NetworkPacket
{
    public make_C0106_SendLoginMessage(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_SendLoginMessage.data __send__ = new ixvetec.C_SendLoginMessage.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0106_SendLoginMessage();
        __p__.Opcode = 1;
        __p__.Subcode = 6;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_SendLoginMessage.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_SendLoginMessage.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 82 (0x52) under Opcode 1. make_Af152_AccountMoveIn uses the same Subcode under Opcode
/// 241, so the pair identifies the message, not the Subcode alone.
/// </summary>
public class make_C0152_Logout: CrystalNetClient.NetworkPacket
{
    public make_C0152_Logout(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_Logout.data __send__ = new ixvetec.C_Logout.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0152_Logout();
        __p__.Opcode = 1;
        __p__.Subcode = 82;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_Logout.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_Logout.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Opcode 1, Subcode 83. playerId is taken as a string here, while other packets pass ids as long
/// or int.
/// </summary>
public class make_C0153_DebugLogin: CrystalNetClient.NetworkPacket
{
    public make_C0153_DebugLogin(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string username, string playerId, string hostname, string mac)
    {
        ixvetec.C_DebugLogin.data __send__ = new ixvetec.C_DebugLogin.data();
        __send__.username = username;
        __send__.playerId = playerId;
        __send__.hostname = hostname;
        __send__.mac = mac;
        CrystalNetClient.NetworkPacket __p__ = new make_C0153_DebugLogin();
        __p__.Opcode = 1;
        __p__.Subcode = 83;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_DebugLogin.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_DebugLogin.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// The 90 suffix gives Subcode 0x90 = 144. type is an int passed through unchanged, and Make gives
/// its values no meaning.
/// </summary>
public class make_C0190_KaKaoLogout: CrystalNetClient.NetworkPacket
{
    public make_C0190_KaKaoLogout(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int type)
    {
        ixvetec.C_KaKaoLogout.data __send__ = new ixvetec.C_KaKaoLogout.data();
        __send__.type = type;
        CrystalNetClient.NetworkPacket __p__ = new make_C0190_KaKaoLogout();
        __p__.Opcode = 1;
        __p__.Subcode = 144;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_KaKaoLogout.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoLogout.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x91 = 145, the empty-bodied companion to make_C0190_KaKaoLogout.
/// </summary>
public class make_C0191_KaKaoCheckLogout: CrystalNetClient.NetworkPacket
{
    public make_C0191_KaKaoCheckLogout(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_KaKaoCheckLogout.data __send__ = new ixvetec.C_KaKaoCheckLogout.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0191_KaKaoCheckLogout();
        __p__.Opcode = 1;
        __p__.Subcode = 145;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_KaKaoCheckLogout.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoCheckLogout.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// The cc in the name is Subcode 0xCC = 204, the highest subcode under Opcode 1.
/// </summary>
public class make_C01cc_PlayerAdditionBuffList: CrystalNetClient.NetworkPacket
{
    public make_C01cc_PlayerAdditionBuffList(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_PlayerAdditionBuffList.data __send__ = new ixvetec.C_PlayerAdditionBuffList.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C01cc_PlayerAdditionBuffList();
        __p__.Opcode = 1;
        __p__.Subcode = 204;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_PlayerAdditionBuffList.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_PlayerAdditionBuffList.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// First Opcode 2 packet (Subcode 0) and the widest message here, with nine fields. uid is a long
/// and serverID an int; the rest are strings.
/// </summary>
public class make_C0200_EnterGame: CrystalNetClient.NetworkPacket
{
    public make_C0200_EnterGame(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string username, long uid, string sessionCode, string devno, string os, string platform, string clientVersion, string device, int serverID)
    {
        ixvetec.C_EnterGame.data __send__ = new ixvetec.C_EnterGame.data();
        __send__.username = username;
        __send__.uid = uid;
        __send__.sessionCode = sessionCode;
        __send__.devno = devno;
        __send__.os = os;
        __send__.platform = platform;
        __send__.clientVersion = clientVersion;
        __send__.device = device;
        __send__.serverID = serverID;
        CrystalNetClient.NetworkPacket __p__ = new make_C0200_EnterGame();
        // Opcode switches from 1 to 2 here, and every remaining class in the file uses Opcode 2.
        __p__.Opcode = 2;
        __p__.Subcode = 0;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_EnterGame.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_EnterGame.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

public class make_C0201_RoleList: CrystalNetClient.NetworkPacket
{
    public make_C0201_RoleList(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string username)
    {
        ixvetec.C_RoleList.data __send__ = new ixvetec.C_RoleList.data();
        __send__.username = username;
        CrystalNetClient.NetworkPacket __p__ = new make_C0201_RoleList();
        __p__.Opcode = 2;
        __p__.Subcode = 1;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_RoleList.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_RoleList.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 2 under Opcode 2, so (2, 2) here, (1, 2) and (241, 2) elsewhere are three distinct
/// messages.
/// </summary>
public class make_C0202_CreateRole: CrystalNetClient.NetworkPacket
{
    public make_C0202_CreateRole(): base() {}
    public static CrystalNetClient.NetworkPacket Make(string roleName, int selectedCardId)
    {
        ixvetec.C_CreateRole.data __send__ = new ixvetec.C_CreateRole.data();
        __send__.roleName = roleName;
        // selectedCardId is copied unchanged; Make does not check it against anything.
        __send__.selectedCardId = selectedCardId;
        CrystalNetClient.NetworkPacket __p__ = new make_C0202_CreateRole();
        __p__.Opcode = 2;
        __p__.Subcode = 2;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_CreateRole.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_CreateRole.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x13 = 19, an empty request body.
/// </summary>
public class make_C0213_ResetWorldChatFreeTimes: CrystalNetClient.NetworkPacket
{
    public make_C0213_ResetWorldChatFreeTimes(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_ResetWorldChatFreeTimes.data __send__ = new ixvetec.C_ResetWorldChatFreeTimes.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0213_ResetWorldChatFreeTimes();
        __p__.Opcode = 2;
        __p__.Subcode = 19;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_ResetWorldChatFreeTimes.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_ResetWorldChatFreeTimes.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x14 = 20. Like make_C0213_ResetWorldChatFreeTimes, it sends only the codes, as an empty
/// message.
/// </summary>
public class make_C0214_QueryRemainWorldChatFreeTimes: CrystalNetClient.NetworkPacket
{
    public make_C0214_QueryRemainWorldChatFreeTimes(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_QueryRemainWorldChatFreeTimes.data __send__ = new ixvetec.C_QueryRemainWorldChatFreeTimes.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0214_QueryRemainWorldChatFreeTimes();
        __p__.Opcode = 2;
        __p__.Subcode = 20;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_QueryRemainWorldChatFreeTimes.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_QueryRemainWorldChatFreeTimes.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x15 = 21. chatType uses the core.ProtoEnum.ChatType enum directly, so callers pass an
/// enum member rather than a raw number.
/// </summary>
public class make_C0215_Chat: CrystalNetClient.NetworkPacket
{
    public make_C0215_Chat(): base() {}
    public static CrystalNetClient.NetworkPacket Make(core.ProtoEnum.ChatType chatType, string content, long toCId, string toPlayerName, int channel)
    {
        ixvetec.C_Chat.data __send__ = new ixvetec.C_Chat.data();
        __send__.chatType = chatType;
        __send__.content = content;
        // toCId and toPlayerName are both copied whatever chatType is; Make clears neither one for
        // any chat type.
        __send__.toCId = toCId;
        __send__.toPlayerName = toPlayerName;
        __send__.channel = channel;
        CrystalNetClient.NetworkPacket __p__ = new make_C0215_Chat();
        __p__.Opcode = 2;
        __p__.Subcode = 21;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_Chat.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_Chat.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x18 = 24, with an empty body.
/// </summary>
public class make_C0218_LoadRecentChatRecords: CrystalNetClient.NetworkPacket
{
    public make_C0218_LoadRecentChatRecords(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_LoadRecentChatRecords.data __send__ = new ixvetec.C_LoadRecentChatRecords.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0218_LoadRecentChatRecords();
        __p__.Opcode = 2;
        __p__.Subcode = 24;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_LoadRecentChatRecords.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadRecentChatRecords.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x19 = 25. It sends no fields, unlike make_C021a_SaveClientGuide, which sends three.
/// </summary>
public class make_C0219_LoadClientGuide: CrystalNetClient.NetworkPacket
{
    public make_C0219_LoadClientGuide(): base() {}
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_LoadClientGuide.data __send__ = new ixvetec.C_LoadClientGuide.data();
        CrystalNetClient.NetworkPacket __p__ = new make_C0219_LoadClientGuide();
        __p__.Opcode = 2;
        __p__.Subcode = 25;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_LoadClientGuide.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadClientGuide.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x1A = 26. finishList and triggerList are plain strings, not collections, so any list
/// structure inside them is built by the caller.
/// </summary>
public class make_C021a_SaveClientGuide: CrystalNetClient.NetworkPacket
{
    public make_C021a_SaveClientGuide(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int groupId, string finishList, string triggerList)
    {
        ixvetec.C_SaveClientGuide.data __send__ = new ixvetec.C_SaveClientGuide.data();
        __send__.groupId = groupId;
        __send__.finishList = finishList;
        __send__.triggerList = triggerList;
        CrystalNetClient.NetworkPacket __p__ = new make_C021a_SaveClientGuide();
        __p__.Opcode = 2;
        __p__.Subcode = 26;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_SaveClientGuide.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_SaveClientGuide.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// The three Buy packets share one shape, a single int action. They differ only in message type and
/// in Subcode 32, 33 and 34 (0x20 to 0x22).
/// </summary>
public class make_C0220_BuyActivity: CrystalNetClient.NetworkPacket
{
    public make_C0220_BuyActivity(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int action)
    {
        ixvetec.C_BuyActivity.data __send__ = new ixvetec.C_BuyActivity.data();
        // action is copied unchanged; Make imposes no range on it.
        __send__.action = action;
        CrystalNetClient.NetworkPacket __p__ = new make_C0220_BuyActivity();
        __p__.Opcode = 2;
        __p__.Subcode = 32;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_BuyActivity.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuyActivity.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x21 = 33; same single action field as the other Buy packets.
/// </summary>
public class make_C0221_BuyTokens: CrystalNetClient.NetworkPacket
{
    public make_C0221_BuyTokens(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int action)
    {
        ixvetec.C_BuyTokens.data __send__ = new ixvetec.C_BuyTokens.data();
        __send__.action = action;
        CrystalNetClient.NetworkPacket __p__ = new make_C0221_BuyTokens();
        __p__.Opcode = 2;
        __p__.Subcode = 33;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_BuyTokens.data");
        try{
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuyTokens.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}

/// <summary>
/// Subcode 0x22 = 34, the last packet in the file.
/// </summary>
public class make_C0222_BuyGold: CrystalNetClient.NetworkPacket
{
    public make_C0222_BuyGold(): base() {}
    public static CrystalNetClient.NetworkPacket Make(int action)
    {
        ixvetec.C_BuyGold.data __send__ = new ixvetec.C_BuyGold.data();
        __send__.action = action;
        CrystalNetClient.NetworkPacket __p__ = new make_C0222_BuyGold();
        __p__.Opcode = 2;
        __p__.Subcode = 34;
        __p__.SetDebugStr(CommonUtility.GetInfoPropertys(__send__), "ixvetec.C_BuyGold.data");
        try{
            // As in every class here, only this call sits in the try. A failure leaves the packet
            // built but its stream possibly incomplete, and it is returned either way.
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuyGold.data>(__p__.RawDataStream,__send__);
        }catch{}
        return __p__;
    }}
