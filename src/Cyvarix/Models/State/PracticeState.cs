using System.Collections.Generic;
using Cyvarix.Const;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.State
{
	/// <summary>
	/// The running practice round: the board, what the squares gave so far and where to resume.
	/// PracticeService saves it to the "practiceState" file.
	/// </summary>
	public class PracticeState
	{
		/// <summary>
		/// The part of the round to go back to when it is resumed.
		/// </summary>
		public enum ResumePhase
		{
			Board,
			MiniGame,
		}

		public string practiceToken;
		public ResumePhase resumePhase;
		public List<SquareData> squares = new List<SquareData>();
		public Dictionary<AbilityType, AbilityGaugeInfo> abilityGaugeInfos = new Dictionary<AbilityType, AbilityGaugeInfo>();
		public PairTrainingPlayerData pairTrainingPlayer;
		public TeamBandLargeData teamBand;
		public int facilityExperiencePoint;
		public int gotChip;
		public int gotCoin;
		public int remainDiceCount;
		public List<int> itemIds = new List<int>();

		public PracticeState()
		{
			foreach (AbilityType abilityType in System.Enum.GetValues(typeof(AbilityType)))
			{
				abilityGaugeInfos[abilityType] = new AbilityGaugeInfo();
			}
		}

		/// <summary>
		/// The extra gauge the pair training partner adds to baseValue: its percent of it, 0 without a
		/// partner.
		/// </summary>
		public int GetPairTrainingBonus(int baseValue)
		{
			return pairTrainingPlayer == null ? 0 : baseValue * pairTrainingPlayer.abilityGaugePercent / 100;
		}

		/// <summary>
		/// The extra gauge the team band adds to baseValue: its percent of it, 0 without a band.
		/// </summary>
		public int GetTeamBandBonus(int baseValue)
		{
			return teamBand == null ? 0 : baseValue * teamBand.abilityGaugePercent / 100;
		}

		/// <summary>
		/// Puts squareData at squareIndex of the board, as when a square turns over.
		/// </summary>
		public void ChangeSquareData(int squareIndex, SquareData squareData)
		{
			squares[squareIndex] = squareData;
		}
	}
}
