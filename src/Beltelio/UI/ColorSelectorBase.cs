using UnityEngine;

namespace Beltelio.UI
{
	/// <summary>
	/// A table of named colours; subclasses hold the table.
	/// </summary>
	public abstract class ColorSelectorBase : MonoBehaviour
	{
		/// <summary>
		/// The name every table holds.
		/// </summary>
		public const string defaultColorName = "default";

		public abstract Color GetColor(string colorName);

		public abstract string[] GetColorNames();
	}
}
