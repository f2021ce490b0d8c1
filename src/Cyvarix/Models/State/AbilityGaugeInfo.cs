namespace Cyvarix.Models.State
{
	/// <summary>
	/// How far one ability's gauge has been raised during a practice round.
	/// </summary>
	public class AbilityGaugeInfo
	{
		public int abilityGauge;

		public void AddAbilityGauge(int value)
		{
			abilityGauge += value;
		}
	}
}
