using System;
using System.Collections.Generic;
using System.IO;
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data.Response;
using Xunit;

/// <summary>
/// Base of the service tests: the stand-in server (the shipped replies, or a test's own), the
/// session kept as login leaves it, and waiting until a call has answered.
/// </summary>
public abstract class ServiceTest : IDisposable
{
	protected const string SESSION = "service-session";

	private GameServerFixture _server;

	protected void Start()
	{
		ClearData();
		_server = GameServerFixture.LoggedIn(SESSION);
	}

	protected void StartWith(params (string path, string json)[] replies)
	{
		ClearData();
		_server = GameServerFixture.LoggedInWith(SESSION, replies);
	}

	private static void ClearData()
	{
		StateManager.Instance.Clear();
		MasterDataManager.SetClientData(new ClientDataJsonResponse());
		MasterDataManager.SetStartupData(new StartupJsonResponse());
	}

	protected static void Wait(Func<bool> done)
	{
		Assert.True(GameServerFixture.RunUntil(done));
	}

	/// <summary>
	/// The parameters of the one call that reached path, after checking its method and session.
	/// </summary>
	protected Dictionary<string, string> Sent(string method, string path)
	{
		var call = Assert.Single(_server.server.received.FindAll(r => r.path == path));
		Assert.Equal(method, call.method);
		Assert.Equal(SESSION, call.parameters["session"]);
		call.parameters.Remove("session");
		return call.parameters;
	}

	/// <summary>
	/// The text of a reply shipped with the stand-in server.
	/// </summary>
	protected static string Shipped(string path)
	{
		return File.ReadAllText(Path.Combine(GameServerFixture.ShippedData, path + ".json"));
	}

	protected int CallCount
	{
		get { return _server.server.received.Count; }
	}

	public void Dispose()
	{
		_server.Dispose();
	}
}
