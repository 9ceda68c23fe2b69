// Stand-in for the game's servers: dotnet run --project stubs/GameServer -- [--port 9100] REPLIES_FILE
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 9100;
            string file = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else file = args[i];
            }
            if (file == null)
            {
                Console.Error.WriteLine("usage: GameServer [--port 9100] REPLIES_FILE");
                return 2;
            }
            using (StandInServer server = new StandInServer(port, File.ReadAllLines(file)))
            {
                Console.WriteLine("listening on 127.0.0.1:" + server.Port);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
