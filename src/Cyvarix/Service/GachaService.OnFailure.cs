/*
 * Failure callbacks for the gacha draw and odds calls.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureGachaServiceDraw(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGachaServiceOdds(Cyvarix.Models.Data.Metadata metadata);
}
