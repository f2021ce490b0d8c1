using System;
using UnityEngine;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CoachData : CoachDataGenerated
	{
		/// <summary>
		/// The strategy type's name, from the language file's "strategy_type_name_{type}".
		/// </summary>
		public string GetTypeName()
		{
			return Localization.instance.Get("strategy_type_name_" + strategyType);
		}

		/// <summary>
		/// The strategy type's colour, ColorSelector's "strategy_type_color_{type}".
		/// </summary>
		public Color GetTypeColor()
		{
			return ColorSelector.GetColorByName("strategy_type_color_" + strategyType);
		}

		/// <summary>
		/// The pose the coach's icon is drawn in. No pose per strategy type is known, so every type
		/// stands in the head coach's idle pose.
		/// </summary>
		public AnimatorObject.PauseAnimationData GetTypePauseAnimationData()
		{
			var data = new AnimatorObject.PauseAnimationData();
			data.animationHashId = AnimTrigger.HeadCoachIdol;
			data.normalizedTime = 0f;
			return data;
		}
	}
}
