// Stand-in for the Facebook SDK's FB entry point. No one is signed in: a login fails with
// "not signed in" unless a test's own call has set the account that a login signs in to.
using System;

public static class FB
{
	private static string _accountUserId;
	private static string _accountAccessToken;

	public static bool IsInitialized { get; private set; }

	public static bool IsLoggedIn { get; private set; }

	public static string UserId { get; private set; }

	public static string AccessToken { get; private set; }

	/// <summary>
	/// The stand-in's own: sets the account that the next login signs in to; null clears it.
	/// Also signs out, so each test starts from no session.
	/// </summary>
	public static void StandInAccount(string userId, string accessToken)
	{
		_accountUserId = userId;
		_accountAccessToken = accessToken;
		Logout();
	}

	public static void Init(Action onInitComplete)
	{
		IsInitialized = true;
		if (onInitComplete != null)
		{
			onInitComplete();
		}
	}

	public static void Login(string scope, Action<FBResult> callback)
	{
		var result = new FBResult();
		if (_accountUserId == null)
		{
			result.Error = "not signed in";
		}
		else
		{
			IsLoggedIn = true;
			UserId = _accountUserId;
			AccessToken = _accountAccessToken;
		}
		if (callback != null)
		{
			callback(result);
		}
	}

	public static void Logout()
	{
		IsLoggedIn = false;
		UserId = null;
		AccessToken = null;
	}
}

public class FBResult
{
	public string Error { get; set; }
}
