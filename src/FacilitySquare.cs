/*
 * A square holding a facility. On stop it raises that facility's ability gauge with the same bonus
 * sum as AbilityGaugeSquare and feeds the state's facility experience into the user facility.
 * SaveDataStopAction records the level, experience gauge and facility effect before adding
 * experience, and the level after. CoStopAction uses those snapshots to animate the ability gain
 * and then the facility growth, so the save step has to run first.
 */
using Cyvarix;
using Cyvarix.Models.Data;
using Cyvarix.Models.State;
using Cyvarix.Service;
using UnityEngine;

public class FacilitySquare : RuntimeSquareBase
{
	[SerializeField]
	FacilityIcon _facilityIcon;
	FacilitySquareAttrsData _attrsData;
	int _baseValue;
	int _pairBonus;
	int _unionBonus;
	UserFacilityLargeData _userFacility;
	FacilityData _facilityData;
	float _oldExpGauge;
	int _oldLevel;
	int _newLevel;
	int _remainingTask;
    FacilityEffectData _oldFacilityEffect;

	public override void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
		base.SetUp(squareAttrs, squareDepth, isStartSquare);
		_attrsData = squareAttrs as FacilitySquareAttrsData;
		_userFacility = _attrsData.userFacility;
		_facilityData = _userFacility.GetFacility();
        _facilityIcon.depth = SquareController.GetFacilityDepth(squareDepth);
		_facilityIcon.imageNumber = _facilityData.imageNumber;
	}

	public override void SaveDataStopAction()
	{
		var state = PracticeServiceGenerated.New().GetState();
		_baseValue = _attrsData.GetAbilityUp();
		_pairBonus = state.GetPairTrainingBonus(_baseValue);
		_unionBonus = state.GetTeamBandBonus(_baseValue);
		var abilityValue = _baseValue + _pairBonus + _unionBonus;
		state.abilityGaugeInfos[_facilityData.abilityType].AddAbilityGauge(abilityValue);
		_oldLevel = _userFacility.level;
		_oldExpGauge = _userFacility.currentExperienceGauge;
        // These snapshots must come before gotExperiencePoint changes, since level and gauge are
        // read back from the same object afterwards.
        _oldFacilityEffect = _userFacility.GetFacilityEffect();
		_userFacility.gotExperiencePoint += state.facilityExperiencePoint;
		_newLevel = _userFacility.level;
	}

	public override System.Collections.IEnumerator CoStopAction(int squareIndex)
	{
		var controller = PracticeController.instance;
		yield return StartCoroutine(controller.squareController.CoPlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.AbilityUp, 0.233f));
		yield return StartCoroutine(controller.CoPlayAbilityUpAnimation(_facilityData.abilityType, _baseValue, _pairBonus, _unionBonus, _facilityData, _oldFacilityEffect));
		// The level difference is added to the current gauge, so going from level 2 to 3 with a
		// gauge of 0.4 gives 1.4.
		var newExpGauge = _userFacility.currentExperienceGauge + (_newLevel - _oldLevel);
		yield return StartCoroutine(controller.CoPlayFacilityGrowthAnimation(_userFacility, _oldExpGauge, newExpGauge, _oldLevel));
	}
}
