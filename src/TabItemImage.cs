/*
 * After the base selection handling, swaps sprite names and label colours by index, using the
 * active or the inactive arrays. An entry whose index lies beyond the chosen array is left
 * untouched. An entry found destroyed is set to null in its slot.
 */
using UnityEngine;

public class TabItemImage : TabItemBase
{
	[SerializeField]
	UISprite[] willChangeImages = new UISprite[0];
	[SerializeField]
	string[] activeNames = new string[0];
	[SerializeField]
	string[] deactiveNames = new string[0];


	[SerializeField]
	UILabel[] willChangeLabels = new UILabel[0];
	[SerializeField]
	Color[] activeLabelColors = new Color[0];
	[SerializeField]
	Color[] deactiveLabelColors = new Color[0];

	public override void Select (bool isSelect)
	{
		base.Select (isSelect);
		for (int i = 0; i < willChangeImages.Length; i++) {
			string[] names = isSelect ? activeNames : deactiveNames;
			// willChangeImages[i] pairs with names[i]: with three sprites and two names, the third
			// sprite keeps its current sprite.
			if (i < names.Length) {
				var img = willChangeImages [i];
				if (!Beltelio.Scene.BaseScript.IsDestroiedObject (img)) {
					img.spriteName = names [i];
					img.MakePixelPerfect ();
				} else {
					willChangeImages [i] = null;
				}
			}
		}

		for (int i = 0; i < willChangeLabels.Length; i++) {
			Color[] colors = isSelect ? activeLabelColors : deactiveLabelColors;
			if (i < colors.Length) {
				var lbl = willChangeLabels [i];
				if (!Beltelio.Scene.BaseScript.IsDestroiedObject (lbl)) {
					lbl.color = colors [i];
				} else {
					willChangeLabels [i] = null;
				}
			}
		}
	}
}
