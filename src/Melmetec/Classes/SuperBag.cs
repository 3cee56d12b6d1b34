/*
 * Holds an ordered list of PropertyBagHelper entries tagged with a free-form type string, and
 * answers lookup questions over them by linear scans. The array is never resized in place: each
 * Add or Remove builds a new array and copies into it, and prLength is updated alongside. Most
 * queries pick a field comparison with a testType string; a testType matching no case finds
 * nothing, so Contains returns false, Rank returns -1 and Count returns 0.
 */
using System;
using System.Collections;
using BeyondTVLibrary;

namespace Melmetec.Classes {
	#region Property Bag Collection of Helpers
	public class SuperBag {
		/// <summary>
		/// Kept equal to prBags.Length by every constructor, Add and Remove; the indexer uses it as
		/// its bound.
		/// </summary>
		private int                    prLength = 0;
		private string                 prType   = "";
		private PropertyBagHelper[]    prBags   = new PropertyBagHelper[0];
		
		public SuperBag() {
			
		}
		
		public SuperBag(string myType) {
			prType = myType;
		}
		
		public SuperBag(string myType, int myLength) {
			prLength = myLength;
			prType   = myType;
			prBags   = new PropertyBagHelper[myLength];
		}
		
		public SuperBag(string myType, PropertyBagHelper[] myBags) {
			prLength = myBags.Length;
			prType   = myType;
			prBags   = myBags;
		}
		
		public SuperBag(string myType, PVSPropertyBag[] myBags) {
			int         i    = 0;
			prLength         = myBags.Length;
			prType           = myType;
			PropertyBagHelper[] sBags = new PropertyBagHelper[prLength];
			
			foreach(PVSPropertyBag thisBag in myBags) {
				// Each raw bag is wrapped in its own helper, keeping the source order.
				sBags[i] = new PropertyBagHelper(thisBag, 0);
				i++;
			}
			
			prBags   = sBags;
		}
		
		public SuperBag(string myType, ArrayList myArray) {
			prLength  = myArray.Count;
			prType    = myType;
			PropertyBagHelper[] Bags = new PropertyBagHelper[prLength];
			int i     = 0;
			// The foreach casts each element, so an ArrayList item that is not a PropertyBagHelper
			// raises InvalidCastException.
			foreach(PropertyBagHelper thisBag in myArray) {
				Bags[i] = thisBag;
				i++;
			}
			prBags    = Bags;
		}
		
		public string Type {
			get { return prType; }
			set { prType = value; }
		}
		
		public int Length {
			get { return prLength; }
		}
		
		public PropertyBagHelper this[int Index] {
			get {
				// Out-of-range reads return null instead of throwing.
				if(Index > -1 && Index < prLength) {
					return prBags[Index];
				} else {
					return null;
				}
			}
			set {
				// Writes at or past prLength are silently ignored, so the setter cannot grow the
				// bag; use Add for that.
				if(Index < prLength) {
					prBags[Index] = value;
				}
			}
		}
		
		/// <summary>
		/// Enumerates the backing array, which lets other code and Add(SuperBag) use foreach over a
		/// SuperBag.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return prBags.GetEnumerator();
		}
		
		public void Add(ClassSearch mySearch) {
			Add(mySearch.ToBagHelper());
		}
		
		/// <summary>
		/// Copies every existing entry into an array one slot longer, so n Adds copy O(n²) items.
		/// With 3 entries, a 4-slot array is filled at 0..2 and the loop leaves i at 3 for the new
		/// helper.
		/// </summary>
		public void Add(PropertyBagHelper newHelper) {
			int i = 0;
			prLength++;
			PropertyBagHelper[] tBags = new PropertyBagHelper[prLength];
			foreach(PropertyBagHelper h in prBags) {
				tBags[i] = h;
				i++;
			}
			tBags[i] = newHelper;
			prBags = tBags;
		}
		
		public void Add(SuperBag mySuperBag) {
			int i = 0;
			// The length grows first so the new array can hold this bag's entries followed by the
			// other bag's entries.
			prLength += mySuperBag.Length;
			PropertyBagHelper[] tBags = new PropertyBagHelper[prLength];
			foreach(PropertyBagHelper h in prBags) {
				tBags[i] = h;
				i++;
			}
			foreach(PropertyBagHelper h in mySuperBag) {
				tBags[i] = h;
				i++;
			}
			prBags = tBags;
		}
		
		/// <summary>
		/// After the skipped entry, later entries land one slot lower. Index is then set to -1 so
		/// they can no longer match it. Removing 1 from [A,B,C]: A goes to 0, B is skipped, and C
		/// goes to slot 1; without the reset C would match Index 1 and be dropped too.
		/// </summary>
		public void Remove(int Index) {
			if(Index < prLength && Index >= 0) {
				int i = 0;
				prLength--;
				PropertyBagHelper[] tBags = new PropertyBagHelper[prLength];
				foreach(PropertyBagHelper h in prBags) {
					if(i != Index) {
						tBags[i] = h;
						i++;
					} else {
						Index = -1;
					}
				}
				prBags = tBags;
			}
		}
		
		public bool Contains(PropertyBagHelper testHelper, string testType) {
			// A test helper with no EPGID never matches, whatever the testType.
			if(testHelper["EPGID"] == "") {
				return false;
			}
			
			foreach(PropertyBagHelper h in prBags) {
				// Entries with none of the three identifiers are skipped.
				if(h["EPGID"] != "" || h["GenericID"] != "" || h["SeriesKey"] != "") {
					switch(testType) {
						// Text comparisons are case-insensitive through ToLower. The "+" variants
						// also require an exact Type value on the stored entry.
						case "EPGID"   : if(h["EPGID"]          .ToLower() == testHelper["EPGID"]          .ToLower()) { return true; } break;
						case "EPGID+"  : if(h["EPGID"].ToLower() == testHelper["EPGID"].ToLower() && h["Type"] == "episode =") { return true; } break;
						// The stored GenericID is compared with a value that Utils.genericSerie
						// derives from the test helper's EPGID.
						case "GenericID": if(h["GenericID"]     .ToLower() == Utils.genericSerie(testHelper["EPGID"]).ToLower()) { return true; } break;
						case "GenericID+": if(h["GenericID"].ToLower() == Utils.genericSerie(testHelper["EPGID"]).ToLower() && h["Type"] == "serie =") { return true; } break;
						case "Channel" : if(h["Channel"]        ==           testHelper["Channel"])        { return true; } break;
						case "SeriesID": if(h["SeriesID"]       .ToLower() == testHelper["SeriesID"]       .ToLower()) { return true; } break;
						case "SeriesKey" : if(h["SeriesKey"]    .ToLower() == testHelper["SeriesKey"]    .ToLower()) { return true; } break;
						case "UniqueChannelID" : if(h["UniqueChannelID"]== testHelper["UniqueChannelID"]){ return true; } break;
						case "FULL"    : if(h["EPGID"].ToLower() == testHelper["EPGID"].ToLower() &&
							h["Start"] == testHelper["Start"] &&
							h["UniqueChannelID"].ToLower() == testHelper["UniqueChannelID"].ToLower())  { return true; }
						break;
						// PART needs the same EPGID but both a different start and a different
						// channel; differing in only one of them is not a match.
						case "PART"    : if(h["EPGID"].ToLower() == testHelper["EPGID"].ToLower() && 
							h["Start"] != testHelper["Start"] &&
							h["UniqueChannelID"].ToLower() != testHelper["UniqueChannelID"].ToLower())  { return true; }
						break;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns the Duration of the first entry whose EPGID maps to genericID, or "" if none
		/// does.
		/// </summary>
		public string DurationFromID(string genericID) {
			foreach(PropertyBagHelper h in prBags) {
				if(genericID == Utils.genericSerie(h["EPGID"])) {
					return h["Duration"];
				}
			}
			return "";
		}
		
		public string Frequency(string testItem) {
			bool isRecent = false;
			if(prType == "Recent") {
				isRecent = true;
			}
            
			foreach(PropertyBagHelper h in prBags) {
				if(h["EPGID"] != "") {
					// A match is either equal EPGIDs, ignoring case, or one ID starting "sh" and
					// the other "ep" with the rest equal. For example, "SH123" and "ep123" match
					// because both remainders are "123". The prefix branch needs both strings to
					// have at least two characters, or Substring throws.
					if(h["EPGID"].ToLower() == testItem.ToLower() ||
					   (h["EPGID"].Substring(0, 2).ToLower() == "sh" && testItem.Substring(0, 2).ToLower() == "ep" ||
					   h["EPGID"].Substring(0, 2).ToLower() == "ep" && testItem.Substring(0, 2).ToLower() == "sh"
					   ) && h["EPGID"].Remove(0, 2).ToLower() == testItem.Remove(0, 2).ToLower()) {
						// In a "Recent" bag any match reports "RECENT". Otherwise the matched
						// entry's EPGRepeat is returned, and "NEVER" is returned when nothing
						// matches.
						if(isRecent) {
							return "RECENT";
						} else {
							return h["EPGRepeat"];
						}
					}
				}
			}
			return "NEVER";
		}
		
		/// <summary>
		/// True only when no entry carries that exact, case-sensitive channel ID.
		/// </summary>
		public bool IsHidden(string testChannel) {
			foreach(PropertyBagHelper h in prBags) {
				if(h["UniqueChannelID"] == testChannel) {
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Returns the zero-based position of the first match, or -1. CurrentChannel and UserLineup
		/// compare stored fields with differently named test fields. Unlike Contains, FULL here
		/// compares the channel case-sensitively.
		/// </summary>
		public int Rank(PropertyBagHelper testHelper, string testType) {
			int i = 0;
			foreach(PropertyBagHelper h in prBags) {
				switch(testType) {
					case "CurrentChannel" : if(h["UniqueChannelID"] == testHelper["CurrentChannel"])                           { return i; } break;
					case "EpisodeTitle"   : if(h["EpisodeTitle"].ToLower().Trim() == testHelper["EpisodeTitle"].ToLower().Trim()) { return i; } break;
					case "GenericID"      : if(h["GenericID"].ToLower() == Utils.genericSerie(testHelper["EPGID"]).ToLower())     { return i; } break;
					case "SeriesID"       : if(h["SeriesID"].ToLower() == testHelper["SeriesID"].ToLower())                      { return i; } break;
					case "SeriesKey"      : if(h["SeriesKey"].ToLower() == testHelper["SeriesKey"].ToLower())                    { return i; } break;
					case "UniqueChannelID": if(h["UniqueChannelID"] == testHelper["UniqueChannelID"])                           { return i; } break;
					case "UserLineup"     : if(h["Guid"] == testHelper["UserLineup"])                                           { return i; } break;
					case "VideoDeviceFriendlyName": if(h["VideoDeviceFriendlyName"] == testHelper["VideoDeviceFriendlyName"]) { return i; } break;
					case "VideoDeviceFriendlyName+": if(h["VideoDeviceFriendlyName"] == testHelper["VideoDeviceFriendlyName"] && h["CrossbarInputFriendlyName"] == testHelper["CrossbarInputFriendlyName"]) { return i; } break;
					case "FULL"           : if(h["EPGID"].ToLower() == testHelper["EPGID"].ToLower() &&
						h["Start"] == testHelper["Start"] &&
						h["UniqueChannelID"] == testHelper["UniqueChannelID"])                                          { return i; }
					break;
                    
				}
				// The position advances for every entry, matched or not, so the returned rank is a
				// valid index into this bag.
				i++;
			}
			return -1;
		}
		
		public int Rank(string testItem, string testType) {
			int i = 0;
			foreach(PropertyBagHelper h in prBags) {
				switch(testType) {
					case "EpisodeTitle" : if(h["EpisodeTitle"].ToLower().Trim() == testItem.ToLower().Trim()) { return i; } break;
					case "Guid"         : if(h["Guid"] == testItem)                                           { return i; } break;
					case "SeriesID"     : if(h["SeriesID"].ToLower() == testItem.ToLower())                   { return i; } break;
					case "Search"       : if(h["Search"].ToLower() == testItem.ToLower())                     { return i; } break;
					case "SeriesKey"    : if(h["SeriesKey"].ToLower() == testItem.ToLower())                  { return i; } break;
					case "UniqueChannelID": if(h["UniqueChannelID"] == testItem)                              { return i; } break;
                    
				}
				i++;
			}
			return -1;
		}
		
		/// <summary>
		/// Returns the DisplayTitle of the first entry that Utils.InBetween pairs with confHelper,
		/// or "" if none.
		/// </summary>
		public string ShowInConflict(PropertyBagHelper confHelper) {
			foreach(PropertyBagHelper h in prBags) {
				if(Utils.InBetween(confHelper, h)) {
					return h["DisplayTitle"];
				}
			}
			return "";
		}
		
		/// <summary>
		/// Counts matching entries instead of stopping at the first one. It returns 0 at once for a
		/// test helper without an EPGID.
		/// </summary>
		public int Count(PropertyBagHelper testHelper, string testType) {
			int i = 0;
			if(testHelper["EPGID"] == "") {
				return 0;
			}
			foreach(PropertyBagHelper h in prBags) {
				if(h["EPGID"] != "") {
					switch(testType) {
						case "EPGID"   : if(h["EPGID"].ToLower() == testHelper["EPGID"].ToLower())  { i++; } break;
						// FULL counts other airings of the same EPGID on the same channel at a
						// different start, leaving out entries whose Color is "Red".
						case "FULL"    : if(h["EPGID"].ToLower() == testHelper["EPGID"].ToLower() &&
							h["Color"] != "Red" &&
							h["Start"] != testHelper["Start"] &&
							h["UniqueChannelID"].ToLower() == testHelper["UniqueChannelID"].ToLower())  { i++; }
						break;
						case "FULL2"    : if(h["EPGID"].ToLower() == testHelper["EPGID"].ToLower()) {
							// Start is parsed as an Int64 file time, so a non-numeric value
							// throws. Airings exactly 7 days before or after are excluded. For a
							// test start T, an entry at T+1 day counts, one at T+7 days does not,
							// and one at T itself counts.
							if(DateTime.FromFileTime(Convert.ToInt64(h["Start"])) != DateTime.FromFileTime(Convert.ToInt64(testHelper["Start"])).AddDays(7) &&
							   DateTime.FromFileTime(Convert.ToInt64(h["Start"])) != DateTime.FromFileTime(Convert.ToInt64(testHelper["Start"])).AddDays(-7) &&
							   h["UniqueChannelID"].ToLower() == testHelper["UniqueChannelID"].ToLower()) {
								i++;
							}
						}
						break;
					}
				}
			}
			return i;
		}
	}
	#endregion
}
