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
        /// <summary>The asset CDN of the tests: a folder, reached through file:// URLs.</summary>
        public static readonly string Cdn = System.IO.Directory.CreateTempSubdirectory("cdn").FullName;
        readonly GameMain main;
        /// <summary>op;sub of each packet the client has handled, in order.</summary>
        readonly System.Collections.Generic.List<string> handled = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Kept so Dispose can unregister the same delegate; a new lambda would not match it.
        /// </summary>
        readonly BroadcastCallBack onReceive;

        public GameFixture(params string[] replyLines)
        {
            // a new app run: the reconnect queue of an earlier run's sessions is gone
            ReConnectTimer timer = PluginSingleton<ReConnectTimer>.Instance;
            // These names must match ReConnectTimer's private fields; GetField returns null for a
            // missing name, and SetValue then throws.
            foreach (string field in new[] { "currentSession", "currentRecieve" }) Field(field).SetValue(timer, null);
            ((System.Collections.Generic.Queue<Session>)Field("reconnectList").GetValue(timer)).Clear();
            ((System.Collections.Generic.List<Session>)Field("waitList").GetValue(timer)).Clear();
            Field("timeOut").SetValue(timer, false);   // nor its timed-out wait, nor the 3-second pause after its last reconnect
            Field("lastTime").SetValue(timer, 0f);
            // Static fields outlive a GameMain, so an earlier run's tooltips are cleared.
            GameMain.tooltipLeft = GameMain.tooltipRight = null;
            // Registered before the server starts, so no handled packet is missed.
            onReceive = objs => handled.Add((string)objs[0]);
            WinMsg.RegisterMsg(WinMsgType.ReceiveProto, onReceive);
            Server = new StandInServer(0, replyLines);
            Config config = Config.GetConfig("Config");
            config.server = "127.0.0.1";
            // Uses the port the server reports, not the 0 passed in.
            config.port = Server.Port.ToString();
            config.assetUrl = "file://" + Cdn + "/";
            main = new GameObject("GameMain").AddComponent<GameMain>();
            // Awake before Start, as Unity runs them.
            Call("Awake");
            Call("Start");
            // a `connect` line reaches both sessions. Both sockets connect before the first frame, as its handler may
            // send on the other session, which must not be found still connecting (that send would reconnect it);
            // the start returns once both copies are handled: none arrives late, no wait passes on older state
            SpinWait.SpinUntil(() => Session.session.isConnect && Session.MJSession.isConnect, 5000);
            System.Collections.Generic.List<string> pushed = new System.Collections.Generic.List<string>();
            // Each "connect X" line adds X in lower case; every one must be handled once per
            // session, so two lines need at least 4 matches.
            foreach (string line in replyLines) if (line.Trim().StartsWith("connect ")) pushed.Add(line.Trim().Split(' ')[1].ToLower());
            Assert(() => Session.session.isConnect && Session.MJSession.isConnect && handled.FindAll(pushed.Contains).Count >= 2 * pushed.Count,
                "connected, every connect line handled by both sessions");
        }

        /// <summary>The tables are there before any test, as the start loads them: a test may set up its state from
        /// them before its GameMain starts (else it depends on an earlier test having started one).</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void LoadTables()
        {
            // A private static method, invoked by reflection.
            typeof(GameMain).GetMethod("LoadTables", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        static FieldInfo Field(string name)
        {
            return typeof(ReConnectTimer).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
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
                // One frame in Unity's order: the player loop, Update, then CoDelegator's
                // LateUpdate; the condition is checked only after a whole frame.
                PlayerLoop.Frame();
                Call("Update");
                typeof(CoDelegator).GetMethod("LateUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(CoDelegator.Instance, null);
                if (condition()) return true;
                // Gives the socket threads time to deliver between frames.
                Thread.Sleep(5);
            }
            return false;
        }

        public void Assert(Func<bool> condition, string what, int timeoutMs = 5000)
        {
            Xunit.Assert.True(RunUntil(condition, timeoutMs), "timed out waiting for: " + what);
        }

        /// <summary>True once the stand-in has logged a line starting with this text; for a reply ("S->C op;sub"),
        /// once the client has also handled every copy of it logged so far (the stand-in logs it when sent).</summary>
        public bool Got(string start)
        {
            int logged;
            // The log is read under its lock.
            lock (Server.Log) logged = Server.Log.FindAll(l => l.StartsWith(start)).Count;
            // "S->C 02;50" yields "02;50"; this assumes a five-character op;sub. Every logged copy
            // must have been handled, not just one.
            return logged > 0 && (!start.StartsWith("S->C ") || handled.FindAll(c => c == start.Substring(5, 5)).Count >= logged);
        }

        public void Dispose()
        {
            // Unregistered first, so a later fixture's packets are not added to this fixture's
            // list.
            WinMsg.UnregisterMsg(WinMsgType.ReceiveProto, onReceive);
            Call("OnApplicationQuit");
            UnityEngine.Object.Destroy(main.gameObject);
            // The server stops last, after the client has quit.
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
            // Locked because Shown reads the list under the same lock.
            call = objs => { lock (got) got.Add(objs); };
            WinMsg.RegisterMsg(type, call);
        }

        public void Dispose()
        {
            WinMsg.UnregisterMsg(type, call);
        }
    }
}
