/*
 * Carries one queued network event from CrystalConnector to its dispatch loop: Type picks the
 * path, Np holds the packet for data items, and Error holds the socket result for connect and
 * error items.
 */
using System;

namespace CrystalNetClient
{
    public class NetMsgItem
    {
        private NetMsgType type;
        public NetMsgType Type
        {
            get { return type; }
            set { type = value; }
        }
        private NetworkPacket np;
        public NetworkPacket Np
        {
            get { return np; }
            set { np = value; }
        }

        private System.Net.Sockets.SocketException error;
        public System.Net.Sockets.SocketException Error
        {
            get { return error; }
            set { error = value; }
        }

        public NetMsgItem()
        {
        }
    }
}
