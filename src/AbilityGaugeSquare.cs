/*
 * A board square that raises one ability's gauge when a piece stops on it. SaveDataStopAction
 * computes the gain, writes it to the practice state and keeps the base value and both bonuses in
 * fields. CoStopAction then replays those stored values in the effect and animation, so it has to
 * run after the save step.
 */
using Cyvarix;
using Cyvarix.Const;
using Cyvarix.Models.Data;
using Cyvarix.Models.State;
using Cyvarix.Service;
using UnityEngine;

public class AbilityGaugeSquare : RuntimeSquareBase
{
	AbilityType _abilityType;
	AbilityGaugeSquareAttrsData _attrsData;
	int _baseValue;
	int _pairBonus;
	int _unionBonus;

	public override string squareIconSpriteName
	{
		get
		{
			return SpriteNameUtil.GetSquareAbilityIcon(_abilityType.IconType());
		}
	}

	public override void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
		_attrsData = squareAttrs as AbilityGaugeSquareAttrsData;
		_abilityType = _attrsData.abilityType;
		// The ability type is set before base.SetUp because the base reads squareIconSpriteName,
		// which depends on it.
		base.SetUp(squareAttrs, squareDepth, isStartSquare);
	}

	public override void SaveDataStopAction()
	{
		var state = PracticeServiceGenerated.New().GetState();
		_baseValue = _attrsData.GetAbilityUp();
		_pairBonus = state.GetPairTrainingBonus(_baseValue);
		_unionBonus = state.GetTeamBandBonus(_baseValue);
		var abilityValue = _baseValue + _pairBonus + _unionBonus;
		state.abilityGaugeInfos[_abilityType].AddAbilityGauge(abilityValue);
	}

	public override System.Collections.IEnumerator CoStopAction(int squareIndex)
	{
		var controller = PracticeController.instance;
		yield return StartCoroutine(controller.squareController.CoPlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.AbilityUp, 0.233f));
		yield return StartCoroutine(controller.CoPlayAbilityUpAnimation(_abilityType, _baseValue, _pairBonus, _unionBonus));
	}
}
