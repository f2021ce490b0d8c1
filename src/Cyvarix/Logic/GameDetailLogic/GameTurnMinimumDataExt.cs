/*
 * Classifies a turn's state into three groups. The defense gets the ball after a failed pass,
 * dribble or shot. The offense keeps playing after a successful pass or dribble. Fouls include the
 * foul state and the red and both yellow card states. Any other state returns false from all three
 * methods.
 */
using Cyvarix.Models.Data;

namespace Cyvarix.Logic.GameDetailLogic
{
	public static class GameTurnMinimumDataExt
	{
		public static bool IsDefenseGetBall(this GameTurnMinimumData self)
		{
			var current = self.GetTurnState ();
			switch(current)
			{
			case GameTurnMinimumData.TurnState.PassFailure:
			case GameTurnMinimumData.TurnState.DribbleFailure:
			case GameTurnMinimumData.TurnState.ShotFailure:
				return true;
			}
			return false;
		}

		public static bool IsOffensePlayContinue(this GameTurnMinimumData self)
		{
			var current = self.GetTurnState ();
			switch(current)
			{
			case GameTurnMinimumData.TurnState.PassSuccess:
			case GameTurnMinimumData.TurnState.DribbleSuccess:
				return true;
			}
			return false;
		}

		public static bool IsFoulPlay(this GameTurnMinimumData self)
		{
			var current = self.GetTurnState ();
			switch(current)
			{
			case GameTurnMinimumData.TurnState.Foul:
			case GameTurnMinimumData.TurnState.RedCard:
			case GameTurnMinimumData.TurnState.YellowCard1:
			case GameTurnMinimumData.TurnState.YellowCard2:
				return true;
			}
			return false;
		}
	}
}
