/*
 * Event payload for socket notifications: Error carries a SocketException, code 0 on success, and
 * Data carries bytes copied from a completed receive.
 */
using System;
using System.Net.Sockets;

namespace CrystalNetClient
{
    internal class SocketEventArgs : EventArgs
    {
        private SocketException _error;
        private byte[] _data;
        public SocketEventArgs() { }

        public SocketException Error
        {
            set { _error = value; }
            get { return _error; }
        }
        public byte[] Data
        {
            set { _data = value; }
            get { return _data; }
        }
    }


}
