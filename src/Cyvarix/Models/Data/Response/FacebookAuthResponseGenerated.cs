#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// No body fields; only AbstractEntity members are filled.
	/// </summary>
	[System.Serializable]
	public abstract class FacebookAuthResponseGenerated : AbstractEntity, FacebookAuthResponseEntity
	{
		#region Constructor

		public FacebookAuthResponseGenerated()
		{
		}

		#endregion
	}
}
