using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using GameServer;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Starts the server stand-in with the given reply lines and GameMain against it, as the host does.</summary>
    public sealed class GameFixture : IDisposable
    {
        public readonly StandInServer Server;
        readonly GameMain main;

        public GameFixture(params string[] replyLines)
        {
            Server = new StandInServer(0, replyLines);
            Config config = Config.GetConfig("Config");
            config.server = "127.0.0.1";
            config.port = Server.Port.ToString();
            main = new GameObject("GameMain").AddComponent<GameMain>();
            Call("Awake");
            Call("Start");
            Assert(() => Session.session.isConnect && Session.MJSession.isConnect, "connected");
        }

        void Call(string method)
        {
            typeof(GameMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
        }

        /// <summary>Runs frames until the condition holds; false after the timeout.</summary>
        public bool RunUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                PlayerLoop.Frame();
                Call("Update");
                typeof(CoDelegator).GetMethod("LateUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(CoDelegator.Instance, null);
                if (condition()) return true;
                Thread.Sleep(5);
            }
            return false;
        }

        public void Assert(Func<bool> condition, string what, int timeoutMs = 5000)
        {
            Xunit.Assert.True(RunUntil(condition, timeoutMs), "timed out waiting for: " + what);
        }

        /// <summary>True once the stand-in has logged a line starting with this text.</summary>
        public bool Got(string start)
        {
            lock (Server.Log) return Server.Log.Exists(l => l.StartsWith(start));
        }

        public void Dispose()
        {
            Call("OnApplicationQuit");
            Server.Dispose();
        }
    }
}

namespace Game.Tests
{
    /// <summary>What a screen does: listens to one WinMsg type while the test runs.</summary>
    public sealed class Screen : System.IDisposable
    {
        readonly WinMsgType type;
        readonly BroadcastCallBack call;

        public Screen(WinMsgType type, System.Collections.Generic.List<object[]> got)
        {
            this.type = type;
            call = objs => { lock (got) got.Add(objs); };
            WinMsg.RegisterMsg(type, call);
        }

        public void Dispose()
        {
            WinMsg.UnregisterMsg(type, call);
        }
    }
}
