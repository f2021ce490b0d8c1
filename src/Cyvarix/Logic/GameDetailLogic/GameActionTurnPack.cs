/*
 * Interprets a pack of turns that opens with an action turn. The first turn of type Action
 * supplies the attacker, the defender and the pass receiver. The first turn whose state is an
 * outcome (a success, a failure, a goal, a foul or a card) decides which player produced the
 * result. Each player is resolved through the inherited GetPlayer, working on the turns and teams
 * lists handed to the base constructor. SetUpAffectedEffectList fills the inherited effect list
 * with the effects acting on the defender, then the receiver, then the attacker. Play pairs a
 * player and a play kind with the items matched from that player's skill ids in the turn.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Cyvarix.Models.Data;

namespace Cyvarix.Logic.GameDetailLogic {
	public class GameActionTurnPack : GameTurnPack {
		/// <summary>
		/// All state lives in the base pack. This constructor only forwards the turn list, both
		/// teams, the id of the team now on the left, the half flag and the player-to-position map.
		/// </summary>
		public GameActionTurnPack(List<GameTurnNormalData> turns,
            List<GameTeamData> teams,
            long leftTeamId,
            bool pastHalfTime,
            Dictionary<long, int> positionDict)
            : base(turns, teams, leftTeamId, pastHalfTime, positionDict) {
		}

        /// <summary>
        /// Maps the action turn's state onto a PlayType, and any state not listed stays
        /// PlayType.None. The skill ids come from the attacker's entry in the action turn, so the
        /// Play holds only items matching ids used in this turn.
        /// </summary>
        public Play GetOffensePlay() {
            // Expects an action turn in the pack. CreateTurnPack creates this class only when the
            // first turn is of type Action, so that turn is found here.
            GameTurnNormalData action = GetActionTurn();
            var offensePlayer = action.GetActionPlayerByRole(GameActionPlayerData.Role.OffensePlayer);
            GameDetailPlayer player = GetPlayer(offensePlayer);
            var playType = Play.PlayType.None;
            switch (action.GetTurnState()) {
                case GameTurnMinimumData.TurnState.Dribble:
                    playType = Play.PlayType.Dribble;
                    break;
                case GameTurnMinimumData.TurnState.Pass:
                    playType = Play.PlayType.Pass;
                    break;
                case GameTurnMinimumData.TurnState.PassFk:
                    playType = Play.PlayType.PassFk;
                    break;
                case GameTurnMinimumData.TurnState.Shot:
                    playType = Play.PlayType.Shot;
                    break;
                case GameTurnMinimumData.TurnState.ShotFk:
                    playType = Play.PlayType.ShotFk;
                    break;
                case GameTurnMinimumData.TurnState.ShotPk:
                    playType = Play.PlayType.ShotPk;
                    break;
                default:
                    break;
            }
            return new Play(player, playType, offensePlayer.skillIds);
		}

        /// <summary>
        /// Unlike the offense side, the action turn may have no defender entry, and then this
        /// returns null; SetUpAffectedEffectList checks for that. A defensive play is always typed
        /// Defense, whatever the action's state.
        /// </summary>
        public Play GetDefensePlay() {
            GameTurnNormalData action = GetActionTurn();
            var defensePlayer = action.GetActionPlayerByRole(GameActionPlayerData.Role.DefensePlayer);
            if (defensePlayer == null) { return null; }
            GameDetailPlayer player = GetPlayer(defensePlayer);
            var playType = Play.PlayType.Defense;
            return new Play(player, playType, defensePlayer.skillIds);
        }

        /// <summary>
        /// Returns the first turn whose state IsPlayResultTurn accepts, or null when the pack holds
        /// no such turn.
        /// </summary>
        public GameTurnNormalData GetPlayResultTurn() {
            return turns.Find(m => IsPlayResultTurn(m));
		}

        /// <summary>
        /// Looks in the same pack for a substitution turn that takes off the player who produced
        /// the result. Returns null when there is no result player or no matching ChangeOut.
        /// </summary>
        public GameTurnNormalData GetResultPlayerOutTurn() {
            GameDetailPlayer resultPlayer = GetPlayResultPlayer();
            if (resultPlayer == null) { return null; }

			var playerOutTurn = turns.Find(m => {
				return m.GetTurnType() == GameTurnMinimumData.TurnType.Substitute && 
                    m.GetTurnState() == GameTurnMinimumData.TurnState.ChangeOut &&
                    m.ContainActionPlayer(resultPlayer.player.id);
            });
            return playerOutTurn;
        }

        /// <summary>
        /// Picks the role in the result turn that produced the outcome. DribbleSuccess and Goal
        /// give the attacker, PassSuccess gives the receiver (SubOffensePlayer), and fouls, cards
        /// and every failure give the defender.
        /// </summary>
        public GameActionPlayerData.Role GetPlayResultRole() {
            // Needs an existing result turn; GetPlayResultPlayer checks for null before calling
            // this.
            GameTurnNormalData turn = GetPlayResultTurn();
            GameActionPlayerData.Role role = GameActionPlayerData.Role.OffensePlayer; // 初期化

            // These cases are the same ten states IsPlayResultTurn accepts, so for a turn from
            // GetPlayResultTurn the OffensePlayer default is never what decides the result. Keep
            // both lists in step when adding states.
            switch (turn.GetTurnState()) {
                case GameTurnMinimumData.TurnState.DribbleSuccess: // ドリブル成功
                    role = GameActionPlayerData.Role.OffensePlayer;
                    break;
                case GameTurnMinimumData.TurnState.PassSuccess: // パス成功
                    role = GameActionPlayerData.Role.SubOffensePlayer;
                    break;
                case GameTurnMinimumData.TurnState.Goal: // 得点
                    role = GameActionPlayerData.Role.OffensePlayer;
                    break;
                case GameTurnMinimumData.TurnState.Foul: // ファウル
                case GameTurnMinimumData.TurnState.RedCard: // レッドカード
                case GameTurnMinimumData.TurnState.YellowCard1: // 警告
                case GameTurnMinimumData.TurnState.YellowCard2: // 警告
                case GameTurnMinimumData.TurnState.PassFailure: // パス失敗
                case GameTurnMinimumData.TurnState.DribbleFailure: // ドリブル失敗
                case GameTurnMinimumData.TurnState.ShotFailure: // シュート失敗
                    role = GameActionPlayerData.Role.DefensePlayer;
                    break;
            }

            return role;
        }

        /// <summary>
        /// Reads the chosen role from the result turn itself, not from the action turn. For
        /// example, a PassFailure result returns the DefensePlayer entry of the result turn.
        /// </summary>
        public GameDetailPlayer GetPlayResultPlayer() {
            GameTurnNormalData turn = GetPlayResultTurn();
            if (turn == null) { return null; }
            GameActionPlayerData.Role role = GetPlayResultRole();

            GameActionPlayerData actionPlayerData = turn.GetActionPlayerByRole(role); // 動作結果を起こした選手の行動結果情報

            return GetPlayer(actionPlayerData);
        }

        public bool IsPlayResultTurn(GameTurnMinimumData turn) {
            switch (turn.GetTurnState()) {
                case GameTurnMinimumData.TurnState.Foul: // ファウル
                case GameTurnMinimumData.TurnState.RedCard: // レッドカード
                case GameTurnMinimumData.TurnState.YellowCard1: // 警告
                case GameTurnMinimumData.TurnState.YellowCard2: // 警告
                case GameTurnMinimumData.TurnState.PassSuccess: // パス成功
                case GameTurnMinimumData.TurnState.PassFailure: // パス失敗
                case GameTurnMinimumData.TurnState.DribbleSuccess: // ドリブル成功
                case GameTurnMinimumData.TurnState.DribbleFailure: // ドリブル失敗
                case GameTurnMinimumData.TurnState.Goal: // 得点
                case GameTurnMinimumData.TurnState.ShotFailure: // シュート失敗
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Offense and defense players are read from the action turn, not from the result turn.
        /// </summary>
        public GameDetailPlayer GetOffensePlayer() {
            return GetPlayer(GetActionPlayerByRole(GameActionPlayerData.Role.OffensePlayer));
        }

        GameTeamData GetOffenseTeam() {
            GameDetailPlayer player = GetOffensePlayer();
            if (player == null) { return null; } // 攻撃側の選手の取得に失敗
            return GetOwnTeam(player);
        }

        public GameDetailPlayer GetDefensePlayer() {
            return GetPlayer(GetActionPlayerByRole(GameActionPlayerData.Role.DefensePlayer));
        }

        GameActionPlayerData GetActionPlayerByRole(GameActionPlayerData.Role role) {
            GameTurnNormalData turn = GetActionTurn();
            return turn.GetActionPlayerByRole(role);
        }

        GameTeamData GetDefenseTeam() {
            GameDetailPlayer player = GetDefensePlayer();
            if (player == null) { return null; } // 守備側の選手の取得に失敗
            return GetOwnTeam(player);
        }

        /// <summary>
        /// Linear search using List.Contains, so matching follows GamePlayerData's equality.
        /// Returns null when no team holds the player.
        /// </summary>
        GameTeamData GetOwnTeam(GameDetailPlayer player) {
            for (int i = 0; i < teams.Count; i++) {
                GameTeamData team = teams[i];
                if (team.gamePlayers.Contains(player.player)) {
                    return team;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first team that is not the player's own. With two teams this is the other
        /// side; if the player is in no team, the first team is returned.
        /// </summary>
        GameTeamData GetOpponentTeam(GameDetailPlayer player) {
			var playerOwnTeam = GetOwnTeam(player);
            return teams.Find(p => p != playerOwnTeam);
        }

        /// <summary>
        /// The pass receiver; GetPlayResultRole also maps PassSuccess to this role.
        /// </summary>
        public GameDetailPlayer GetSubOffensePlayer() {
            GameActionPlayerData subOffenseActionPlayer = GetActionTurn().GetActionPlayerByRole(GameActionPlayerData.Role.SubOffensePlayer);
            return GetPlayer(subOffenseActionPlayer);
        }

        /// <summary>
        /// First turn of type Action in the pack. For packs built by CreateTurnPack, this is the
        /// opening turn.
        /// </summary>
        public GameTurnNormalData GetActionTurn() {
			return turns.Find(m => m.GetTurnType() == GameTurnMinimumData.TurnType.Action);
        }

        /// <summary>
        /// Appends to the inherited list in a fixed order: defender, then receiver, then attacker.
        /// Each lookup gets every player of both teams, because an effect's invoking player is
        /// searched among all of them.
        /// </summary>
        public override void SetUpAffectedEffectList() {
            List<GamePlayerData> allPlayers = teams.SelectMany(t => t.gamePlayers).ToList();
            Play offensePlay = GetOffensePlay();
            Play defensePlay = GetDefensePlay();
            GameDetailPlayer defendingPlayer = null;

            if (defensePlay != null) {
                defendingPlayer = defensePlay.player;
                List<GameDetailInvokeEffect> defendingEffects = GameDetailLogic.GetAffectedEffects(defendingPlayer, allPlayers);
                if (defendingEffects != null && defendingEffects.Count > 0) {
                    _affectedEffectList.AddRange(defendingEffects);
                }
            }

            // SubOffensePlayerDefendingにも効果が誘発していることにする
            GameDetailPlayer subOffensePlayer = GetSubOffensePlayer(); // パスを受ける選手
            if (subOffensePlayer != null) {
                List<GameDetailInvokeEffect> subOffenediveEffects = GameDetailLogic.GetAffectedEffects(subOffensePlayer, allPlayers);
                if (subOffenediveEffects != null && subOffenediveEffects.Count > 0) {
                    _affectedEffectList.AddRange(subOffenediveEffects);
                }
            }

            //  OffensePlayerDefendingには、効果が誘発しているという処理だ
            List<GameDetailInvokeEffect> offendingEffects = GameDetailLogic.GetAffectedEffects(offensePlay.player, allPlayers);
            if (offendingEffects != null && offendingEffects.Count > 0) {
                _affectedEffectList.AddRange(offendingEffects);
            }
        }

        /// <summary>
        /// True when the attacker's team is the one now on the left. ParseTurns swaps leftTeamId at
        /// half time, so the same team gives opposite answers in the two halves.
        /// </summary>
        public bool IsOffenseOwnSideLeft() {
            GameDetailPlayer offensePlayer = GetOffensePlayer();
            return offensePlayer.teamId == leftTeamId;
        }

        /// <summary>
        /// One player's part in the action: who acted, what kind of play it was, and which of that
        /// player's items the turn's skill ids resolved to.
        /// </summary>
        public class Play {
            public GameDetailPlayer player;
			public PlayType playType;
			public List<UserGameItemLargeData> normalSkillGameItems = new List<UserGameItemLargeData>();
			public List<UserGameItemLargeData> activeSkillGameItems = new List<UserGameItemLargeData>();

            public enum PlayType {
                None,
                Dribble, //  ドリブル
                Pass, //  パス
                PassFk, //  パス（フリーキック中）
                Shot, //  シュート
                ShotFk, //  シュート（フリーキック中）
                ShotPk, //  ペナルティキック
                Defense, //  ディフェンス
            }

            /// <summary>
            /// Each skill id is looked up twice, once as a normal skill and once as an active
            /// skill. One id can therefore land in both lists, and an id matching neither is
            /// dropped. Example: ids [5, 9], where 5 is item A's normal skill and 9 matches
            /// nothing, give normalSkillGameItems [A] and an empty active list.
            /// </summary>
            public Play(GameDetailPlayer player, PlayType playType, List<int> skillIds) {
                this.player = player;
                this.playType = playType;

                foreach (int skillId in skillIds) {
                    UserGameItemLargeData gameItemNormal = player.player.GetUserGameItemByNormalSkillId(skillId);
                    if (gameItemNormal != null) {
                        normalSkillGameItems.Add(gameItemNormal);
                    }

                    UserGameItemLargeData gameItemActive = player.player.GetUserGameItemByActiveSkillId(skillId);
                    if (gameItemActive != null) {
                        activeSkillGameItems.Add(gameItemActive);
                    }
                }
            }
        }
    }
}
