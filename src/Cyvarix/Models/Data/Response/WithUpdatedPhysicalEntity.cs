/*
 * Base pairing a current physical value with its update time.
 */
using System;

namespace  Cyvarix.Models.Data.Response
{
	public interface WithUpdatedPhysicalEntity 
	{

		int currentPhysical { get; set; }
		DateTime physicalUpdatedAt { get; set; }
		
	}
}
