/*
 * Failure callback types for the market calls: agreement, gold information, and the app store and
 * Google Play purchases. Each one receives the call's metadata.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureMarketServiceAgreement(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureMarketServiceGoldInformation(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureMarketServicePurchaseAppstore(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureMarketServicePurchaseGoogleplay(Cyvarix.Models.Data.Metadata metadata);
}
