/*
 * Network message kinds, with MsgType_None at 0 and the others counting up, plus delegates for
 * received packets and socket exceptions.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

namespace CrystalNetClient
{
    public enum NetMsgType
    {
        MsgType_None,
        MsgType_Connected,
        MsgType_Error,
        MsgType_Data,
    }
    public delegate void NetMessageHandler(NetworkPacket msg);
    public delegate void NetEventHandler(object sender, SocketException ex);
}
