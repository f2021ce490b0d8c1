/*
 * Splits a recorded game's flat turn list into an ordered list of turn packs. ParseTurns walks the
 * turns once and cuts a new pack at each highlight turn. It adds a separate pack for half-time
 * substitutions. Across packs it carries the player-to-position map, the accumulated effects and
 * the ids of players who have left. CreateTurnPack picks the pack subclass from the first turn.
 * GetAffectedEffects expands a player's item-skill and awoken-skill records into one
 * GameDetailInvokeEffect per skill target. ProcessChangeTurn applies substitutions to the position
 * map.
 */
using Cyvarix.Models.Data;
using System;
using System.Collections.Generic;
using Beltelio.Util;
using UnityEngine;

namespace Cyvarix.Logic.GameDetailLogic {
    public static class GameDetailLogic {
        //GamePlayDataからターン毎のポジションや発生した効果を取得するためのGameTurnPackを生成します
		public static List<GameTurnPack> ParseTurns(GamePlayData gamePlay, long targetTeamId) {
            List<GameTurnPack> gameTurnPacks = new List<GameTurnPack>(); //  ターンパック
            Dictionary<long, int> positionDict = new Dictionary<long, int>(); //  (プレイヤーID : ポジションIDのリスト) とするディクショナリ
            List<GameDetailInvokeEffect> accumulateEffects = new List<GameDetailInvokeEffect>(); // 今まで発動した蓄積スキル・蓄積覚醒
            // Ids of players taken off by ChangeOut turns so far; the list is passed to each
            // pack's TrimThrowOutPlayerEffect.
            List<long> throwOutPlayerIds = new List<long>();

            // Dictionary.Add throws on a duplicate key, so each player id may appear only once
            // across both teams.
            foreach (GameTeamData team in gamePlay.teams) { //  開始時は、ポジションをそのまま反映する
                foreach (GamePlayerData gamePlayer in team.gamePlayers) {
                    positionDict.Add(gamePlayer.id, gamePlayer.positionId);
                }
            }

            List<GameTurnNormalData> gameTurnDatas = gamePlay.turns; // ターンデータ
            List<GameTurnNormalData> turnPackSoFar = new List<GameTurnNormalData>(); // ターンパックに格納されるべき GameTurnNormalData を格納していく配列

            long leftTeamId = targetTeamId; // デフォルトは自分のプレイヤーのチームが左チーム
            GameTeamData targetTeam = gamePlay.teams.Find(m => m.team.id == leftTeamId);
            // When targetTeamId matches no team, an error is logged and the first team becomes the
            // left side.
            if (targetTeam == null) {
                //  なんかキーがおかしい
                Debug.LogError("指定されたチームIDが不正");
                leftTeamId = gamePlay.teams[0].team.id;
            }

            // Requires a second team with an id different from the left one; its id becomes the
            // left side after half time.
            long rightTeamId = gamePlay.teams.Find(m => m.team.id != leftTeamId).team.id;

            bool pastHalfTime = false;
            // Holds the position id freed by the latest ChangeOut until a ChangeIn takes it. It is
            // passed in and out of every ProcessChangeTurn call, so an out/in pair split across
            // packs still matches.
            int? tempChangeOutPlayer = null; // 一時的に退場したプレイヤー

            for (int i = 0; i < gameTurnDatas.Count; i++) {
                GameTurnNormalData turn = gameTurnDatas[i];

                //  退場した選手IDのリストを更新する
                if (turn.GetTurnState() == GameTurnMinimumData.TurnState.ChangeOut) {
                    var changeOutPlayer = turn.GetChangeOutPlayer();
                    if (changeOutPlayer != null) {
                        throwOutPlayerIds.Add(changeOutPlayer.playerId);
                    } else {
                        Debug.LogError("退場した選手が存在しないよ（ヽ´ω｀）"); // ？？？魔法でもあったのか？？
                    }
				}

				// A highlight turn closes the turns gathered so far into a pack, unless nothing
				// has been gathered or the turn is a ChangeOut, which stays in the current pack.
				// Example: turns [Action, Pass, highlighted Action] give a pack of the first two,
				// and the third starts the next pack.
				if ( turn.isHighlightTopTurn && turnPackSoFar.Count > 0 && turn.GetTurnState () != GameTurnMinimumData.TurnState.ChangeOut) {
					//ターン格付け変化率の高い場合、
					GameTurnPack turnPack = CreateTurnPack (gamePlay, turnPackSoFar, leftTeamId, pastHalfTime, positionDict);

                    // 蓄積スキル・蓄積覚醒スキルの隠し部分の状態管理
					turnPack.SetUpAccumulateEffects(accumulateEffects);
					turnPack.TrimThrowOutPlayerEffect(throwOutPlayerIds);
                    accumulateEffects.AddRange(turnPack.GetAccumulateEffects());

					gameTurnPacks.Add (turnPack);

                    // ここで、今持っているポジションを内容するためのセットアップをこの場で行う
                    foreach (GameTurnNormalData t in turnPackSoFar) {
						tempChangeOutPlayer = ProcessChangeTurn(t, positionDict, tempChangeOutPlayer);
                    }

					turnPackSoFar = new List<GameTurnNormalData>();
				}
                // The turn that closed the previous pack becomes the first turn of the new one,
                // and CreateTurnPack reads that turn to choose the pack type.
                turnPackSoFar.Add(turn);

                if (turn.GetTurnState() == GameTurnMinimumData.TurnState.HalfTime) {
                    // ハーフタイムの入る直前に、チームの攻める方向を逆転させる
                    leftTeamId = rightTeamId;
                    pastHalfTime = true;

                    // HalfTimeはChangeターンパックの先頭と誤認する可能性があるので、
                    // ターンパックに入るターンを空にすることで回避
                    turnPackSoFar = new List<GameTurnNormalData>();

                    // ハーフタイムのチェンジターンパックを生成する前に、
                    // 後半からの初期ポジションを反映させる
                    GamePhaseMinimumData phase = gamePlay.phaseList[1];
                    if (phase != null) {
                        List<GameTurnMinimumData> playerChanges = phase.playerChanges;
                        if (playerChanges != null) {
                            foreach (GameTurnMinimumData change in playerChanges) {
                                tempChangeOutPlayer = ProcessChangeTurn(change, positionDict, tempChangeOutPlayer);
							}
                        }
                    }

                    // ハーフタイムのためだけのターンパックを生成する
                    GameHalfTimeChangeTurnPack halfTimeTurnPack = CreateHalfTimeChangeTurnPack(gamePlay, leftTeamId, positionDict);
                    // Null when the break had no substitutions, and then no half-time pack is
                    // added.
                    if (halfTimeTurnPack != null) {
						halfTimeTurnPack.SetUpAccumulateEffects(accumulateEffects);
						halfTimeTurnPack.TrimThrowOutPlayerEffect(throwOutPlayerIds);
                        accumulateEffects.AddRange(halfTimeTurnPack.GetAccumulateEffects());

                        gameTurnPacks.Add(halfTimeTurnPack);
                    }
                }
            }

            // Turns left after the last cut still form a final pack, with the same accumulate and
            // trim steps as above.
            if (turnPackSoFar.Count > 0) {
                GameTurnPack turnPack = CreateTurnPack(gamePlay, turnPackSoFar, leftTeamId, pastHalfTime, positionDict);
                turnPack.SetUpAccumulateEffects(accumulateEffects);
				turnPack.TrimThrowOutPlayerEffect(throwOutPlayerIds);
                accumulateEffects.AddRange(turnPack.GetAccumulateEffects());

                gameTurnPacks.Add(turnPack);
            }

            return gameTurnPacks;
        }

        //  ターンパックを生成する関数
        public static GameTurnPack CreateTurnPack(GamePlayData gamePlay, List<GameTurnNormalData> turns, long leftTeamId, bool pastHalfTime, Dictionary<long, int> positionDict) {
            GameTurnNormalData firstTurn = turns[0];

            GameTurnNormalData goalTurn = turns.Find((m) => m.GetTurnState() == GameTurnMinimumData.TurnState.Goal);
            if (goalTurn != null) {
                GameActionPlayerData goalPlayerData = goalTurn.GetGoalPlayer();
                GamePlayerData player = gamePlay.GetGamePlayerByPlayerId(goalPlayerData.playerId);
                GameTeamData team = gamePlay.teams.Find(m => m.gamePlayers.Find(m2 => m2.id == player.playerId) != null);
            }

            GameTurnPack turnPack = null;
			switch (firstTurn.GetTurnType())
			{
				case GameTurnMinimumData.TurnType.Action:
					turnPack = new GameActionTurnPack(turns, gamePlay.teams, leftTeamId, pastHalfTime, positionDict);
					break;
				case GameTurnMinimumData.TurnType.Situation:
					if (firstTurn.GetTurnState() == GameTurnMinimumData.TurnState.Change)
					{
						turnPack = new GameSituationChangeTurnPack(turns, gamePlay.teams, leftTeamId, pastHalfTime, positionDict);

					}
					else {
						turnPack = new GameSituationTurnPack(turns, gamePlay.teams, leftTeamId, pastHalfTime, positionDict);
					}
					break;
				default:
					break;
			}

            // Affected effects are gathered here, before ParseTurns calls SetUpAccumulateEffects
            // on the returned pack.
            turnPack.SetUpAffectedEffectList();

            return turnPack;
        }

        /// <summary>
        /// Builds the pack from the second phase's substitution list instead of from turns. It
        /// copies the entries into a new list and returns null when there are none.
        /// </summary>
        static GameHalfTimeChangeTurnPack CreateHalfTimeChangeTurnPack(GamePlayData gamePlay, long leftTeamId, Dictionary<long, int> positionDict) {
            GamePhaseMinimumData phase = gamePlay.phaseList[1];
            if (phase != null) {
                List<GameTurnMinimumData> playerChanges = phase.playerChanges;
				List<GameTurnMinimumData> turnHalftime = new List<GameTurnMinimumData>();
                if (playerChanges != null) {
                    foreach (GameTurnMinimumData change in playerChanges) {
						turnHalftime.Add(change);
                    }
                }

				if(turnHalftime.Count == 0) {
					return null;
				}
				GameHalfTimeChangeTurnPack halftimeTurnPack = new GameHalfTimeChangeTurnPack(turnHalftime, gamePlay.teams, leftTeamId, positionDict);
				halftimeTurnPack.SetUpAffectedEffectList();
                return halftimeTurnPack;
            }

            return null;
        }

        /// <summary>
        /// Applies one substitution to positionDict and returns the pending freed position for the
        /// next call. Change swaps directly: with {7:3} and 12 replacing 7, the map becomes {12:3,
        /// 7:999}. ChangeOut removes the leaving player and returns his position, and the next
        /// ChangeIn gives it to the entering player and clears it. Other turns return the input
        /// unchanged.
        /// </summary>
        public static int? ProcessChangeTurn(GameTurnMinimumData turn, Dictionary<long, int> positionDict, int? tempOutPositionId) {
            if (turn.IsChangeTurn()) {
                GameActionPlayerData changeFrom = turn.GetActionPlayerByRole(GameActionPlayerData.Role.ChangeFrom);
                GameActionPlayerData changeTo = turn.GetActionPlayerByRole(GameActionPlayerData.Role.ChangeTo);

                switch (turn.GetTurnState()) {
                    case GameTurnMinimumData.TurnState.Change:
                        // The indexer throws KeyNotFoundException if the replaced player has no
                        // entry.
                        int fromPosition = positionDict[changeFrom.playerId];
                        positionDict.Remove(changeFrom.playerId);

                        positionDict[changeTo.playerId] = fromPosition;
                        // The replaced player stays in the map with the fixed value 999; the
                        // Remove above frees the key, so Add does not throw.
                        positionDict.Add(changeFrom.playerId, 999);

                        break;
                    case GameTurnMinimumData.TurnState.ChangeOut:
                        tempOutPositionId = positionDict[changeFrom.playerId];
                        positionDict.Remove(changeFrom.playerId);
                        break;
                    case GameTurnMinimumData.TurnState.ChangeIn:
                        // A ChangeIn with no pending ChangeOut only logs, and the entering player
                        // gets no position.
                        if (tempOutPositionId == null) {
                            Debug.LogError("誰と交代するんだよヽ(`Д´)ﾉﾌﾟﾝﾌﾟﾝ"); //  MatchingLogicの作りがちゃんとしてればこの自体にはならないはず。
                        } else {
                            positionDict[changeTo.playerId] = (int)tempOutPositionId; // 入場した選手IDが、退場したものと同じになる
                        }

                        tempOutPositionId = null;

                        break;
                }
            }

            return tempOutPositionId;
        }

        /// <summary>
        /// Expands each recorded effect into one entry per target of its skill, all aimed at
        /// targetPlayer; for example, two effects whose skills have 2 and 1 targets give three
        /// entries. isNormal picks whether the invoker's items are searched by normal or active
        /// skill id and which level is read. Null input gives an empty list.
        /// </summary>
        public static List<GameDetailInvokeEffect> GetSkillEffectList(List<GameSkillEffectData> affectedSkillEffects, GamePlayerData targetPlayer, List<GamePlayerData> allGamePlayers, bool isNormal) {
            List<GameDetailInvokeEffect> effectList = new List<GameDetailInvokeEffect>();

            if (affectedSkillEffects == null) {
                return effectList;
            }

            foreach (GameSkillEffectData affectedEffect in affectedSkillEffects) {
                // The invoking player must be in allGamePlayers, since it is used right below.
                GamePlayerData invokePlayer = allGamePlayers.Find(p => p.playerId == affectedEffect.invokePlayerId); // エフェクトを誘発させた選手、という意味
                SkillData skill = affectedEffect.skill;
                int skillChainCount = affectedEffect.skillChainCount;

                UserGameItemLargeData gameItem = isNormal ? invokePlayer.GetUserGameItemByNormalSkillId(skill.id) : invokePlayer.GetUserGameItemByActiveSkillId(skill.id);
                int? skillLevel = null;
                // The level stays null when the invoker has no item for the skill, and the effects
                // are still created.
                if (gameItem != null) {
                    skillLevel = isNormal ? gameItem.normalSkillLevel : gameItem.activeSkillLevel;
                }

                foreach (SkillTargetData target in skill.skillTargets) {
                    GameDetailInvokeEffect effect = GameDetailInvokeEffect.GenerateAsSkill(targetPlayer, invokePlayer, skill, skillLevel, target, skillChainCount);
                    effectList.Add(effect);
				}
			}

			return effectList;
		}
        /// <summary>
        /// 覚醒スキルリストをゲットするやぁ
        /// </summary>
        /// <returns>The aw skill effect list.</returns>
        /// <param name="affectedAwSkillEffects">Affected af skill effects.</param>
        /// <param name="targetPlayer">Target player.</param>
        /// <param name="allGamePlayers">All game players.</param>
		public static List<GameDetailInvokeEffect> GetAwSkillEffectList(List<GameAwokenSkillEffectData> affectedAwSkillEffects, GamePlayerData targetPlayer, List<GamePlayerData> allGamePlayers) {
			List<GameDetailInvokeEffect> effectList = new List<GameDetailInvokeEffect>();
            if (affectedAwSkillEffects == null) {
                return effectList;
            }

            foreach (GameAwokenSkillEffectData affectedEffect in affectedAwSkillEffects) {
                GamePlayerData invokePlayer = allGamePlayers.Find(p => p.playerId == affectedEffect.invokePlayerId); // エフェクトを誘発させた選手、という意味
                int awSkillId = affectedEffect.awokenSkillId;
                PlayerEquippedAwokenSkillMinimumData awSkill = invokePlayer.awokenSkills.Find(a => a.awokenSkillId == awSkillId);

                foreach (AwokenSkillTargetData awTarget in awSkill.awokenSkillData.awSkillTargets) {
					effectList.Add(GameDetailInvokeEffect.GenerateAsAwokenSkill(targetPlayer, invokePlayer, awSkill, awTarget));
				}
			}

			return effectList;
		}

        /// <summary>
        /// Joins active-skill, normal-skill and, when the awoken_skill feature switch is on,
        /// awoken-skill effects for one player, in that order. Only normalAwokenSkillEffects is
        /// read for the awoken part.
        /// </summary>
        public static List<GameDetailInvokeEffect> GetAffectedEffects(GameDetailPlayer detailPlayer, List<GamePlayerData> allGamePlayers) {
            List<GameDetailInvokeEffect> effectList = new List<GameDetailInvokeEffect>(); // スキルだけでなく、覚醒スキルによる効果も含む
            List<GameSkillEffectData> activeAffectedEffects = detailPlayer.activeSkillEffects;
            List<GameSkillEffectData> normalAffectedEffects = detailPlayer.normalSkillEffects;
			List<GameAwokenSkillEffectData> normalAffectedAwSkillEffects = detailPlayer.normalAwokenSkillEffects;

            List<GameDetailInvokeEffect> activeEffectList = GetSkillEffectList(activeAffectedEffects, detailPlayer.player, allGamePlayers, false);
            if (activeEffectList != null && activeEffectList.Count > 0) {
                effectList.AddRange(activeEffectList);
            }

            List<GameDetailInvokeEffect> normalEffectList = GetSkillEffectList(normalAffectedEffects, detailPlayer.player, allGamePlayers, true);
            if (normalEffectList != null && normalEffectList.Count > 0) {
                effectList.AddRange(normalEffectList);
            }

            // With the switch off, awoken-skill records are left out entirely.
            if ( FeatureSwitchUtil.IsEnable("awoken_skill")) {
                List<GameDetailInvokeEffect> normalAwSkillEffectList = GetAwSkillEffectList(normalAffectedAwSkillEffects, detailPlayer.player, allGamePlayers);
                if (normalAwSkillEffectList != null && normalAwSkillEffectList.Count > 0) {
                    effectList.AddRange(normalAwSkillEffectList);
                }
            }

            return effectList;
		}
    }
    
    
}
