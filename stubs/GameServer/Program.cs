// Starts the stand-in for the game's server: dotnet run --project stubs/GameServer -- --port 8642 --data stubs/GameServer/data
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			int port = 8642;
			string data = "data";
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port") { port = int.Parse(args[i + 1]); }
				else if (args[i] == "--data") { data = args[i + 1]; }
			}
			var server = new Server(port, data);
			server.Start();
			Console.WriteLine("game server stand-in on http://127.0.0.1:" + port + "/ answering from " + data);
			var stop = new ManualResetEventSlim();
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			stop.Wait();
			server.Stop();
		}
	}
}
