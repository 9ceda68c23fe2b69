/*
 * Splits one byte array into fixed-size slices for SocketAsyncEventArgs, and InitBuffer must run
 * before SetBuffer. SetBuffer reuses a freed offset when one exists, otherwise it takes the next
 * unused slice, and it returns false once none remain. FreeBuffer pushes a slice's offset back and
 * detaches the args. Both paths lock on the free-offset stack.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace CrystalNetClient
{
    /// <summary>
    /// 接收缓冲池: 一整块内存按bufferSize切分给SocketAsyncEventArgs使用
    /// </summary>
    class BufferManager
    {
        private int numBytes;
        private byte[] buffer;
        private Stack<int> freeIndexPool = new Stack<int>();
        private int currentIndex;
        private int bufferSize;

        public BufferManager(int totalBytes, int bufferSize)
        {
            this.numBytes = totalBytes;
            this.bufferSize = bufferSize;
        }

        public void InitBuffer()
        {
            buffer = new byte[numBytes];
            currentIndex = 0;
        }

        public bool SetBuffer(SocketAsyncEventArgs args)
        {
            lock (freeIndexPool)
            {
                if (freeIndexPool.Count > 0)
                {
                    args.SetBuffer(buffer, freeIndexPool.Pop(), bufferSize);
                }
                else
                {
                    // With totalBytes 4096 and bufferSize 1024, offsets 0, 1024, 2048 and 3072 are
                    // handed out; at currentIndex 4096 the test 3072 < 4096 holds, so the call
                    // returns false.
                    if (numBytes - bufferSize < currentIndex)
                    {
                        return false;
                    }
                    args.SetBuffer(buffer, currentIndex, bufferSize);
                    currentIndex += bufferSize;
                }
            }
            return true;
        }

        //发送用的args不占用池中内存, 不回收
        public void FreeBuffer(SocketAsyncEventArgs args)
        {
            if (args.Buffer != buffer)
            {
                return;
            }
            lock (freeIndexPool)
            {
                freeIndexPool.Push(args.Offset);
            }
            args.SetBuffer(null, 0, 0);
        }
    }
}
