/*
 * Failure callbacks for listing serial campaigns and for using a serial.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureCampaignServiceSerialCampaignListInfo(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCampaignServiceSerialCampaignUseSerial(Cyvarix.Models.Data.Metadata metadata);
}
