using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using CrystalNetClient;
using GameServer;
using Xunit;

namespace Game.Tests
{
    /// <summary>Every request builder, every reply type of ParseNetworkPacket, through the stand-in.</summary>
    public class MessageTests
    {
        /// <summary>
        /// Builders, reply types and Session all come from this one assembly, so both type lookups
        /// and the regex scans run over it.
        /// </summary>
        static readonly Assembly Game = typeof(Session).Assembly;

        // a value of the type from n: numbers, "sN", enums their last member, lists of one, messages with a simple field set
        static object Value(Type t, int n)
        {
            // The counter n makes the values differ: strings are "s<n>", so argument 3 becomes
            // "s3".
            if (t == typeof(string)) return "s" + n;
            if (t == typeof(bool)) return true;
            // Enums take their last declared member.
            if (t.IsEnum) return Enum.GetValues(t).GetValue(Enum.GetValues(t).Length - 1);
            // n % 100 + 1 gives 1 to 100, which fits both byte and sbyte, whereas 1000 + n would
            // overflow them; for example, n = 250 gives 51.
            if (t == typeof(byte) || t == typeof(sbyte)) return Convert.ChangeType(n % 100 + 1, t);
            // Other primitives get 1000 + n, for example 1007 for n = 7, converted to the
            // parameter type.
            if (t.IsPrimitive) return Convert.ChangeType(1000 + n, t);
            if (t == typeof(byte[])) return new byte[] { (byte)n };
            // Remaining types need a public parameterless constructor for
            // Activator.CreateInstance; lists and protobuf messages both go through this path.
            object value = Activator.CreateInstance(t);
            if (value is IList list)
            {
                // A list gets one element built from its generic argument with the same n.
                list.Add(Value(t.GetGenericArguments()[0], n));
                return value;
            }
            // Among writable protobuf members, the one with the lowest Tag whose type is
            // primitive, enum or string is set. A message without such a member stays all default.
            PropertyInfo simple = t.GetProperties()
                .Where(p => p.CanWrite && p.GetCustomAttribute<ProtoBuf.ProtoMemberAttribute>() != null)
                .OrderBy(p => p.GetCustomAttribute<ProtoBuf.ProtoMemberAttribute>().Tag)
                .FirstOrDefault(p => p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string));
            if (simple != null) simple.SetValue(value, Value(simple.PropertyType, n));
            return value;
        }

        static string Json(object value, Type type)
        {
            return JsonSerializer.Serialize(value, type, StandInServer.Json);
        }

        [Fact]
        public void EveryBuilderSendsItsRequest()
        {
            // The regex captures the session letter, the op and sub in hex, and the name. For
            // example, make_C0102_ServerVersion gives C, 01, 02 and ServerVersion.
            var builders = Game.GetTypes().Select(t => (t, m: Regex.Match(t.Name, "^make_([CA])([0-9a-f]{2})([0-9a-f]{2})_(.+)$", RegexOptions.IgnoreCase)))
                .Where(b => b.m.Success && b.t != typeof(make_C1099_EncryptedData)).ToList(); // 10;99: the envelope Send puts encrypted requests in
            // A lower bound guards against the regex or assembly matching almost nothing and the
            // test passing vacuously.
            Assert.True(builders.Count > 600);
            var sent = new List<(string line, string[] values)>();
            using (GameFixture game = new GameFixture())
            {
                try
                {
                    int n = 0;
                    foreach (var (type, m) in builders)
                    {
                        MethodInfo make = type.GetMethod("Make");
                        // n keeps counting across all parameters of all builders, so each argument
                        // gets its own value and the JSON check can tell them apart.
                        object[] args = make.GetParameters().Select(p => Value(p.ParameterType, n++)).ToArray();
                        NetworkPacket packet = (NetworkPacket)make.Invoke(null, args);
                        string code = (m.Groups[2].Value + ";" + m.Groups[3].Value).ToLower();
                        // The code in the type name, lower-cased, must equal the packet's Opcode
                        // and Subcode as two-digit hex.
                        Assert.Equal(code, string.Format("{0:x2};{1:x2}", packet.Opcode, packet.Subcode));
                        (m.Groups[1].Value == "A" ? Session.MJSession : Session.session).Send(packet);
                        // A builders log as c2a.A_<Name>.data and C builders as
                        // ixvetec.C_<Name>.data; the expected line also fixes the seqnum that Send
                        // assigned.
                        string request = (m.Groups[1].Value == "A" ? "c2a.A_" : "ixvetec.C_") + m.Groups[4].Value + ".data";
                        sent.Add(("C->S " + code + " " + packet.seqnum + " " + request + " ", args.Select(a => Json(a, a.GetType())).ToArray()));
                    }
                    game.Assert(() => sent.All(s => game.Got(s.line)), "every request logged as its type");
                }
                finally
                {
                    // the requests get no reply: drop their waits so that nothing is left to retry
                    Session.session.ClearSendPackage();
                    // Only the game session's waits and MJSession's waits are cleared here.
                    Session.MJSession.ClearSendPackage();
                    // Clearing both tooltip fields makes later waits on tooltipRight start from
                    // null.
                    GameMain.tooltipLeft = GameMain.tooltipRight = null;
                }
                foreach (var s in sent)
                {
                    // The rest of the first log line with this prefix is the request's JSON body,
                    // and each argument's JSON must appear inside it.
                    string json = game.Server.Log.First(l => l.StartsWith(s.line)).Substring(s.line.Length);
                    Assert.All(s.values, v => Assert.Contains(v, json));
                }
            }
        }

        // the codes ParseNetworkPacket knows: each op;sub with an empty body, a known one names its type
        static List<(string code, Type type)> Table()
        {
            var table = new List<(string, Type)>();
            TextWriter console = Console.Out;
            // ParsePackData writes to the console for codes it does not know, so output is muted
            // during the 65536 probes and restored in finally even if one throws.
            Console.SetOut(TextWriter.Null);
            try
            {
                for (int code = 0; code < 0x10000; code++)
                {
                    // The packet has an empty body and seqnum 0; only ProtoClassName is read
                    // afterwards.
                    NetworkPacket msg = new NetworkPacket((byte)(code >> 8), (byte)code, new byte[0], 0);
                    ParseNetworkPacket.ParsePackData(code >> 8, code & 0xff, msg);
                    // A code counts as known when parsing names a class. For example, code 0x0102
                    // is recorded as "01;02" with that type.
                    if (msg.ProtoClassName != null) table.Add((string.Format("{0:x2};{1:x2}", code >> 8, code & 0xff), Game.GetType(msg.ProtoClassName)));
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return table;
        }

        [Fact]
        public void EveryTableCodeArrivesParsed()
        {
            var table = Table();
            // The lower bound catches a probe that recognises almost no codes.
            Assert.True(table.Count > 400);
            // Entry i gets a body from Value with n = i, so the bodies differ between entries.
            var sent = table.Select((e, i) => (e.code, e.type, json: Json(Value(e.type, i), e.type))).ToList();
            var got = new Dictionary<string, string>();
            using (GameFixture game = new GameFixture(sent.Select(e => "on ff;fd " + e.code + " " + e.type.FullName + " " + e.json).ToArray()))
            {
                // only the test's handlers see the frames: the game's are put back afterwards
                ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
                FieldInfo handlers = typeof(ProtolHandler).GetField("_handlers", BindingFlags.Instance | BindingFlags.NonPublic);
                object gameHandlers = handlers.GetValue(handler);
                // The private handler map is swapped for a fresh empty one of the same type so
                // that game handlers cannot react to the generated bodies; finally puts the game's
                // map back.
                handlers.SetValue(handler, Activator.CreateInstance(handlers.FieldType));
                try
                {
                    foreach (var e in sent)
                    {
                        string[] code = e.code.Split(';');
                        // The codes in the table are hex text and are converted back to numbers
                        // for registration.
                        handler.RegisterHandler(Convert.ToInt32(code[0], 16), Convert.ToInt32(code[1], 16),
                            msg => got[e.code] = msg.ProtoClassName + " " + Json(msg.GetPacketData<object>(), e.type));
                    }
                    Session.MJSession.Send(make_AFFFD_HeartBeat.Make());
                    game.Assert(() => got.Count == sent.Count, "every reply parsed");
                }
                finally
                {
                    handlers.SetValue(handler, gameHandlers);
                }
            }
            // Each code must arrive parsed as its own type, with a body that serialises to exactly
            // the JSON sent.
            Assert.All(sent, e => Assert.Equal(e.type.FullName + " " + e.json, got[e.code]));
        }

        [Fact]
        public void EveryReplyOfABuilderIsParsed()
        {
            // the reply of make_C<op><sub>_<Name> is ixvetec.S_<Name>, parsed at the builder's code
            var table = Table().ToDictionary(e => e.code, e => e.type);
            // The reply type is derived from the builder's name. Builders without an S_ type of
            // the same name are dropped before the comparison.
            var pairs = Game.GetTypes().Select(t => Regex.Match(t.Name, "^make_C([0-9a-f]{2})([0-9a-f]{2})_(.+)$", RegexOptions.IgnoreCase))
                .Where(m => m.Success).Select(m => (code: (m.Groups[1].Value + ";" + m.Groups[2].Value).ToLower(), type: Game.GetType("ixvetec.S_" + m.Groups[3].Value + ".data")))
                .Where(p => p.type != null).ToList();
            Assert.True(pairs.Count > 300);
            // GetValueOrDefault yields null for a code missing from the table, so a builder whose
            // reply the parser does not know fails here.
            Assert.All(pairs, p => Assert.Equal(p.type, table.GetValueOrDefault(p.code)));
        }

        [Fact]
        public void BadFramesAreLoggedAndSkipped()
        {
            List<object[]> shown = new List<object[]>();
            StringWriter log = new StringWriter();
            TextWriter console = Console.Out;
            // The log is wrapped with TextWriter.Synchronized so that writes from other threads
            // are serialised into it.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                using (new Screen(WinMsgType.ShowMessage, shown))
                using (GameFixture game = new GameFixture(
                    "connect 7f;7e ixvetec.S_SendUniverse.data {\"key\":\"lost\"}",
                    "connect 02;03 ixvetec.S_SendUniverse.data {\"key\":\"not a money change\"}",
                    "connect 01;05 ixvetec.S_SendUniverse.data {\"key\":\"webGmAnnouncement\",\"messages\":[\"after\"]}"))
                {
                    game.Assert(() => shown.Count > 0, "the later frame is dispatched");
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // The valid frame after the two bad ones is still shown, so a bad frame does not stop
            // the ones after it.
            Assert.Equal("after", shown[0][0]);
            // The unknown code is logged in upper-case hex, while the mis-typed one is logged as
            // op and sub in decimal.
            Assert.Contains("未知协议: 7F;7E", log.ToString());
            Assert.Contains("错误的协议序列化: 2  :  3", log.ToString());
        }
    }
}
