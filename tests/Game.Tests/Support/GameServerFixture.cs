using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Cyvarix.Common;
using GameServer;
using UnityEngine;

/// <summary>
/// Starts the game server's stand-in on a free port with a data folder, and points the game's
/// server setting (src/Resources/ServerUrl.txt, read through Resources.Load) at it: the engine
/// stand-in then reads a copy of src/Resources in which only that setting differs. The game's saved
/// data (PlayerPrefs, exported files) goes to a new empty folder while it lives.
/// Create it after StandIn.Reset().
/// </summary>
public sealed class GameServerFixture : IDisposable
{
	private readonly Server _server;
	private readonly string _resourcesPath;
	private readonly string _resourcesPathBefore = StandIn.resourcesPath;
	private readonly string _ownDataPath;
	private readonly string _gameDataPath;
	private readonly string _gameDataPathBefore;
	private bool _stopped;

	/// <summary>
	/// The repository's root folder (the one holding Game.sln).
	/// </summary>
	public static string RepoRoot
	{
		get
		{
			var dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, "Game.sln")))
			{
				dir = dir.Parent;
			}
			return dir.FullName;
		}
	}

	/// <summary>
	/// The replies shipped with the stand-in (stubs/GameServer/data).
	/// </summary>
	public static string ShippedData
	{
		get { return Path.Combine(RepoRoot, "stubs", "GameServer", "data"); }
	}

	/// <summary>
	/// A server answering from a new folder that holds only the given replies (api path, file text).
	/// </summary>
	public static GameServerFixture WithReplies(params (string path, string json)[] replies)
	{
		string data = Path.Combine(Path.GetTempPath(), "game-server-data-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(data);
		foreach (var reply in replies)
		{
			WriteReply(data, reply.path, reply.json);
		}
		return new GameServerFixture(data, data);
	}

	/// <summary>
	/// Puts the reply to the api path in a server's data folder, in place of any before.
	/// </summary>
	internal static void WriteReply(string data, string path, string json)
	{
		string file = Path.Combine(data, path + ".json");
		Directory.CreateDirectory(Path.GetDirectoryName(file));
		File.WriteAllText(file, json);
	}

	/// <summary>
	/// After StandIn.Reset(), a server answering with the shipped replies, and the session kept as
	/// login leaves it.
	/// </summary>
	public static GameServerFixture LoggedIn(string session)
	{
		return LoggedIn(session, () => new GameServerFixture(ShippedData));
	}

	/// <summary>
	/// After StandIn.Reset(), a server answering only the given replies, and the session kept as
	/// login leaves it.
	/// </summary>
	public static GameServerFixture LoggedInWith(string session, params (string path, string json)[] replies)
	{
		return LoggedIn(session, () => WithReplies(replies));
	}

	private static GameServerFixture LoggedIn(string session, Func<GameServerFixture> start)
	{
		StandIn.Reset();
		var server = start();
		PlayerPrefs.SetString(PlayerPrefsKey.SESSION, session);
		return server;
	}

	public GameServerFixture(string dataPath) : this(dataPath, null)
	{
	}

	private GameServerFixture(string dataPath, string ownDataPath)
	{
		_ownDataPath = ownDataPath;
		port = FreePort();
		_server = new Server(port, dataPath);
		_server.Start();

		_resourcesPath = Path.Combine(Path.GetTempPath(), "game-resources-" + Guid.NewGuid().ToString("N"));
		CopyFolder(Path.Combine(RepoRoot, "src", "Resources"), _resourcesPath);
		File.WriteAllText(Path.Combine(_resourcesPath, "ServerUrl.txt"), "http://127.0.0.1:" + port + "\n");
		StandIn.resourcesPath = _resourcesPath;

		_gameDataPathBefore = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
		_gameDataPath = Path.Combine(Path.GetTempPath(), "game-data-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("GAME_DATA_PATH", _gameDataPath);
	}

	public int port { get; private set; }

	public Server server
	{
		get { return _server; }
	}

	/// <summary>
	/// How many of the calls received so far reached the api path.
	/// </summary>
	public int Calls(string path)
	{
		return _server.received.FindAll(r => r.path == path).Count;
	}

	/// <summary>
	/// Stops answering; the port then refuses connections.
	/// </summary>
	public void Stop()
	{
		if (!_stopped)
		{
			_stopped = true;
			_server.Stop();
		}
	}

	public void Dispose()
	{
		Stop();
		Directory.Delete(_resourcesPath, true);
		StandIn.resourcesPath = _resourcesPathBefore;
		Environment.SetEnvironmentVariable("GAME_DATA_PATH", _gameDataPathBefore);
		if (Directory.Exists(_gameDataPath))
		{
			Directory.Delete(_gameDataPath, true);
		}
		if (_ownDataPath != null)
		{
			Directory.Delete(_ownDataPath, true);
		}
	}

	/// <summary>
	/// Runs frames until done holds, giving the replies real time to come (at most 10 s).
	/// </summary>
	public static bool RunUntil(Func<bool> done)
	{
		var waited = System.Diagnostics.Stopwatch.StartNew();
		return StandIn.RunUntil(delegate {
			System.Threading.Thread.Sleep(1);
			return done() || waited.Elapsed.TotalSeconds > 10;
		}, int.MaxValue) && done();
	}

	private static int FreePort()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int free = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return free;
	}

	/// <summary>
	/// Copies the folder's files, in their subfolders, to a new folder.
	/// </summary>
	internal static void CopyFolder(string from, string to)
	{
		Directory.CreateDirectory(to);
		foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
		{
			string target = Path.Combine(to, Path.GetRelativePath(from, file));
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			File.Copy(file, target);
		}
	}
}
