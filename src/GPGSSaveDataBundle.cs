using Newtonsoft.Json;

/// <summary>
/// What a Google saved game holds for an account transfer: the user code and its transfer
/// password.
/// </summary>
public class GPGSSaveDataBundle
{
	public GPGSSaveDataBundle(string userCode, string password)
	{
		this.userCode = userCode;
		this.password = password;
	}

	[JsonProperty("user_code")]
	public string userCode { get; private set; }

	[JsonProperty("password")]
	public string password { get; private set; }

	public override string ToString()
	{
		return string.Format("GPGSSaveDataBundle(userCode: {0})", userCode);
	}
}
