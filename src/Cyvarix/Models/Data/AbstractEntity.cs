using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Base of every record that the server's replies carry.
	/// </summary>
	[Serializable]
	public abstract class AbstractEntity
	{
	}
}
