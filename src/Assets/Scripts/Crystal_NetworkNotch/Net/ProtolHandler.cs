/*
 * Routes decoded server packets to callbacks registered per opcode and subcode. Handlers live in a
 * two-level map, opcode to subcode to an ordered list. RegisterHandler fills that map, and
 * UnregisterHandler or the Clear methods trim it. CrystalConnector.DispactchMessage calls
 * FireMessage for each received data packet. FireMessage first announces the packet to
 * ReceiveProto listeners, then lets ParseNetworkPacket decode the body, and only when that
 * succeeds calls each handler of the matching pair in list order.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

public class ProtolHandler : PluginSingleton<ProtolHandler>
{
    public delegate void NetMessageHandler(NetworkPacket _msg);



    /// <summary>
    /// 注册所有监听消息
    /// </summary>
    private Dictionary<int, Dictionary<int, List<NetMessageHandler>>> _handlers = new Dictionary<int, Dictionary<int, List<NetMessageHandler>>>();

    public void ClearAllHandlers()
    {
        _handlers.Clear();
    }

    /// <summary>
    /// Empties the list for the pair but keeps the empty list and its map entries, so later
    /// registrations reuse them; unknown codes are ignored.
    /// </summary>
    public void ClearHandlers(int opCode, int subCode)
    {
        if (false == _handlers.ContainsKey(opCode))
        {
            return;
        }
        Dictionary<int, List<NetMessageHandler>> maps = _handlers[opCode];
        if (false == maps.ContainsKey(subCode))
        {
            return;
        }
        List<NetMessageHandler> handlers = maps[subCode];
        handlers.Clear();
    }

    /// <summary>
    /// A handler already in the list, compared by delegate equality, is not added again and keeps
    /// its position even if highPriority is asked; otherwise highPriority puts it at the front so
    /// it runs before earlier registrations, and without it the handler runs after them.
    /// </summary>
    public void RegisterHandler(int opCode, int subCode, NetMessageHandler handler, bool highPriority = false)
    {
        if (handler == null)
        {
            return;
        }

        Dictionary<int, List<NetMessageHandler>> maps = null;
        if (_handlers.ContainsKey(opCode))
        {
            maps = _handlers[opCode];
        }
        else
        {
            maps = new Dictionary<int, List<NetMessageHandler>>();
            _handlers[opCode] = maps;
        }

        List<NetMessageHandler> handlers = null;
        if (maps.ContainsKey(subCode))
        {
            handlers = maps[subCode];

            if (-1 == handlers.FindIndex(e => e == handler))
            {
                if (highPriority)
                {
                    handlers.Insert(0, handler);
                }
                else
                {
                    handlers.Add(handler);
                }
            }
        }
        else
        {
            handlers = new List<NetMessageHandler>();
            maps[subCode] = handlers;

            if (highPriority)
            {
                handlers.Insert(0, handler);
            }
            else
            {
                handlers.Add(handler);
            }
        }
    }

    public void UnregisterHandler(int opCode, int subCode, NetMessageHandler handler)
    {
        if (handler == null)
        {
            return;
        }

        if (!_handlers.ContainsKey(opCode))
        {
            return;
        }
        Dictionary<int, List<NetMessageHandler>> maps = _handlers[opCode];
        if (!maps.ContainsKey(subCode))
        {
            return;
        }
        List<NetMessageHandler> handlers = maps[subCode];
        // List.Remove drops only the first equal delegate; unknown codes or an absent handler
        // leave everything as it is.
        handlers.Remove(handler);
    }

    public void FireMessage(NetworkPacket msg)
    {
        if (msg == null)
        {
            return;
        }
        int op = msg.Opcode;
        int subop = msg.Subcode;

        // Builds the key sent to ReceiveProto listeners, such as the ReConnectTimer.OnReceiveProto
        // handler that clears waiting packages: two hex digits each, lower case, e.g. opcode 0x1A
        // and subcode 3 give "1a;03".
        string hex = string.Format("{0:X2};{1:X2}", op, subop).ToLower();
        WinMsg.SendMsg(WinMsgType.ReceiveProto, new object[] { hex });//收协议时删除超时计算提示
        // A protobuf decode failure is logged and the packet is dropped without calling any
        // handler; other exceptions from the parse propagate to the caller.
        try
        {
            ParseNetworkPacket.ParsePackData(op, subop, msg);
        }
        catch (ProtoBuf.ProtoException ex)
        {
            Debug.LogError(ex.Message);
            Debug.LogError(string.Format("错误的协议序列化: {0:X}  :  {1:X}",op,subop) + "找客户端");
            return;
        }

        string msgtype = msg.ProtoClassName;
        mgDebug.NetRecv(string.Format("<color=red>S -> C: {0} ; {1} ;</color> {2}", hex, msgtype, msg.GetDebugStr()));

        if (true == _handlers.ContainsKey(op))
        {
            Dictionary<int, List<NetMessageHandler>> maps = _handlers[op];
            if (true == maps.ContainsKey(subop))
            {
                List<NetMessageHandler> handlers = maps[subop];
                // Handlers run from a copy, so a handler that registers or unregisters for the
                // same pair during dispatch does not disturb the loop; an exception from a handler
                // skips the rest and propagates out.
                List<NetMessageHandler> newhandlers = new List<NetMessageHandler>(handlers);
                foreach (NetMessageHandler handler in newhandlers)
                {
                    handler(msg);
                }

                newhandlers.Clear();
            }
        }
    }

}
