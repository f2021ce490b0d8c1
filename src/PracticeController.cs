using UnityEngine;
using System.Collections;
using Beltelio;
using Cyvarix.Const;
using Cyvarix.Models.Data;
using Cyvarix.Models.State;
using Cyvarix.Service;

/// <summary>
/// Runs the practice board: builds the squares of the round, moves the avatar over them and shows
/// what each square gives.
/// </summary>
public class PracticeController : MonoBehaviour
{
	private const float GET_SECOND = 0.5f;

	public static PracticeController instance { get; private set; }

	[SerializeField] private PracticeSquareController _squareController;
	[SerializeField] private PracticeAvatar _avatar;
	/// <summary>
	/// Shows what the last square gave.
	/// </summary>
	[SerializeField] private UILabel _getLabel;

	private int _avatarSquareIndex;
	private bool _isStepFinished;

	public PracticeSquareController squareController
	{
		get
		{
			return _squareController;
		}
	}

	public PracticeAvatar avatar
	{
		get
		{
			return _avatar;
		}
	}

	public int roundCount { get; set; }

	/// <summary>
	/// The mini game that the board handed over to, until the round goes on.
	/// </summary>
	public MiniGameSquareAttrsData miniGame { get; private set; }

	void Awake()
	{
		instance = this;
	}

	void OnDestroy()
	{
		if (instance == this)
		{
			instance = null;
		}
	}

	/// <summary>
	/// Builds the board from the round's squares, with the avatar on the start square.
	/// </summary>
	public void SetUpBoard()
	{
		PracticeState state = PracticeServiceGenerated.New().GetState();
		_squareController.SetUpSquares(state.squares, OnStepFinished, OnStepFinished);
		_avatarSquareIndex = 0;
		_avatar.transform.localPosition = _squareController.squares[0].position;
		StayAvatar();
	}

	/// <summary>
	/// Uses one die: the avatar goes diceCount squares on, passing the squares on the way, and
	/// stops on the last one (or on a square that forces a stop).
	/// </summary>
	public IEnumerator CoMoveAvatar(int diceCount)
	{
		PracticeState state = PracticeServiceGenerated.New().GetState();
		state.remainDiceCount--;
		var squares = _squareController.squares;
		for (int step = 1; step <= diceCount; step++)
		{
			SquareController from = squares[_avatarSquareIndex];
			_avatarSquareIndex = (_avatarSquareIndex + 1) % squares.Count;
			SquareController square = squares[_avatarSquareIndex];
			yield return StartCoroutine(_avatar.CoJumpTo(square.position, from.nextDirection));

			_isStepFinished = false;
			if (step == diceCount || square.isForceStop)
			{
				square.OnStop();
				while (!_isStepFinished)
				{
					yield return null;
				}
				yield break;
			}
			if (square.alwayCallOnPass || square.isStartSquare)
			{
				square.OnPass();
				while (!_isStepFinished)
				{
					yield return null;
				}
			}
		}
	}

	private void OnStepFinished()
	{
		_isStepFinished = true;
	}

	public void StayAvatar()
	{
		_avatar.Stay();
	}

	public void ReportError(Metadata metadata)
	{
		Singleton<SystemMessageManager>.Instance.HandleError(metadata);
	}

	/// <summary>
	/// Hands the round over to the mini game of the square; the board's state is saved for the
	/// return.
	/// </summary>
	public void ChangeMiniGame(MiniGameSquareAttrsData miniGameSquareData)
	{
		miniGame = miniGameSquareData;
		Debug.Log("Practice: mini game " + miniGameSquareData.practiceMiniGameType);
	}

	public IEnumerator CoPlayRoundBonusBalloon(int round, bool isStop)
	{
		yield return StartCoroutine(CoShowGet("Round " + round));
	}

	public IEnumerator CoPlayFlagConquestAnimation()
	{
		yield return StartCoroutine(CoShowGet("Flags"));
	}

	public IEnumerator CoPlayCoinGetSequance(int squareIndex, int coin, bool isStop)
	{
		yield return StartCoroutine(CoShowGet("+" + coin));
	}

	public IEnumerator CoPlayChipGetSequance(int squareIndex, int chip, bool isStop)
	{
		yield return StartCoroutine(CoShowGet("+" + chip));
	}

	public IEnumerator CoPlayCardGetAnimation(int squareIndex, int itemId)
	{
		yield return StartCoroutine(CoShowGet("Card " + itemId));
	}

	public IEnumerator CoPlayCollectionGetAnimation(int itemId)
	{
		yield return StartCoroutine(CoShowGet("Item " + itemId));
	}

	public IEnumerator CoPlayDiceGetAnimation(int diceCount, int squareIndex)
	{
		yield return StartCoroutine(CoShowGet("+" + diceCount));
	}

	public IEnumerator CoPlayAbilityUpAnimation(AbilityType abilityType, int baseValue, int pairBonus, int unionBonus)
	{
		yield return StartCoroutine(CoShowGet("+" + (baseValue + pairBonus + unionBonus)));
	}

	public IEnumerator CoPlayAbilityUpAnimation(AbilityType abilityType, int baseValue, int pairBonus, int unionBonus, FacilityData facility, FacilityEffectData facilityEffect)
	{
		yield return StartCoroutine(CoPlayAbilityUpAnimation(abilityType, baseValue, pairBonus, unionBonus));
	}

	public IEnumerator CoPlayFacilityGrowthAnimation(UserFacilityLargeData userFacility, float fromGauge, float toGauge, int fromLevel)
	{
		yield return StartCoroutine(CoShowGet("Lv " + userFacility.level));
	}

	private IEnumerator CoShowGet(string text)
	{
		_getLabel.text = text;
		yield return new WaitForSeconds(GET_SECOND);
	}
}
