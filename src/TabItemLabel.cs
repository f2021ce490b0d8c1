/*
 * After the base selection handling, sets the optional label's text colour and effect colour to
 * the active or inactive pair; nothing changes when label is unassigned.
 */
using UnityEngine;

public class TabItemLabel : TabItemBase
{
	public UILabel label;
	public Color activeLabelColor = Color.white;
	public Color activeLabelEffectColor = Color.black;
	public Color deactiveLabelColor = Color.black;
	public Color deactiveLabelEffectColor = Color.white;
	
	public override void Select (bool isSelect)
	{
		base.Select (isSelect);
		
		if (label != null) {
			if (isSelect) {
				label.color = activeLabelColor;
				label.effectColor = activeLabelEffectColor;
			} else {
				label.color = deactiveLabelColor;
				label.effectColor = deactiveLabelEffectColor;
			}
		}
	}
}
