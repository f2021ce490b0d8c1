/*
 * Describes one page of a paged result with six integers read from JSON: the next, previous,
 * current, first and last page numbers and the total entry count.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class PagerDataGenerated : AbstractEntity , PagerDataEntity
	{
		/// <summary>
		/// A key missing from the JSON leaves its field at 0, so a nextPage or previousPage of 0
		/// may mean either a sent 0 or an absent key.
		/// </summary>
		int _nextPage;
		
		int _previousPage;
		
		int _totalEntries;
		
		int _currentPage;
		
		int _firstPage;
		
		int _lastPage;
		
		[JsonProperty("next_page")]
		virtual public int nextPage {
			get {
				return _nextPage;
			}
			set {
				_nextPage = value;
			}
		}
		
		[JsonProperty("previous_page")]
		virtual public int previousPage {
			get {
				return _previousPage;
			}
			set {
				_previousPage = value;
			}
		}
		
		[JsonProperty("total_entries")]
		virtual public int totalEntries {
			get {
				return _totalEntries;
			}
			set {
				_totalEntries = value;
			}
		}
		
		[JsonProperty("current_page")]
		virtual public int currentPage {
			get {
				return _currentPage;
			}
			set {
				_currentPage = value;
			}
		}
		
		[JsonProperty("first_page")]
		virtual public int firstPage {
			get {
				return _firstPage;
			}
			set {
				_firstPage = value;
			}
		}
		
		[JsonProperty("last_page")]
		virtual public int lastPage {
			get {
				return _lastPage;
			}
			set {
				_lastPage = value;
			}
		}
	}
}
