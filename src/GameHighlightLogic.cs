/*
 * Marks the turns of a match that belong to a highlight reel focused on one player, then removes
 * every other turn from the list in place. The first pass walks each turn and, depending on its
 * state, marks a span of turns around the segment that contains it, where a segment starts at a
 * highlight top turn. The second pass flags the last turn of each marked run. A backward pass then
 * marks super-highlight spans for the player's involvement, kickoffs, half time, full time and
 * goals. The final pass flags where super-highlight runs break.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Logic.GameDetailLogic;

public static class GameHighlightLogic
{
	public static void Highligit(List<GameTurnNormalData> turns, long playerId)
	{
		for (var i = 0; i < turns.Count; i++)
		{
			// Finds the highlight top turn that starts the segment containing turn i. Turns before
			// the first top turn are skipped.
			var topTurnIndex = turns.FindLastIndex(i, m => m.isHighlightTopTurn);
			if (topTurnIndex == -1)
			{
				continue;
			}
			
			var beforeCount = 0;
			var afterCount = 0;
			// beforeCount is the number of extra segments to include before turn i and afterCount
			// the number after it. An afterCount of -1 means turn i adds nothing.
			switch (turns[i].GetTurnState())
			{
			case GameTurnMinimumData.TurnState.KickOff:
				afterCount = 1;
				break;
			case GameTurnMinimumData.TurnState.HalfTime:
			case GameTurnMinimumData.TurnState.FullTime:
			case GameTurnMinimumData.TurnState.Change:
			case GameTurnMinimumData.TurnState.ChangeOut:
				beforeCount= 1;
				break;
			case GameTurnMinimumData.TurnState.Goal:
				beforeCount = 2;
				break;
			case GameTurnMinimumData.TurnState.ShotFailure:
				// A failed shot reaches two segments back only when i and the turn count leave the
				// same remainder mod 3. For example, with 10 turns, i = 4 qualifies and i = 5 does
				// not.
				if(turns.Count % 3 == i % 3)
				{
					beforeCount = 2;
				}
				else
				{
					afterCount = -1;
				}
				break;
			default:
				if(turns[i].IsPlayerBallOwner(playerId) || turns[i].IsPlayerDefense(playerId))
				{
					beforeCount = 1;
				}
				else
				{
					afterCount = -1;
				}
				break;
			}
			if(afterCount == -1)
			{
				continue;
			}
			
			var firstIndex = topTurnIndex;
			var lastIndex = -1;
			if(0 < beforeCount)
			{
				// Each step moves firstIndex to the previous top turn. Running out of top turns
				// starts the span at index 0.
				for(var bi = 0; bi < beforeCount; bi++)
				{
					var t = Mathf.Max(0, firstIndex - 1);
					var ti = turns.FindLastIndex(t, m => m.isHighlightTopTurn);
					if (ti < 0)
					{
						firstIndex = 0;
						break;
					}
					else
					{
						firstIndex = ti;
					}
				}
			}
			var fi = topTurnIndex;
			// Runs afterCount + 1 steps, so with afterCount 0 the span ends at the next top turn
			// after topTurnIndex. If no top turn remains, or the next one is the last turn, the
			// span runs to the end of the list.
			for(var ai = 0; ai < afterCount + 1; ai++)
			{
				var t = Mathf.Min(fi + 1, turns.Count - 1);
				var ti = turns.FindIndex(t, m => m.isHighlightTopTurn);
				if (ti < 0 || ti == turns.Count -1)
				{
					fi = turns.Count;
					break;
				}
				else
				{
					fi = ti;
				}
			}
			lastIndex = fi;
			// lastIndex is exclusive, so the top turn that ends the span is not marked by it.
			for (var tn = firstIndex; tn < lastIndex; tn++)
			{
				var turn = turns[tn];
				turn.isHighlightTurn = true;
			}
		}
		for (var i = 0; i < turns.Count; i++)
		{
			var turn = turns[i];
			
			// ハイライトのターンの最後のやつかどうかチェック
			var isEnd = false;
			// The last turn in the list never gets the end flag, even when it is highlighted.
			if(i + 1 < turns.Count)	// nullじゃないのに最後のターン、のときにFalse
			{
				var nextTurn = turns[i + 1];
				isEnd = nextTurn.isHighlightTurn;

				if(!isEnd && turn.isHighlightTurn)
				{
					turn.isHighlightEndTurn = true;
				}
			}
		}

		// 超絶ハイライトをセットアップ
		for (var i = turns.Count - 1; 0 <= i; i--)
		{
			var turn = turns[i];
			var state = turn.GetTurnState();

			var count = 0;

			// Player involvement gives a count of 1, but a KickOff, HalfTime, FullTime or Goal
			// state overrides it.
			if(turn.IsPlayerBallOwner(playerId) || turn.IsPlayerDefense(playerId))
			{
				count = 1;
			}

			switch (state)
			{
			case GameTurnMinimumData.TurnState.KickOff:
			case GameTurnMinimumData.TurnState.HalfTime:
			case GameTurnMinimumData.TurnState.FullTime:
				count = 1;
				break;
					
			case GameTurnMinimumData.TurnState.Goal:
				count = 2;
				break;
			}

			if(count == 0)
			{
				continue;
			}

			var fi = i;
			// The first pass finds the latest marked top turn at or before i. For a Goal at i with
			// count 2, the second pass steps back to the previous marked top turn, so the span
			// covers two segments.
			for(var bi = 0; bi < count; bi++)
			{
				// Each pass after the first steps back one highlighted top turn, as the marking above
				// does.
				fi = turns.FindLastIndex(bi == 0 ? fi : Mathf.Max(0, fi - 1), m => m.isHighlightTopTurn && m.isHighlightTurn);
			}
			if (fi < 0)
			{
				fi = 0;
			}

			// 超絶ハイライトをTrue
			for(var sh = fi; sh <= i; sh++)
			{
				turns[sh].isSuperHighlightTurn = true;
			}
		}

		// Removes turns from the caller's list itself, so its count shrinks.
		turns.RemoveAll(m => m.isHighlightTurn == false && m.isSuperHighlightTurn == false);

		// 超絶ハイライトの最後をセットアップ
		var highlightTurns = turns.FindAll(m => m.isSuperHighlightTurn == true);
		for (var i = 0; i < highlightTurns.Count - 1; i++)
		{
			var currentTurn = highlightTurns[i];
			var nextTurn = highlightTurns[i + 1];
			
			// Indices are taken after the removal, so a gap means the next super-highlight turn is
			// not adjacent in the remaining list. The last super-highlight turn is never flagged
			// as an end turn.
			var currentTurnIndex = turns.FindIndex(m => m == currentTurn);
			var nextTurnIndex = turns.FindIndex(m => m == nextTurn);

			// ハイライトのターンの最後のターンかどうかをチェック
			if (currentTurnIndex + 1 != nextTurnIndex)	// 二つがくっついていなかったら
			{
				// 超絶ハイライトのターンの最後の設定
				currentTurn.isSuperHighlightEndTurn = true;
			}
		}
	}
}
