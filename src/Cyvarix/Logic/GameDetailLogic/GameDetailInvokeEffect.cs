/*
 * Records one skill effect that influenced a player, built from either an item skill or an awoken
 * skill. Each of the two factory methods fills only the fields of its kind and leaves the others
 * null or zero. The setters are private, so the values are fixed once created. isAccumulate reads
 * the accumulate flag from whichever target record matches the kind.
 */
using Cyvarix.Models.Data;

namespace Cyvarix.Logic.GameDetailLogic {
    public class GameDetailInvokeEffect {
        public EffectKind kind { get; private set; }

        // ゲーム進行に当たり影響を与えた効果
        // target
        public GamePlayerData targetPlayer { get; private set; }

        // server
        public GamePlayerData invokePlayer { get; private set; }

        // skill
        public SkillData skillData { get; private set; } // スキル

        /// <summary>
        /// Null when the invoker has no item carrying this skill, and always null for awoken
        /// skills.
        /// </summary>
        public int? skillLevel { get; private set; } // スキルレベル

        public SkillTargetData skillTarget { get; private set; } // スキル効果対象

        /// <summary>
        /// Always 0 for awoken skills; isSkillChain treats any positive count as a chain.
        /// </summary>
        public int skillChainCount { get; private set; } // スキルチェイン回数

        public bool isSkillChain {
            get { return skillChainCount > 0; }
        }

		//awoken_skill
		public PlayerEquippedAwokenSkillMinimumData awSkill { get; private set; }

        public AwokenSkillTargetData awSkillTarget { get; private set; }

        /// <summary>
        /// Reads skillTarget or awSkillTarget according to kind; each factory sets the target that
        /// matches its kind.
        /// </summary>
        public bool isAccumulate {
            get {
                switch (kind) {
                    case EffectKind.GameItemSkill:
                        return skillTarget.isAccumulate;
                    case EffectKind.AwokenSkill:
                        return awSkillTarget.isAccumulate;
                    default:
                        return false;
                }
            }
        }

        public enum EffectKind {
            GameItemSkill, //  ゲームアイテム由来のスキル
            AwokenSkill, //  覚醒スキル
        }

        /// <summary>
        /// Private, so instances come only from the two factories, which keep kind consistent with
        /// the filled fields.
        /// </summary>
        private GameDetailInvokeEffect(EffectKind kind,
            GamePlayerData targetPlayer,
            GamePlayerData invokePlayer,
            SkillData skill,
            int? skillLevel,
            SkillTargetData skillTarget,
            int skillChainCount,
            PlayerEquippedAwokenSkillMinimumData awSkill,
            AwokenSkillTargetData awSkillTarget) {
            this.kind = kind;
            this.targetPlayer = targetPlayer;
            this.invokePlayer = invokePlayer;
            this.skillData = skill;
            this.skillLevel = skillLevel;
            this.skillTarget = skillTarget;
            this.skillChainCount = skillChainCount;
            this.awSkill = awSkill;
            this.awSkillTarget = awSkillTarget;
        }

        public static GameDetailInvokeEffect GenerateAsSkill(GamePlayerData targetPlayer,
        GamePlayerData invokePlayer,
        SkillData skill,
        int? skillLevel,
        SkillTargetData skillTarget,
        int skillChainCount) {
            return new GameDetailInvokeEffect(EffectKind.GameItemSkill, targetPlayer, invokePlayer, skill, skillLevel, skillTarget, skillChainCount, null, null);
        }

        /// <summary>
        /// Skill, level and skill target stay null, and the chain count is 0.
        /// </summary>
        public static GameDetailInvokeEffect GenerateAsAwokenSkill(GamePlayerData targetPlayer,
GamePlayerData invokePlayer, PlayerEquippedAwokenSkillMinimumData awSkill, AwokenSkillTargetData awSkillTarget) {
            return new GameDetailInvokeEffect(EffectKind.AwokenSkill, targetPlayer, invokePlayer, null, null, null, 0, awSkill, awSkillTarget);
        }
    }
}
