using UnityEngine;

namespace Beltelio.UI
{
	/// <summary>
	/// Gives the widget on its object the colour of a name from a subclass's colour table.
	/// </summary>
	public abstract class ColorSelectorBase : MonoBehaviour
	{
		/// <summary>
		/// The name every table holds; a widget keeps its own colour under it.
		/// </summary>
		public const string defaultColorName = "default";

		/// <summary>
		/// Name of the colour the widget on this object takes.
		/// </summary>
		public string colorName = defaultColorName;

		public abstract Color GetColor(string colorName);

		public abstract string[] GetColorNames();

		void Start()
		{
			UIWidget widget = GetComponent<UIWidget>();
			if (widget != null && colorName != defaultColorName) {
				widget.color = GetColor(colorName);
			}
		}
	}
}
