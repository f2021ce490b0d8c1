/*
 * A square that starts a mini game. Setup shows the mini game type on its icon, the stop save step
 * marks the state to resume in the mini game phase, and ChangeMiniGame hands the attrs data to the
 * controller.
 */
using UnityEngine;
using Cyvarix;
using Cyvarix.Models.Data;
using Cyvarix.Models.State;
using Cyvarix.Service;

public class MiniGameSquare : RuntimeSquareBase
{
	[SerializeField]
	PracticeMiniGameIcon _miniGameIcon;
	MiniGameSquareAttrsData _miniGameSquareData;

	public override void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
		base.SetUp(squareAttrs, squareDepth, isStartSquare);
		_miniGameSquareData = squareAttrs as MiniGameSquareAttrsData;
        _miniGameIcon.depth = SquareController.GetFacilityDepth(squareDepth);
		_miniGameIcon.miniGameType = _miniGameSquareData.practiceMiniGameType;
	}

	public override void SaveDataStopAction()
	{
		var state = PracticeServiceGenerated.New().GetState();
		state.resumePhase = PracticeState.ResumePhase.MiniGame;
	}

	public void ChangeMiniGame()
	{
		// Returns quietly if setup has not run or the attrs were not MiniGameSquareAttrsData,
		// since the as cast then yields null.
		if (_miniGameSquareData == null) return;
		PracticeController.instance.ChangeMiniGame(_miniGameSquareData);
	}
}
