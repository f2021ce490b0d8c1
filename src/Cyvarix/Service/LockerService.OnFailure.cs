/*
 * Failure callback types for the locker calls: avatar item equip, game item equip and recovery
 * item consume.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureLockerServiceAvatarItemEquip(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureLockerServiceGameItemEquip(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureLockerServiceRecoveryItemConsume(Cyvarix.Models.Data.Metadata metadata);
}
