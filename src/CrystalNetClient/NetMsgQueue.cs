/*
 * A first-in, first-out queue of NetMsgItem in which each call locks the inner queue, so put and
 * get may run on different threads.
 */
using System.Collections.Generic;

namespace CrystalNetClient
{
    public class NetMsgQueue
    {
        private Queue<NetMsgItem> _msgQueue = new Queue<NetMsgItem>();

        public NetMsgQueue()
        {

        }
        #region clear queue
        public void clear()
        {
            lock (this._msgQueue) this._msgQueue.Clear();
        }
        #endregion


        /// <summary>
        /// 存入消息
        /// </summary>
        /// <param name="msg">消息内容</param>
        public void put(NetMsgItem msg)
        {
            lock (this._msgQueue) this._msgQueue.Enqueue(msg);
        }
        public bool empty()
        {
            lock (this._msgQueue) return this._msgQueue.Count == 0;
        }
        /// <summary>
        /// 获得最久存入SocketMessageQueue的消息
        /// </summary>
        /// <returns></returns>
        public NetMsgItem get()
        {
            NetMsgItem res;
            lock (this._msgQueue) res = this._msgQueue.Dequeue();
            return res;
        }

    }
}
