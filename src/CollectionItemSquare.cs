/*
 * A square that adds a collection item id, read from its attrs data at setup, to the practice
 * state's item list when a piece stops on it, then plays the collection animation for that id.
 */
using Beltelio;
using Cyvarix.Models.Data;
using Cyvarix.Service;

public class CollectionItemSquare : RuntimeSquareBase
{
	int _itemId;

	public override string squareIconSpriteName
	{
		get
		{
			return "square_collection_01";
		}
	}

	public override void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
		base.SetUp(squareAttrs, squareDepth, isStartSquare);
		_itemId = (squareAttrs as CollectionItemSquareAttrsData).GetItemId();
	}

	public override void SaveDataStopAction()
	{
        var state = PracticeServiceGenerated.New().GetState();
        state.itemIds.Add(_itemId);
	}

	public override System.Collections.IEnumerator CoStopAction(int squareIndex)
	{
		var controller = PracticeController.instance;
		yield return StartCoroutine(controller.CoPlayCollectionGetAnimation(_itemId));
	}
}
