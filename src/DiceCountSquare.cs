/*
 * A square that gives extra dice. Its count is fixed from the attrs data at setup.
 * SaveDataStopAction adds that count to the state's remaining dice, and CoStopAction shows the
 * effect, plays a sound and waits on the dice animation.
 */
using Beltelio;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using System.Collections;

public class DiceCountSquare : RuntimeSquareBase
{
	int _getValue;

	public override string squareIconSpriteName
	{
		get
		{
			return "square_dice_01";
		}
	}

	public override void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
		base.SetUp(squareAttrs, squareDepth, isStartSquare);
		_getValue = (squareAttrs as DiceCountSquareAttrsData).diceCount;
	}

	public override void SaveDataStopAction()
	{
        var state = PracticeServiceGenerated.New().GetState();
        // The count is added rather than assigned, so 3 remaining plus a count of 2 gives 5.
        state.remainDiceCount += _getValue;
	}

	public override System.Collections.IEnumerator CoStopAction(int squareIndex)
	{
		var controller = PracticeController.instance;
        StartCoroutine(controller.squareController.CoPlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.ItemGet, 0.8f));
		Singleton<SoundManager>.Instance.PlaySE(SeId.Common_023);
		yield return StartCoroutine(controller.CoPlayDiceGetAnimation(_getValue, squareIndex));
	}
}
