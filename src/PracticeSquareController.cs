using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Beltelio.Util;
using Cyvarix.Models.Data;

/// <summary>
/// The squares of the practice board: builds them from the round's square data in a ring, and
/// plays the effects on them.
/// </summary>
public class PracticeSquareController : MonoBehaviour
{
	public enum SquareEffectType
	{
		Step,
		LightBlue,
		LightGreen,
		ItemGet,
		ChipGet,
		CoinGet,
		AbilityUp,
	}

	private const float BOARD_RADIUS = 4f;
	private const float FLAG_GET_SECOND = 0.5f;

	[SerializeField] private SquareController _squarePrefab;
	[SerializeField] private AbilityGaugeSquare _abilityGaugeSquarePrefab;
	[SerializeField] private CardGetSquare _cardGetSquarePrefab;
	[SerializeField] private ChipGetSquare _chipGetSquarePrefab;
	[SerializeField] private CoinGetSquare _coinGetSquarePrefab;
	[SerializeField] private CollectionItemSquare _collectionItemSquarePrefab;
	[SerializeField] private DiceCountSquare _diceCountSquarePrefab;
	[SerializeField] private FacilitySquare _facilitySquarePrefab;
	[SerializeField] private MiniGameSquare _miniGameSquarePrefab;
	[SerializeField] private Material _squareBaseFlagMaterial;
	/// <summary>
	/// The effect prefab of each SquareEffectType, in the enum's order.
	/// </summary>
	[SerializeField] private List<GameObject> _squareEffectPrefabs;

	private List<SquareController> _squares = new List<SquareController>();

	public List<SquareController> squares
	{
		get
		{
			return _squares;
		}
	}

	/// <summary>
	/// Builds one square for each data, the first one being the start square.
	/// </summary>
	public void SetUpSquares(List<SquareData> squareDataList, SquareController.OnPassFinished onPassFinished, SquareController.OnStopFinished onStopFinished)
	{
		for (int i = 0; i < squareDataList.Count; i++)
		{
			Transform parent = new GameObject("Square" + i).transform;
			parent.parent = transform;
			float angle = 2f * (float)System.Math.PI * i / squareDataList.Count;
			parent.localPosition = new Vector3((float)System.Math.Sin(angle) * BOARD_RADIUS, 0f, (float)System.Math.Cos(angle) * BOARD_RADIUS);

			SquareController square = ObjectUtil.CloneGameObject(_squarePrefab, parent);
			square.SetUp(i, squareDataList[i], false, i == 0, onPassFinished, onStopFinished);
			_squares.Add(square);
		}
		for (int i = 0; i < _squares.Count; i++)
		{
			_squares[i].SetPrevSquare(_squares[(i + _squares.Count - 1) % _squares.Count]);
			_squares[i].SetNextSquare(_squares[(i + 1) % _squares.Count]);
		}
	}

	public GameObject GetSquarePrefab(SquareData.SquareType squareType)
	{
		switch (squareType)
		{
		case SquareData.SquareType.AbilityGauge:
			return _abilityGaugeSquarePrefab.gameObject;
		case SquareData.SquareType.CardGet:
			return _cardGetSquarePrefab.gameObject;
		case SquareData.SquareType.ChipGet:
			return _chipGetSquarePrefab.gameObject;
		case SquareData.SquareType.CoinGet:
			return _coinGetSquarePrefab.gameObject;
		case SquareData.SquareType.CollectionItem:
			return _collectionItemSquarePrefab.gameObject;
		case SquareData.SquareType.DiceCount:
			return _diceCountSquarePrefab.gameObject;
		case SquareData.SquareType.Facility:
			return _facilitySquarePrefab.gameObject;
		default:
			return _miniGameSquarePrefab.gameObject;
		}
	}

	public Material GetSquareBaseFlagMaterial()
	{
		return _squareBaseFlagMaterial;
	}

	public void PlaySquareEffect(int squareIndex, SquareEffectType effectType)
	{
		// A type without an effect prefab plays nothing.
		if ((int)effectType < _squareEffectPrefabs.Count)
		{
			_squares[squareIndex].AddSquareEffect(_squareEffectPrefabs[(int)effectType]);
		}
	}

	public IEnumerator CoPlaySquareEffect(int squareIndex, SquareEffectType effectType, float delay)
	{
		yield return new WaitForSeconds(delay);
		PlaySquareEffect(squareIndex, effectType);
	}

	public IEnumerator CoPlayFlagGetEffect(int squareIndex)
	{
		PlaySquareEffect(squareIndex, SquareEffectType.ItemGet);
		yield return new WaitForSeconds(FLAG_GET_SECOND);
	}

	/// <summary>
	/// True when the board has flags and every flagged square has been stopped on.
	/// </summary>
	public bool CheckFlagConquest()
	{
		bool hasFlag = false;
		foreach (SquareController square in _squares)
		{
			if (square.isFlag)
			{
				if (!square.isStamped)
				{
					return false;
				}
				hasFlag = true;
			}
		}
		return hasFlag;
	}

	/// <summary>
	/// Clears the effects left on the squares once a stop has ended.
	/// </summary>
	public void CheckEffectAllSquare()
	{
		foreach (SquareController square in _squares)
		{
			square.DeleteAllSquareEffects();
		}
	}
}
