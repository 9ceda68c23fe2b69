// Stand-in for the game's account server and game server (not rebuilt): it listens on 127.0.0.1, speaks the
// client's frame, logs each request as its type, and answers only with the lines of a replies file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;

namespace GameServer
{
    public class StandInServer : IDisposable
    {
        static readonly Assembly Game = typeof(Session).Assembly;
        public static readonly JsonSerializerOptions Json = new JsonSerializerOptions
        {
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            Converters = { new JsonStringEnumConverter() },
        };

        // op;sub -> request type, from the make_<C|A><op><sub>_<Name> builders of the game assembly
        static readonly Dictionary<string, Type> requestTypes = Game.GetTypes()
            .Select(t => System.Text.RegularExpressions.Regex.Match(t.Name, "^make_([CA])([0-9a-fA-F]{2})([0-9a-fA-F]{2})_(.+)$"))
            .Where(m => m.Success)
            .GroupBy(m => (m.Groups[2].Value + ";" + m.Groups[3].Value).ToLower())
            .ToDictionary(g => g.Key, g => g.Select(m => Game.GetType(
                (m.Groups[1].Value == "C" ? "ixvetec.C_" : "c2a.A_") + m.Groups[4].Value + ".data")).FirstOrDefault(t => t != null));

        readonly TcpListener listener;
        readonly List<(string on, string code, Type type, object message)> replies = new List<(string, string, Type, object)>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        public readonly List<string> Log = new List<string>();
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        int dynamicKey;

        public StandInServer(int port, IEnumerable<string> replyLines)
        {
            foreach (string raw in replyLines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] w = line.Split(' ', line.StartsWith("on ") ? 5 : 4, StringSplitOptions.RemoveEmptyEntries);
                bool isOn = w[0] == "on";
                int i = isOn ? 2 : 1;
                Type type = Game.GetType(w[i + 1]) ?? throw new ArgumentException("unknown type " + w[i + 1]);
                replies.Add((isOn ? w[1].ToLower() : null, w[i].ToLower(), type, JsonSerializer.Deserialize(w.Length > i + 2 ? w[i + 2] : "{}", type, Json)));
            }
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        void Print(string line)
        {
            lock (Log) Log.Add(line);
            Console.WriteLine(line);
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (InvalidOperationException) { }
        }

        void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                foreach (var r in replies.Where(r => r.on == null)) Reply(stream, r, 0);
                byte[] head = new byte[2];
                while (ReadAll(stream, head))
                {
                    int length = (short)(head[0] << 8 | head[1]);
                    byte[] frame = new byte[length - 2];
                    if (!ReadAll(stream, frame)) break;
                    Handle(stream, frame);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            catch (Exception e)
            {
                Print("error " + e.Message);
            }
        }

        static bool ReadAll(Stream stream, byte[] buf)
        {
            int got = 0;
            while (got < buf.Length)
            {
                int n = stream.Read(buf, got, buf.Length - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        // frame without its 2 length bytes: op, sub, seq(2), body
        void Handle(Stream stream, byte[] frame)
        {
            string code = string.Format("{0:x2};{1:x2}", frame[0], frame[1]);
            int seq = frame[2] << 8 | frame[3];
            byte[] body = frame.Skip(4).ToArray();
            if (code == "10;99")
            {
                Print(string.Format("C->S 10;99 {0} encrypted", seq));
                byte[] inner = Decrypt(((ixvetec.C_EncryptedData.data)Deserialize(typeof(ixvetec.C_EncryptedData.data), body)).content.content);
                Handle(stream, inner.Skip(2).ToArray());
                return;
            }
            Type type;
            requestTypes.TryGetValue(code, out type);
            string shown = type == null ? BitConverter.ToString(body).Replace("-", "") : JsonSerializer.Serialize(Deserialize(type, body), type, Json);
            Print(string.Format("C->S {0} {1} {2} {3}", code, seq, type == null ? "raw" : type.FullName, shown));
            foreach (var r in replies.Where(r => r.on == code)) Reply(stream, r, seq);
        }

        static object Deserialize(Type type, byte[] body)
        {
            return ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(new MemoryStream(body), null, type);
        }

        // the game's own XPEncrypt decoder, with the key of the last dynamic-key reply sent
        byte[] Decrypt(byte[] data)
        {
            ConsoleApplication1.XPEncryptGroup group = new ConsoleApplication1.XPEncryptGroup(dynamicKey);
            byte[] plain = new byte[data.Length];
            for (int i = 0; i + 8 <= data.Length; i += 8)
            {
                long block = IPAddress.NetworkToHostOrder(BitConverter.ToInt64(data, i));
                BitConverter.GetBytes(IPAddress.HostToNetworkOrder(group.decode(block))).CopyTo(plain, i);
            }
            int length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(plain, plain.Length - 12));
            return plain.Take(length).ToArray();
        }

        void Reply(Stream stream, (string on, string code, Type type, object message) r, int seq)
        {
            object message = r.message;
            if (r.type == typeof(ixvetec.S_GetDynamicKey.data)) int.TryParse(((ixvetec.S_GetDynamicKey.data)message).dynamicKey, out dynamicKey);
            MemoryStream body = new MemoryStream();
            ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(body, message);
            string[] code = r.code.Split(';');
            byte[] frame = new byte[body.Length + 6];
            frame[0] = (byte)(frame.Length >> 8);
            frame[1] = (byte)frame.Length;
            frame[2] = Convert.ToByte(code[0], 16);
            frame[3] = Convert.ToByte(code[1], 16);
            frame[4] = (byte)(seq >> 8);
            frame[5] = (byte)seq;
            body.ToArray().CopyTo(frame, 6);
            lock (stream) stream.Write(frame, 0, frame.Length);
            Print(string.Format("S->C {0} {1}", r.code, r.type.FullName));
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients) clients.ForEach(c => c.Close());
        }
    }
}
