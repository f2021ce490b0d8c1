/*
 * Practice start result: current physical value, its update time and coin.
 */
using System;

namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeStartResponseEntity 
	{
	
		int currentPhysical { get; set; }
		
		DateTime physicalUpdatedAt { get; set; }
		
		int coin { get; set; }
		
	}
}
