/*
 * A square that grants coins on both stop and pass, since alwayCallOnPass is true. Each save step
 * fetches an amount from the attrs data, with true for a stop and false for a pass, adds it to the
 * state's coin total and stores it in _getValue for the matching animation. The pass animation is
 * started with false, where the stop animation passes true.
 */
using UnityEngine;
using System.Collections;
using Cyvarix;
using Cyvarix.Models.Data;
using Cyvarix.Service;

public class CoinGetSquare : RuntimeSquareBase
{
	CoinGetSquareAttrsData _attrsData;
	int _getValue;

	public override string squareIconSpriteName
	{
		get
		{
			return "square_coin_01";
		}
	}

    public override PracticeSquareController.SquareEffectType stepEffectType
    {
        get
        {
            return PracticeSquareController.SquareEffectType.LightGreen;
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
		_attrsData = squareAttrs as CoinGetSquareAttrsData;
	}

	public override void SaveDataStopAction()
	{
        var state = PracticeServiceGenerated.New().GetState();
        _getValue = _attrsData.GetCoins(true);
        state.gotCoin += _getValue;
	}

	public override IEnumerator CoStopAction(int squareIndex)
	{
		var controller = PracticeController.instance;
        var squareController = controller.squareController;
        // LightGreen is used directly here; it is the same value that stepEffectType returns.
        squareController.PlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.LightGreen);
        StartCoroutine(squareController.CoPlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.ItemGet, 0.233f));
        yield return StartCoroutine(controller.CoPlayCoinGetSequance(squareIndex, _getValue, true));
	}

	public override void SaveDataPassAction()
	{
        var state = PracticeServiceGenerated.New().GetState();
        _getValue = _attrsData.GetCoins(false);
        state.gotCoin += _getValue;
	}

	public override void PassAction(int squareIndex)
	{
		var controller = PracticeController.instance;
        controller.squareController.PlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.CoinGet);
        // The sequence is started but not awaited, because PassAction is not a coroutine.
        StartCoroutine(controller.CoPlayCoinGetSequance(squareIndex, _getValue, false));
	}
}
