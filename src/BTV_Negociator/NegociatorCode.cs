/*
 * Loads scheduler, guide and library data from the recording server through BeyondTVLibrary and
 * fills the form's list views, channel tree and shared bags with it. Fill_AllListViews runs a full
 * refresh in a fixed order. Fill_ListView draws each scheduler bag; ReColor_Dup runs once
 * conflicts are known; recordings are refilled until none is flagged bad; then channels and the
 * library are loaded. The form-level bags (UpcomingBag, RejectedBag, ConflictBag, AllAltBag and
 * others) are shared, so later steps and searches read what earlier fills stored. Each server call
 * goes through a small wrapper that reconnects through connectToLicenseManager on any exception
 * and repeats the call once.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO.Compression;
using BeyondTVLibrary;
using Melmetec.Classes;

namespace BTV_Negociator
{
    public partial class Negociator : System.Windows.Forms.Form
    {
        /// <summary>
        /// The switch picks the target list views by the bag's Type. iConflict rises for every
        /// helper, so it is the helper's position in myBag. Each row stores that index, and
        /// ReColor_Dup later reads it back from Duplicates rows to index UpcomingBag.
        /// </summary>
        private void Fill_ListView(SuperBag myBag)
        {
            int iConflict = -1;
            // rowCol counts only helpers that go into ConflictBag. The heading and blank separator
            // rows do not advance it, so the index on each conflict row follows ConflictBag
            // additions rather than the visual row number.
            int rowCol = -1;
            int iTuner = -1;
            string myReason = "";
            
            // One scheduler connection serves every existing-conflict lookup made during this
            // fill.
            BTVScheduler myScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
            myClear(myBag.Type);

            foreach (PropertyBagHelper confHelper in myBag)
            {
                iConflict++;

                switch (myBag.Type)
                {
                    case "Forced":
                        Utils.lvTextBase(confHelper, iConflict, ForcedListView, cbShowEpisodeNumber.Checked);
                        break;

                    case "Recent":
                        Utils.lvTextBase(confHelper, iConflict, RecentListView, cbShowEpisodeNumber.Checked);
                        break;

                    case "Upcoming":
                        // The tuner number is read for every upcoming helper, even one the tuner
                        // filter hides, because the duplicates list below also labels rows with
                        // it.
                        iTuner = Utils.getTunerNumber(confHelper, 1, TunerBag);

                        // An index of 0 or below (first entry or no selection) shows all tuners;
                        // any other index shows only helpers whose tuner number equals it, so the
                        // box entries must follow tuner numbering.
                        if ((cbTuners.SelectedIndex <= 0) || (cbTuners.SelectedIndex == iTuner))
                        {
                            Utils.lvTextBase(confHelper, iConflict, UpcomingListView, cbShowEpisodeNumber.Checked, tunerName(iTuner));
                        }

                        // Duplicates ignore the tuner filter. A helper is listed when UpcomingBag
                        // holds more than one entry matching it under the "FULL2" comparison.
                        if (UpcomingBag.Count(confHelper, "FULL2") > 1)
                        {
                            Utils.lvTextBase(confHelper, iConflict, DuplicatesListView, cbShowEpisodeNumber.Checked, tunerName(iTuner));
                        }
                        break;

                    case "Recordings":

						//BTV v6b5.1a cannot do 0-minute recordings - so do this
						if ((confHelper["Duration"] == "") && (confHelper["Rules"] == "EPG"))
							fix0MinRecording(confHelper);

						// Tuner 0 stands for a job with no requested device; otherwise the number
						// is 1 plus the device's Rank among TunerBag Guid values.
						if (confHelper["RequestedVideoDeviceGuid"] != "")
						{
							iTuner = 1 + TunerBag.Rank(confHelper["RequestedVideoDeviceGuid"], "Guid");
						}
						else
						{
							iTuner = 0;
						}
						// Jobs with EPG rules show their repeat frequency text, and every other
						// rule shows as manual.
						if (confHelper["Rules"] == "EPG")
						{
							Utils.lviTextRec(confHelper, frequency(confHelper["EPGRepeat"]), RecordingsListView, iConflict, tunerName(iTuner));
						}
						else
						{
							Utils.lviTextRec(confHelper, objText.Manual, RecordingsListView, iConflict, tunerName(iTuner));
						}
						// A job with a ParentGUID raises BadRecording. Fill_AllListViews then runs
						// fixBadRecordings and fills the recordings again.
						if (confHelper["ParentGUID"] != "")
						{
							objState.BadRecording = true;
						}
						break;

                    case "Rejected":
                        // A refill from RejectedBag gets the helpers the last fill coloured; the
                        // lists below are drawn uncoloured, and real conflicts coloured again.
                        confHelper["Color"] = "";
                        // Blocked entries still go through the reason and conflict checks below,
                        // so one helper can appear in several lists.
                        if (confHelper["RejectionEnum"] == "BlockedByUser") 
                        {
                            Utils.lvTextBase(confHelper, iConflict, BlockedListView, cbShowEpisodeNumber.Checked);
                        }

                        // Only rejections that fillReasonText maps to a non-empty text reach the
                        // rejected list. The text is stored on the helper as Reason for the row to
                        // display.
                        myReason = fillReasonText(confHelper["RejectionEnum"]);
                        if (myReason != "")
                        {
                            confHelper["Reason"] = myReason;
                            Utils.lvTextBase(confHelper, iConflict, RejectedListView, cbShowEpisodeNumber.Checked);
                        }

                        // Each real conflict writes one block to ConflictsListView: the rejected
                        // recording, a heading line, the existing jobs it overlaps, and then a
                        // blank line.
                        if (realConflict(confHelper))
                        {
                            rowCol++;
							confHelper["Color"] = "Red";
						    if (confHelper["EPGID"] != "")
						    {
							    // AllAltBag is filled on demand, once per EPGID, so
							    // Fill_Alternatives can later offer other airings. OrangeRed marks
							    // a one-time recording that still has at least one alternative
							    // airing (FULL count not zero); otherwise it stays Red.
							    if (!AllAltBag.Contains(confHelper, "EPGID")) Fill_AllAltBag(confHelper);
							    if ((confHelper["EPGRepeat"] == "ONCE") && (AllAltBag.Count(confHelper, "FULL") != 0))
							    {
								    confHelper["Color"] = "OrangeRed";
							    }
						    }

						    Utils.lvTextBase(confHelper, rowCol, ConflictsListView, cbShowEpisodeNumber.Checked);
						    // ConflictBag receives the same helper objects drawn here; ReColor_Dup
						    // tests upcoming entries against it.
						    ConflictBag.Add(confHelper);
						    // Start is compared as a UTC file time. Any conflict starting before
						    // seven days from now, past starts included, raises EarlyWarning.
						    if (Convert.ToInt64(confHelper["Start"]) < DateTime.Now.AddDays(7).ToFileTimeUtc())
						    {
							    objState.EarlyWarning = true;
						    }
						    Utils.lvText("** " + objText.InConflictWith + " **", "", ConflictsListView);

						    // Overlapping jobs are fetched by the rejected helper's ParentGUID,
						    // which must parse as a Guid because myGetExistingConflicts converts
						    // it before calling.
						    PVSPropertyBag[] objBag = myGetExistingConflicts(confHelper["ParentGUID"], myScheduler);
						    foreach (PVSPropertyBag propertyBag in objBag)
						    {
							    PropertyBagHelper innerConfHelper = new PropertyBagHelper(propertyBag, 1);
							    // Only the returned jobs for which Utils.InBetween holds against
							    // the rejected helper are listed.
							    if (Utils.InBetween(confHelper, innerConfHelper))
							    {
								    if (innerConfHelper["EPGID"] != "") 
								    {
									    if (!AllAltBag.Contains(innerConfHelper, "EPGID")) Fill_AllAltBag(innerConfHelper);
								    }
								    // Each listed job takes the rejected recording's GUID, so
								    // every row of one conflict block in ConflictBag carries the
								    // same GUID.
								    innerConfHelper["GUID"] = confHelper["GUID"];
								    rowCol++;
								    // Blue marks an overlapping job whose EPGID appears more than
								    // once in UpcomingBag.
								    if (UpcomingBag.Count(innerConfHelper, "EPGID") > 1) 
								    {
									    innerConfHelper["Color"] = "Blue";
								    }
								    Utils.lvTextBase(innerConfHelper, rowCol, ConflictsListView, cbShowEpisodeNumber.Checked);
								    ConflictBag.Add(innerConfHelper);
							    }
						    }
						    Utils.lvText("", "", ConflictsListView);
                        }
                        break;
                }
            }
        }
       
        /// <summary>
        /// The order of these fills matters: the Rejected fill reads UpcomingBag to colour
        /// conflicts and adds to ConflictBag, and ReColor_Dup reads ConflictBag, so it must follow
        /// the Rejected fill.
        /// </summary>
        private void Fill_AllListViews()
        {
            AddWait();
            // The keep-alive timer and the wait counter are raised at the start and undone at the
            // end. Nothing here catches exceptions, so a failure in between skips the Stop and
            // DecreaseWait calls.
            keepAliveTimer.Start();
            myLog("Filling/updating all the lists");
            Fill_ListView("Forced");
            Fill_ListView("Recent");
            recentColumnSorter.Order = SortOrder.Ascending;
            // A synthetic click on column 0 makes Utils.sortColumn sort the recent list ascending
            // by its first column.
            ColumnClickEventArgs cle = new ColumnClickEventArgs(0);	// 1st column
            Utils.sortColumn(cle, recentColumnSorter, RecentListView);
            Fill_ListView("Upcoming");
            Fill_ListView("Rejected");
            ReColor_Dup();
            // The loop ends only when a Recordings fill completes with objState.BadRecording
            // false; otherwise fixBadRecordings runs and the fill repeats.
            while (true)
            {
                Fill_ListView("Recordings");
                if (!objState.BadRecording) break;
                fixBadRecordings();
            }
            Fill_ChannelsBag();
            Fill_Library();
            ConflictWarning();
            colResizeAll();
            keepAliveTimer.Stop();
            DecreaseWait();
        }

        /// <summary>
        /// The first entry from Fill_Alternatives is a header, so the bag is sized one less than
        /// the returned list.
        /// </summary>
        private void Fill_AltListView(PropertyBagHelper baseHelper)
        {
            AddWait();
            int iRow = 0;
            AlternativesListView.Items.Clear();
            ArrayList myAlt = Fill_Alternatives(baseHelper);
            AlternativesBag = new SuperBag("Alternatives", myAlt.Count - 1);
            foreach (PropertyBagHelper element in myAlt)
            {
                // The header is written to slot 0 and then overwritten by the first real entry,
                // because iRow advances only past non-header entries. Slot n therefore matches
                // list row n; for example, header, A, B gives a bag of 2 with A at 0 and B at 1.
                AlternativesBag[iRow] = element;
                if (element["Type"] != "Alternatives")
                {
                    // A placeholder carrying NoAlternatives text is drawn as a plain text row but
                    // still takes a bag slot, so row and slot numbers stay aligned.
                    if (element["NoAlternatives"] == "")
                    {
                        Utils.lvTextAlt(element, iRow, AlternativesListView);
                    }
                    else
                    {
                        Utils.lvText("", element["NoAlternatives"], AlternativesListView);
                    }
                    iRow++;
                }
            }
            Utils.colResize(AlternativesListView);
            DecreaseWait();
        }

        /// <summary>
        /// Programmes from Fill_Content go to the browser list for "browser =" or under the last
        /// tree node for "channel =". The returned count is myAlt.Count, which includes the header,
        /// so 4 programmes return 5.
        /// </summary>
        private uint Fill_ChannelContent(ClassSearch mySearch, BTVGuideData guideData)
        {
            AddWait();
            ArrayList myAlt = Fill_Content(mySearch, guideData);
            SuperBag myChannelBag = new SuperBag();
            TreeNode tnNodeBase = new TreeNode();
            TreeNode tnNode = new TreeNode();
            int iRow = 0;

            if (mySearch.Type == "browser =") 
            {
                ChannelBrowserListView.Items.Clear();
                ChannelBrowserListView.ForeColor = BlockedListView.ForeColor;
                lbChannel.Items.Clear();
                myChannelBag = new SuperBag("ChannelBrowser", myAlt.Count - 1);
            }
            else
            {
                // Search results attach under the last node of tvChannel, so the caller must add
                // that node first; with an empty tree the index is -1 and throws.
                tnNodeBase = tvChannel.Nodes[tvChannel.Nodes.Count - 1];
                lbChannelSearch.Items.Clear();
                myChannelBag = new SuperBag("ChannelSearch", myAlt.Count - 1);
            }
            foreach (PropertyBagHelper element in myAlt)
            {
                // The header is skipped because its Type equals the search type; every other entry
                // fills the next bag slot.
                if (element["Type"] != mySearch.Type)
                {
                    myChannelBag[iRow] = element;
                    if (mySearch.Type == "browser =")
                    {
                        Utils.lvTextBase(element, iRow, ChannelBrowserListView, cbShowEpisodeNumber.Checked);
                    }
                    else
                    {
                        // Search types other than "channel =" still fill the bag and
                        // ChannelSearchBag but add no tree nodes.
                        if (mySearch.Type == "channel =")
                        {
                            tnNode = Utils.addTreeNode(element, colAltHidden.Text, false);
                            tnNodeBase.Nodes.Add(tnNode);
                        }
                    }
                    iRow++;
                }
            }
            // Browser results replace ChannelBrowserBag, while each search appends its bag to
            // ChannelSearchBag and keeps earlier searches.
            if (mySearch.Type == "browser =")
            {
                Utils.colResize(ChannelBrowserListView);
                ChannelBrowserBag = myChannelBag;
            }
            else
            {
                ChannelSearchBag.Add(myChannelBag);
            }
            DecreaseWait();
            return (uint) myAlt.Count;
        }
        
        /// <summary>
        /// The library is rebuilt from the server's by-date view, with every entry passed through
        /// Utils.fixMyBag before display. iRow advances for every entry, so bag index and list row
        /// number stay equal.
        /// </summary>
        private void Fill_Library()
        {
            AddWait();
            BTVLibrary bagLibrary = new BTVLibrary(objPara.HostName, objPara.Port);

            //BTV v6b5.1 - order the list by descending date
            LibraryBag = new SuperBag("Library", myFlatViewByDate(bagLibrary));
            
			//BTV v6b5.1 - Fix bad data
            for (int i = 0; i < LibraryBag.Length; i++)
            {
                LibraryBag[i] = Utils.fixMyBag(LibraryBag[i]);
            }

            int iRow = 0;
            LibraryListView.Items.Clear();
            lbLibrary.Items.Clear();
            foreach (PropertyBagHelper element in LibraryBag)
            {
                // Entries with a Start time are drawn as programme rows; entries without one use
                // the library layout.
                if (element["Start"] != "") 
                {
                    Utils.lvTextBase(element, iRow, LibraryListView, cbShowEpisodeNumber.Checked, "", true);
                }
                else
                {
                    Utils.lvTextLib(element, iRow, LibraryListView);
                }
                iRow++;
            }
            Utils.colResize(LibraryListView);
            DecreaseWait();
        }

		/// <summary>
		/// Every duplicate row first takes the blocked list's colour, and then rows whose upcoming
		/// recording is also in ConflictBag turn red.
		/// </summary>
		private void ReColor_Dup()
		{
			DuplicatesListView.ForeColor = BlockedListView.ForeColor;
			int i = -1;
			int j = 0;

			foreach (ListViewItem lvi in DuplicatesListView.Items)
			{
				// The second-to-last subitem holds the UpcomingBag index that Fill_ListView passed
				// as iConflict, and it must parse as an integer.
				i = lvi.SubItems.Count - 2;
				if (ConflictBag.Contains(UpcomingBag[Convert.ToInt32(lvi.SubItems[i].Text)], "FULL")) 
				{
					DuplicatesListView.Items[j].ForeColor = System.Drawing.Color.Red;
				}
				// j counts rows in step with the foreach, so Items[j] is the row just tested.
				j++;
			}
		}
		
		/// <summary>
		/// The result is a header with the search type, followed by the programmes that pass every
		/// filter below and start after now, each coloured by schedule state.
		/// </summary>
		private ArrayList Fill_Content(
			ClassSearch mySearch,
			BTVGuideData guideData)
		{
			ArrayList List = new ArrayList();

			PropertyBagHelper plHeader = new PropertyBagHelper();
			plHeader["Type"] = mySearch.Type;
			List.Add(plHeader);

			int iGenre = -1;
			int iRating = -1;
			bool bSkip = false;
			double iDays = 1;
			ulong timeSearch = 0;
			string strFreq = "";
			string strRating = "";
			string strYear = "";

			ulong timeEnd = myGetDataExtents(guideData);

			// Both bounds are local file times. Days of 2 ends the window 48 hours from now when
			// the guide data reaches further; an empty, zero or negative Days keeps the guide's
			// full extent.
			ulong timeStart = Convert.ToUInt64(DateTime.Now.ToFileTime());
			if (mySearch.Days != "")
			{
				iDays = Convert.ToDouble(mySearch.Days);
				if (iDays > 0)
				{
					timeSearch = Convert.ToUInt64((DateTime.Now.AddDays(iDays)).ToFileTime());
					if (timeEnd > timeSearch)
					{
						timeEnd = timeSearch;
					}
				}
			}

			// The same channel ID is passed for both station arguments.
			PVSPropertyBag[] listed = myGetEpisodesByStationAndTimeRanges(mySearch.UniqueChannelID, mySearch.UniqueChannelID, timeStart, timeEnd, guideData);

            // MasterBag is read from file only while it is empty, so later searches reuse it.
            if (MasterBag.Length == 0) ReadMasterListFromFile();

			foreach (PVSPropertyBag bag in listed)
			{
				PropertyBagHelper confHelper = new PropertyBagHelper(bag, 1);
				bSkip = false;
				// A movie is an EPGID starting with "mv" in any case. Hide drops movies and Show
				// keeps only movies; the EPGID needs at least two characters or Substring throws.
				if (((confHelper["EPGID"].Substring(0, 2)).ToLower() == "mv") && (mySearch.MovieFilter == "Hide"))
				{
					bSkip = true;
				}
				if (((confHelper["EPGID"].Substring(0, 2)).ToLower() != "mv") && (mySearch.MovieFilter == "Show"))
				{
					bSkip = true;
				}
				// The master list excludes a series only when the box is checked and MasterBag is
				// not empty after loading.
				if ((!bSkip) && (MasterBag.Length != 0))
					{
						if (cbExcludeMasterList.Checked)
						{
							if (MasterBag.Contains(confHelper, "SeriesKey"))
							{
								bSkip = true;
							}
						}
					}
				// Series exclusion by SeriesKey applies whatever the earlier filters decided.
				if (!mySearch.IsNotExcluded(confHelper["SeriesKey"]))
				{
					bSkip = true;
				}
				if (!bSkip)
				{
					// Frequency comes from RecentBag unless it is "NEVER" there or the programme
					// is in UpcomingBag; in those cases UpcomingBag's frequency is used, then
					// turned into display text.
					strFreq = RecentBag.Frequency(confHelper["EPGID"]);
					if ((strFreq == "NEVER") || (UpcomingBag.Contains(confHelper, "EPGID")))
					{
						strFreq = UpcomingBag.Frequency(confHelper["EPGID"]);
					}
					confHelper["Frequency"] = frequency(strFreq);
					// When the text equals cbRecRecently's text, the recent-exclusion box decides.
					// Any other frequency except Never falls to the scheduled-exclusion box.
					if (confHelper["Frequency"] == cbRecRecently.Text) 
					{
						if (cbExcludeRecent.Checked)
						{
							bSkip = true;
						}
					}
					else
					{
						if ((confHelper["Frequency"] != objText.Never) 
							&& (cbExcludeScheduled.Checked))
						{
							bSkip = true;
						}
					}
					if (!bSkip)
					{
						if ((!bSkip) && (mySearch.Genre != ""))
						{
							// Genre matching is a case-insensitive substring test, so "com"
							// matches "Comedy". Hide drops matches and Show drops non-matches.
							iGenre = confHelper["Genre"].ToLower().IndexOf(mySearch.Genre.ToLower());
							if (((mySearch.GenreFilter.ToLower() == "hide") && (iGenre != -1)) || ((mySearch.GenreFilter.ToLower() == "show") && (iGenre == -1)))
							{
								bSkip = true;
							}
						}
						if ((!bSkip) && (mySearch.Rating != ""))
						{
							// Rating falls back to MPAA, and ranks are positions in
							// cboxChannelRatings. With the filter at index 3, a programme at index
							// 2 passes Less but fails Equal and Greater. Unrated programmes are
							// dropped whenever a rating is set, and a rating missing from the box
							// ranks -1.
							strRating = confHelper["Rating"] != "" ? confHelper["Rating"] : confHelper["MPAA"];
							if (strRating != "")
							{
								iGenre = cboxChannelRatings.Items.IndexOf(strRating);
								iRating = cboxChannelRatings.Items.IndexOf(mySearch.Rating);
								if (((iGenre >= iRating) && (mySearch.RatingFilter == "Less")) 
									|| ((iGenre != iRating) && (mySearch.RatingFilter == "Equal"))
									|| ((iGenre <= iRating) && (mySearch.RatingFilter == "Greater")))
								{
									bSkip = true;
								}
							}
							else
							{
								bSkip = true;
							}
						}
						// The first-episode test reads EPGID characters 8 to 11 as a number that
						// must equal 1, so the EPGID needs at least 12 characters with digits
						// there.
						if ((!bSkip) && (mySearch.FirstEpisode) && (Convert.ToInt32(confHelper["EPGID"].Substring(8, 4)) != 1))
						{
							bSkip = true;
						}
						if ((!bSkip) && (mySearch.Year != ""))
						{
							// Year comes from MovieYear, or else the first four characters of
							// OriginalAirDate. With neither, the year is empty and any year filter
							// drops the programme.
							strYear = confHelper["MovieYear"];
							if ((strYear == "") && (confHelper["OriginalAirDate"] != "")) {
								strYear = confHelper["OriginalAirDate"].Substring(0, 4);
							}
							if (strYear != mySearch.Year)
							{
								bSkip = true;
							}
						}
						if ((!bSkip) && (mySearch.FirstRun) && (confHelper["OriginalAirDate"] != ""))
						{
							// First run keeps airings within seven days either side of
							// OriginalAirDate (yyyyMMdd): 7 days apart is kept and 8 is dropped.
							// Programmes without an air date pass this filter.
							long diffDays = (DateTime.ParseExact(confHelper["OriginalAirDate"], "yyyyMMdd", null) - DateTime.ParseExact(Utils.DateToStartDate(confHelper["Start"]).ToString(), "yyyyMMdd", null)).Days;
							if (diffDays < -7 || diffDays > 7)
							{
								bSkip = true;
							}
						}
					}
					if (!bSkip)
					{
						// Only future airings are added. They are Green when in UpcomingBag,
						// DimGray when the frequency is not Never but the airing is not upcoming,
						// and Black when the frequency is Never.
						if (Convert.ToInt64(confHelper["Start"]) > DateTime.Now.ToFileTime())
						{
							if (confHelper["Frequency"] != objText.Never)
							{
								if (UpcomingBag.Contains(confHelper, "EPGID"))
								{
									confHelper["Color"] = "Green";
								}
								else
								{
									confHelper["Color"] = "DimGray";
								}
							}
							else
							{
								confHelper["Color"] = "Black";
							}
							List.Add(confHelper);
						}
					}
				}
			}
			return List;
		}
		
        /// <summary>
        /// Other airings of the same EPGID come from AllAltBag, each rated against the schedule:
        /// Red when UpcomingBag reports a conflict, Black when only RejectedBag does, Green
        /// otherwise.
        /// </summary>
        private ArrayList Fill_Alternatives(
            PropertyBagHelper confHelper)
        {
			string strConflict = "";
			ArrayList alt = new ArrayList();
			PropertyBagHelper plHeader = new PropertyBagHelper();
			plHeader["Type"] = "Alternatives";
			alt.Add(plHeader);
			
			PropertyBagHelper plNone = new PropertyBagHelper();
			plNone["NoAlternatives"] = objText.NoAlternatives;
			
			foreach (PropertyBagHelper item in AllAltBag)
			{
				if (item["EPGID"] == confHelper["EPGID"])
				{
					// An entry with NumberOfAlt "1" adds the shared placeholder instead of itself.
					if (item["NumberOfAlt"] == "1")
					{
						alt.Add(plNone);
					}
					else
					{
						// The airing being solved is left out by its matching Start.
						if (item["Start"] != confHelper["Start"])
						{
							strConflict = UpcomingBag.ShowInConflict(item);
							if (strConflict != "")
							{
								// Conflict, Comment, Color and Hidden are written onto the
								// AllAltBag entry itself, so they stay there until the next
								// evaluation overwrites them.
								item["Conflict"] = objText.Yes; 
								item["Comment"] = Utils.Capitalize(objText.InConflictWith) + ": " + strConflict;
								item["Color"] = "Red";
							}
							else
							{
								if (RejectedBag.ShowInConflict(item) == "")
								{
									item["Conflict"] = objText.No; 
									item["Comment"] = objText.Safe;
									item["Color"] = "Green";
								}
								else
								{
									item["Conflict"] = objText.Maybe; 
									item["Comment"] = objText.PossibleConflict;
									item["Color"] = "Black";
								}
							}
							if (ChannelsBag.IsHidden(item["UniqueChannelID"]))
							{
								item["Hidden"] = objText.Yes;
							}
							else
							{
								item["Hidden"] = objText.No;
							}
							// Hidden is written before this test. Hidden-channel airings are
							// skipped when the exclude box is checked or while objState.Solving is
							// set.
							if ((cbExcludeHidden.Checked) || (objState.Solving))
							{
								if (item["Hidden"] == objText.Yes)
								{
									continue;
								}
							}
							// Each kept airing is added as mergeHelpers of the base recording and
							// the alternative.
							alt.Add(mergeHelpers(confHelper, item));

						}
					}
				}
			}
			// A list holding only the header gets the placeholder, so the view shows a message
			// instead of nothing.
			if (alt.Count == 1)
			{
				alt.Add(plNone);
			}
			return alt;
        }
        
        /// <summary>
        /// Like the wrappers below, this calls the server once. On any exception it reconnects with
        /// the stored host, port and password and calls again, and a second exception reaches the
        /// caller.
        /// </summary>
        private PVSPropertyBag[] myGetActiveRecordings(BTVDispatcher dispatcher)
        {
            try 
            {
                return dispatcher.GetActiveRecordings();
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return dispatcher.GetActiveRecordings();
            }
        }
        
        private PVSPropertyBag[] myGetCategories(string sCategory, BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetCategories(sCategory);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetCategories(sCategory);
            }
        }

        private PVSPropertyBag[] myGetEpisodesByEPGID(string EPGID, BTVGuideData guideData)
        {
            try 
            {
                // The EPGID argument is passed to the series-ID query.
                return guideData.GetEpisodesBySeriesID(EPGID);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetEpisodesBySeriesID(EPGID);
            }
        }

        private PVSPropertyBag[] myGetEpisodesByKeyword(string Keyword, BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetEpisodesByKeyword(Keyword);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetEpisodesByKeyword(Keyword);
            }
        }
        
        /// <summary>
        /// Unlike the bag wrappers, this returns rows as string arrays.
        /// </summary>
        private string[][] myGetEpisodeByRange3(string[] channels, ulong timeStart, ulong timeEnd, BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetEpisodesByRange3(channels, timeStart, timeEnd);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetEpisodesByRange3(channels, timeStart, timeEnd);
            }
        }

        private PVSPropertyBag[] myGetEpisodeByStationAndSeriesID2(string uniqueChannelID, string EPGID, BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetEpisodesByStationAndSeriesID2(uniqueChannelID, EPGID);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetEpisodesByStationAndSeriesID2(uniqueChannelID, EPGID);
            }
        }

        private PVSPropertyBag myGetEpisodeByStationAndTime(string uniqueChannelID, ulong time, BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetEpisodeByStationAndTime(uniqueChannelID, time);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetEpisodeByStationAndTime(uniqueChannelID, time);
            }
        }

        private PVSPropertyBag[] myGetEpisodesByStationAndTimeRanges(string myChannelID, string myChannelID2, ulong startGuide, ulong endGuide, BTVGuideData guideData)
        {
            try
            {
                return guideData.GetEpisodesByStationAndTimeRanges(myChannelID, myChannelID2, startGuide, endGuide);
            }
            catch
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetEpisodesByStationAndTimeRanges(myChannelID, myChannelID2, startGuide, endGuide);
            }
        }

        /// <summary>
        /// The value written to the out parameter is the end of guide data, which Fill_Content uses
        /// as the upper bound of its window.
        /// </summary>
        private ulong myGetDataExtents(BTVGuideData guideData)
        {
            ulong dummy = 0;
            try
            {
                guideData.GetDataExtents(out dummy);
            }
            catch
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                guideData.GetDataExtents(out dummy);
            }
            return dummy;
        }
        
        private ulong myGetLastUpdateTime(BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetLastUpdateTime();
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetLastUpdateTime();
            }
        }

        private PVSPropertyBag[] myGetSeriesByRange(uint startSearch, uint endSearch, BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetSeriesByRange(startSearch, endSearch);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetSeriesByRange(startSearch, endSearch);
            }
        }

        private PVSPropertyBag[] myGetSeries2(uint startSearch, uint endSearch, BTVGuideData guideData)
        {
            try 
            {
                return guideData.GetSeries2(startSearch, endSearch);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.GetSeries2(startSearch, endSearch);
            }
        }
        
        private uint mySearchByTitle(string myTitle, BTVGuideData guideData)
        {
            try 
            {
                return guideData.SearchByTitle(myTitle);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.SearchByTitle(myTitle);
            }
        }
        
        private uint mySearchByTitle2(string myTitle, BTVGuideData guideData)
        {
            try 
            {
                return guideData.SearchByTitle2(myTitle);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideData.SearchByTitle2(myTitle);
            }
        }
        
        private ulong myGetNextUpdate(BTVGuideUpdater guideUpdate)
        {
            try 
            {
                return guideUpdate.GetNextAttemptedUpdate();
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideUpdate.GetNextAttemptedUpdate();
            }
        }
        
        private uint myGetProgress(
            BTVGuideUpdater guideUpdate,
            out string guideState,
            out string guideMessage
            )
        {
            try 
            {
                return guideUpdate.GetProgress(out guideState, out guideMessage);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return guideUpdate.GetProgress(out guideState, out guideMessage);
            }
        }

        /// <summary>
        /// The retry sets UpdateType again before starting, so both steps run on the new
        /// connection.
        /// </summary>
        private void myGuideUpdateStart(BTVGuideUpdater guideUpdate, string updateType)
        {
            try 
            {
                guideUpdate.SetProperty("UpdateType",
                    updateType);
                guideUpdate.StartUpdate();
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                guideUpdate.SetProperty("UpdateType", updateType);
                guideUpdate.StartUpdate();
            }
        }

        private void myAddBlockedRecordings(PVSPropertyBag[] myBag, BTVScheduler bagScheduler)
        {
            try
            {
                bagScheduler.AddBlockedRecordings(myBag);
            }
            catch
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.AddBlockedRecordings(myBag);
            }
        }

        private void myAddForcedRecordings(PVSPropertyBag[] myBag, BTVScheduler bagScheduler)
        {
            try 
            {
                bagScheduler.AddForcedRecordings(myBag);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.AddForcedRecordings(myBag);
            }
        }
        
        private void myAddRecentRecordings(PVSPropertyBag[] myBag, BTVScheduler bagScheduler)
        {
            try
            {
                bagScheduler.AddRecentRecordings(myBag);
            }
            catch
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.AddRecentRecordings(myBag);
            }
        }

        private void myAddRecordingJob(PVSPropertyBag rec, int priority, BTVScheduler bagScheduler)
        {
            try 
            {
                bagScheduler.AddRecordingJob(rec, priority);
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.AddRecordingJob(rec, priority);
            }
        }

        private void myEditRecordingJob(string myGUID, PVSPropertyBag rec, BTVScheduler bagScheduler)
        {
            // The GUID is parsed before the try, so a malformed or null string throws at once and
            // causes no reconnect.
            System.Guid pGUID = new System.Guid(myGUID);
            try 
            {
                bagScheduler.EditRecordingJob(pGUID, rec);
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.EditRecordingJob(pGUID, rec);
            }
        }
        
        private PVSPropertyBag[] myGetExistingConflicts(string myGUID, BTVScheduler bagScheduler)
        {
            PVSPropertyBag[] result;
            System.Guid pGUID = new System.Guid(myGUID);
            try 
            {
                result = bagScheduler.GetExistingConflicts(pGUID);
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                result = bagScheduler.GetExistingConflicts(pGUID);
            }

            return result;
        }

        private PVSPropertyBag[] myGetForcedRecordings(BTVScheduler bagScheduler)
        {
            try 
            {
                return bagScheduler.GetForcedRecordings();
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return bagScheduler.GetForcedRecordings();
            }
        }

        private PVSPropertyBag[] myGetRecentRecordings(BTVScheduler bagScheduler)
        {
            try 
            {
                return bagScheduler.GetRecentRecordings();
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return bagScheduler.GetRecentRecordings();
            }
        }
        
        private PVSPropertyBag[] myGetRecordings(BTVScheduler bagScheduler)
        {
            try 
            {
                return bagScheduler.GetJobs();
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return bagScheduler.GetJobs();
            }
        }
        
        private PVSPropertyBag[] myGetRejectedRecordings(BTVScheduler bagScheduler)
        {
            try 
            {
                return bagScheduler.GetRejectedRecordings();
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return bagScheduler.GetRejectedRecordings();
            }
        }
        
        private PVSPropertyBag[] myGetUpcomingRecordings(BTVScheduler bagScheduler)
        {
            try 
            {
                return bagScheduler.GetUpcomingRecordings();
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                return bagScheduler.GetUpcomingRecordings();
            }
        }

        /// <summary>
        /// Unlike the other wrappers, a second failure is logged and swallowed, and the caller
        /// receives null.
        /// </summary>
        private PVSPropertyBag[] myGetUpcomingRecordings2(BTVScheduler bagScheduler)
        {
            PVSPropertyBag[] result = null;
            try
            {
                result = bagScheduler.GetUpcomingRecordings();
            }
            catch
            {
                try 
                {
                    connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                    result = bagScheduler.GetUpcomingRecordings();
                }
                catch 
                {
                    myLog("Failed to connect and get new Upcoming recordings");
                }
            }
            return result;
        }

        private void myRemoveBlockedRecordings(PVSPropertyBag[] myBag, BTVScheduler bagScheduler)
        {
            try 
            {
                bagScheduler.RemoveBlockedRecordings(myBag);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.RemoveBlockedRecordings(myBag);
            }
        }
        
        private void myRemoveForcedRecordings(PVSPropertyBag[] myBag, BTVScheduler bagScheduler)
        {
            try 
            {
                bagScheduler.RemoveForcedRecordings(myBag);
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.RemoveForcedRecordings(myBag);
            }
        }
        
        private void myRemoveRecentRecordings(PVSPropertyBag[] myBag, BTVScheduler bagScheduler)
        {
            try 
            {
                bagScheduler.RemoveRecentRecordings(myBag);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.RemoveRecentRecordings(myBag);
            }
        }
        
        private void myRemoveRecordingJob(string myGUID, BTVScheduler bagScheduler)
        {
            // As in the edit wrapper, parsing happens outside the retry.
            System.Guid pGUID = new System.Guid(myGUID);
            try 
            {
                bagScheduler.RemoveRecordingJob(pGUID);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.RemoveRecordingJob(pGUID);
            }
        }
        
        private void myReprioritizeJob(string myGUID, uint priority, BTVScheduler bagScheduler)
        {
            System.Guid pGUID = new System.Guid(myGUID);
            try 
            {
                bagScheduler.ReprioritizeJob(pGUID, priority);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                bagScheduler.ReprioritizeJob(pGUID, priority);
            }
        }

        private void myDeleteMedia(string fullName, BTVLibrary library)
        {
            try 
            {
                library.DeleteMedia(fullName);
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                library.DeleteMedia(fullName);
            }
        }

        private void myEditMedia(string fullName, PVSPropertyBag rec, BTVLibrary library)
        {
            try 
            {
                library.EditMedia(fullName, rec);
            }
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                library.EditMedia(fullName, rec);
            }
        }
        
        private PVSPropertyBag[] myFlatViewByDate(BTVLibrary library)
        {
            PVSPropertyBag[] result = null;
            try 
            {
                // Fill_Library builds LibraryBag from this result in the order returned.
                result = library.FlatViewByDate();
            } 
            catch 
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
                result = library.FlatViewByDate();
            }
            return result;
        }

        //new v6b5.1a - fix 0 min recordings
		private void fix0MinRecording(PropertyBagHelper recHelper)
		{
			// Nothing changes when the EPGID or its generic series form is blank.
			BTVScheduler myScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
			if (recHelper["EPGID"].Trim() == "") return;
			string strEPGID = Utils.genericSerie(recHelper["EPGID"]);
			if (strEPGID.Trim() == "") return;
			// A duration is taken from any upcoming entry of the same generic series, and from
			// rejected entries only when none is upcoming.
			string s = UpcomingBag.DurationFromID(strEPGID);
			if (s == "") s = RejectedBag.DurationFromID(strEPGID);
			if (s != "")
			{
				// Duration is set on the helper before cleanupBag, so the edited job sent to the
				// server carries it, and the row drawn afterwards shows it.
				recHelper["Duration"] = s;
				myEditRecordingJob(recHelper["GUID"], cleanupBag(recHelper), myScheduler);
			}
		}
		
    }
}
