/*
 * Failure callback type for the awoken skill edit call.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureAwokenSkillServiceEdit(Cyvarix.Models.Data.Metadata meta);
}
