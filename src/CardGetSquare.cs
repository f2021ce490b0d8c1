/*
 * A square that awards a card item on stop. The item id comes from its attrs data at setup.
 * SaveDataStopAction sends the request with the current practice token and routes failures to the
 * controller's error reporter, and CoStopAction plays the effect and the card animation.
 */
using Beltelio;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;
using System.Collections;

public class CardGetSquare : RuntimeSquareBase
{
	int _itemId;

	public override string squareIconSpriteName
	{
		get
		{
			return "square_card_01";
		}
	}

	public override void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
		base.SetUp(squareAttrs, squareDepth, isStartSquare);
		_itemId = (squareAttrs as CardGetSquareAttrsData).GetItemID();
	}

	public override void SaveDataStopAction()
	{
        PracticeService service = PracticeServiceGenerated.New();
		service.GetCard(_itemId, service.GetState().practiceToken, null, PracticeController.instance.ReportError);
	}

	public override System.Collections.IEnumerator CoStopAction(int squareIndex)
	{
		var controller = PracticeController.instance;
		// The effect is started without being awaited, so it overlaps the sound and the card
		// animation, which is the only step awaited.
		StartCoroutine(controller.squareController.CoPlaySquareEffect(squareIndex, PracticeSquareController.SquareEffectType.ItemGet, 0.8f));
		Singleton<SoundManager>.Instance.PlaySE(SeId.Common_023);
		yield return StartCoroutine(controller.CoPlayCardGetAnimation(squareIndex, _itemId));
	}
}
