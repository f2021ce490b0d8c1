/*
 * A square that grants chips when a piece stops on it and, because alwayCallOnPass returns true,
 * also when a piece only passes over it. Each save step asks the attrs data for an amount, with
 * true for a stop and false for a pass. It adds that amount to the state's chip total and keeps it
 * in _getValue for the animation step that follows.
 */
using UnityEngine;
using System.Collections;
using Cyvarix;
using Cyvarix.Models.Data;
using Cyvarix.Service;

public class ChipGetSquare : RuntimeSquareBase
{
	ChipGetSquareAttrsData _attrsData;
	int _getValue;

	public override string squareIconSpriteName
	{
		get
		{
			return "square_chip_01";
		}
	}

	public override PracticeSquareController.SquareEffectType stepEffectType
	{
		get
		{
            return PracticeSquareController.SquareEffectType.LightBlue;
		}
	}

	public override bool alwayCallOnPass
	{
        get
        {
            return true;
        }
	}

	public override void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
		base.SetUp(squareAttrs, squareDepth, isStartSquare);
		_attrsData = squareAttrs as ChipGetSquareAttrsData;
	}

	public override void SaveDataStopAction()
	{
        var state = PracticeServiceGenerated.New().GetState();
        _getValue = _attrsData.GetChips(true);
        state.gotChip += _getValue;
	}

	public override IEnumerator CoStopAction(int squareIndex)
	{
		var controller = PracticeController.instance;
		var squareController = controller.squareController;
        // The step highlight and the item-get effect run together, and the stop action finishes
        // only when the chip sequence ends.
        squareController.PlaySquareEffect(squareIndex, stepEffectType);
        StartCoroutine(squareController.CoPlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.ItemGet, 0.233f));
        yield return StartCoroutine(controller.CoPlayChipGetSequance(squareIndex, _getValue, true));
	}

	public override void SaveDataPassAction()
	{
        var state = PracticeServiceGenerated.New().GetState();
        _getValue = _attrsData.GetChips(false);
        state.gotChip += _getValue;
	}

	public override void PassAction(int squareIndex)
	{
		var controller = PracticeController.instance;
		controller.squareController.PlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.ChipGet);
		// PassAction returns nothing that can be waited on, so the sequence is only started here.
		StartCoroutine(controller.CoPlayChipGetSequance(squareIndex, _getValue, true));
	}
}
