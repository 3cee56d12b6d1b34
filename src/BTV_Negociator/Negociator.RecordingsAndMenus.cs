/*
 * Carries out the recording actions of the form and decides which context-menu items each list or
 * tree shows. Each action builds a BTVScheduler, BTVGuideData or BTVLibrary from objPara's host
 * and port, turns the selected PropertyBagHelper entries into property bags, and hands them to
 * scheduler or library wrappers. After a change it calls Fill_AllListViews, Fill_Library or
 * autoFill to reload the lists. List rows find their data through an index stored in each row's
 * second-to-last subitem, which points into the bag returned by focusedBag(). tempBag links
 * miCopyInfo to miMerge and to the miEpiAddInfo visibility test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using BeyondTVLibrary;
using System.Windows.Forms;
using System.Drawing;
using LaMarvin.Windows.Forms;
using Melmetec.Classes;

namespace BTV_Negociator
{
	public partial class
 Negociator
		: System.Windows.Forms.Form
	{ 
 
		/// <summary>
		/// Adds or edits one or more recordings at the frequency "ONCE", "ALWAYS", "FIRSTRUN",
		/// "ANYCHANNEL" or "ANYTUNER". OKList holds every generic ID already handled in this call,
		/// so a second bag with the same generic ID is skipped. For "ALWAYS", two episodes of one
		/// series both map to Utils.genericSerie of their EPGID; if that gives the same value, only
		/// the first episode is sent.
		/// </summary>
		private void addMyRecording(string newFrequency, ArrayList myArrayList, string myRecording)
		{
			// modify or add an array of PropertyBagsHelper to the Recordings list (requires a scheduler edit)
			bool localDoFill = false;
			string myEPGID = "";
			string theGenericID = "";
			ArrayList OKList = new ArrayList();
		
			// loop through each recording or setting to edit and determine if it is a serie, only once or mass-recording
			foreach (PropertyBagHelper bagHelper in myArrayList)
			{
				// A bag with an EPGID goes through the frequency switch; a bag without one is
				// handled only by the "ANYTUNER" branch below.
				myEPGID = bagHelper["EPGID"];
				if (myEPGID != "")
				{
					// Any other frequency leaves theGenericID unchanged from the previous bag, or
					// "" for the first bag.
					switch (newFrequency)
					{
						case "ONCE":
							// add the episode id
							theGenericID = myEPGID;
							break;
						case "ALWAYS":
						case "FIRSTRUN":
							// add a serie record
							theGenericID = Utils.genericSerie(myEPGID);
							break;
						case "ANYCHANNEL":
							// record episode on any available channel
							theGenericID = myEPGID;
							bagHelper["RecordAnyChannel"] = "True";
							break;
					}
					// When adding, a bag whose EPGID is already in UpcomingBag is skipped; any
					// other myRecording value passes it through.
					if (!UpcomingBag.Contains(bagHelper, "EPGID") || myRecording != "Add")
					{
						if (!Utils.isInArray(theGenericID, OKList))
						{
							// expanding list - prevents from proceeding the same EPGID twice
							OKList.Add(theGenericID);

							// Determine the StartDateTime value
							if (bagHelper["StartDateTime"] == "" && bagHelper["EPGID"].ToLower().StartsWith("mv"))
							{
								if (bagHelper["Start"] != "")
								{
									bagHelper["StartDateTime"] = Utils.DateToStartDateTime(bagHelper["Start"]);
								}
								else
								{
									BTVGuideData MyGuide = new BTVGuideData(objPara.HostName, objPara.Port);
									SuperBag objTempBag = new SuperBag("Episodes", myGetEpisodeByStationAndSeriesID2(bagHelper["UniqueChannelID"], bagHelper["EPGID"], MyGuide));
									bagHelper["StartDateTime"] = Utils.DateToStartDateTime(objTempBag.Length > 0? objTempBag[0]["Start"] : System.DateTime.Now.ToFileTimeUtc().ToString());
								}
							}
							// Build log
							if (bagHelper["Start"] != "")
							{
								myLog("MARKED: " + myRecording + " " + newFrequency +" "+ bagHelper["DisplayTitle"] +" at "+ Utils.DateToText(bagHelper["Start"]) +" on channel "+ bagHelper["Channel"] +".");
							}
							else if (bagHelper["StartDateTime"] != "")
							{
								myLog("MARKED: " + myRecording + " " + newFrequency +" "+ bagHelper["DisplayTitle"] +" at "+ bagHelper["StartDateTime"] +" on channel "+ bagHelper["Channel"] +".");
							}
							else
							{
								myLog("MARKED: " + myRecording + " " + newFrequency +" "+ bagHelper["DisplayTitle"] +" on channel "+ bagHelper["Channel"] +".");
							}
							// ANYCHANNEL sets RecordAnyChannel instead, so any EPGRepeat the bag
							// already had is kept.
							if (newFrequency != "ANYCHANNEL") bagHelper["EPGRepeat"] = newFrequency;
							addItemToRecord(bagHelper, myRecording);
							localDoFill = true;
						}
					}
				}
				else if (newFrequency == "ANYTUNER")
				{
					// only for manual recording: remove the Specified tuner from the properties.
					// to be used in Alternatives only
					myLog("CHANGED: to any Tuner for " + bagHelper["DisplayTitle"] + " on channel " + bagHelper["Channel"] + ".");
					// Without RequestedVideoDeviceGuid the manual job is no longer tied to one
					// tuner.
					bagHelper.Remove("RequestedVideoDeviceGuid");
					addItemToRecord(bagHelper, myRecording);
					localDoFill = true;
				}
			}
			// The lists are refreshed once after the loop, and only if at least one bag was sent.
			if (localDoFill)
			{
				// refresh the list of all recordings (only if edit was done)
				Fill_AllListViews();
			}
		}
		/// <summary>
		/// Places a placeholder manual recording one year ahead, titled with
		/// objText.AConflictExists. getFakeRecordingGuid finds it by that title, so at most one is
		/// created while it stays in RecordingsBag. It uses ChannelsBag[0], so at least one channel
		/// must be loaded.
		/// </summary>
		private void addFakeRecording()
		{
			BTVScheduler MyScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
			string fakeRecording = getFakeRecordingGuid();
			if (fakeRecording == "")
			{
				PropertyBagHelper myRecording = new PropertyBagHelper();
				PropertyBagHelper myChannel = ChannelsBag[0];
				Guid g = System.Guid.NewGuid();
				int priority = 1;
				DateTime NextYear = System.DateTime.Now.AddYears(1);
	
				myRecording["GUID"] = g.ToString();
				myRecording["Channel"] = myChannel["Channel"];
				myRecording["DisplayedChannelID"] = myChannel["DisplayedChannelID"];
				myRecording["UniqueChannelID"] = myChannel["UniqueChannelID"];
				myRecording["StationNumber"] = myChannel["StationNumber"];
				myRecording["Rules"] = "Manual";
				myRecording["ManualRepeat"] = "Once";
				// The time parts are taken from a single DateTime, so they agree. For example, a
				// call at 14:05 on a Monday gives the same hour, minute, day and month next year,
				// with Year one higher.
				myRecording["TimeParameterHour"] = NextYear.Hour.ToString();
				myRecording["TimeParameterMinute"] = NextYear.Minute.ToString();
				myRecording["TimeParameterDay"] = NextYear.Day.ToString();
				myRecording["TimeParameterDayOfWeek"] = NextYear.DayOfWeek.ToString();
				myRecording["TimeParameterMonth"] = NextYear.Month.ToString();
				myRecording["TimeParameterYear"] = NextYear.Year.ToString();
				myRecording["Duration"] = "10"; 
				myRecording["DisplayTitle"] = objText.AConflictExists;
				myAddRecordingJob(myRecording.ToPropertyBag(), priority, MyScheduler);
			}
		}

		/// <summary>
		/// Collects every future airing of the selected EPGID into at most one entry per visible
		/// channel, then records them as "ALWAYS". An airing is dropped if its Start (a file time)
		/// is not after the current time, if its channel is hidden, if its channel is already in
		/// the list, or if RecordingsBag already contains it by "PART". Each kept airing is merged
		/// with the selected bag before being sent.
		/// </summary>
		private void createMassRecording(PropertyBagHelper bagHelper)
		{
			// Get the guide list of all episodes matching the EPGID of the selected item
			BTVGuideData MyGuide = new BTVGuideData(objPara.HostName, objPara.Port);
			ArrayList myArrayList = new ArrayList();
			myLog("MASS-REC: Creating a mass recording for " + bagHelper["DisplayTitle"]);
			PVSPropertyBag[] tmpBag = myGetEpisodesByEPGID(bagHelper["EPGID"], MyGuide);
			foreach (PVSPropertyBag myBag in tmpBag)
			{
				PropertyBagHelper tmpBagHelper = new PropertyBagHelper(myBag,0);
				// The guide query can return other EPGIDs, so only exact matches are kept.
				if (bagHelper["EPGID"] == tmpBagHelper["EPGID"])
				{
					if (Convert.ToInt64(tmpBagHelper["Start"]) > System.DateTime.Now.ToFileTimeUtc())
					{
						if (!ChannelsBag.IsHidden(tmpBagHelper["UniqueChannelID"]))
						{
							if (!Utils.isInArray(tmpBagHelper["UniqueChannelID"], "UniqueChannelID", myArrayList))
							{
								if (!RecordingsBag.Contains(tmpBagHelper, "PART"))
								{
									myArrayList.Add(mergeHelpers(bagHelper, tmpBagHelper));
								}
							}
						}
					}
				}
			}
			addMyRecording("ALWAYS", myArrayList, "Add");
		}

		private void delRecording(string delGUID)
		{
			BTVScheduler MyScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
			// delete a recording from Upcoming and Rejected lists
			myRemoveRecordingJob(delGUID, MyScheduler);
		}
		/// <summary>
		/// Clears the BadRecording flag, then edits the first recording job that has a ParentGUID,
		/// replacing it with its cleaned bag. The break means at most one job is corrected per
		/// call.
		/// </summary>
		private void fixBadRecordings()
		{
			// detect "BAD RECORDING" error and fix it
			BTVScheduler MyScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
			objState.BadRecording = false;
			foreach (PropertyBagHelper bagHelper in RecordingsBag)
			{
				if (bagHelper["ParentGUID"] != "")
				{
					// A recording job with a ParentGUID needs to be fixed
					myLog("FIX: correcting " + bagHelper["DisplayTitle"] +" on channel "+ bagHelper["Channel"] +", you should consider deleting this recording job...");
					myEditRecordingJob(bagHelper["GUID"], cleanupBag(bagHelper), MyScheduler);
					break;
				}
			} 
		}

		/// <summary>
		/// Returns the GUID of the first recording whose title equals objText.AConflictExists, or
		/// "" if there is none.
		/// </summary>
		private string getFakeRecordingGuid()
		{
			foreach (PropertyBagHelper bagHelper in RecordingsBag)
			{
				if (bagHelper["DisplayTitle"] == objText.AConflictExists)
				{
					return bagHelper["GUID"];
				}
			}
			return "";
		}
		/// <summary>
		/// Finds the bag whose GUID equals myGUID and applies the action for bagCondition.
		/// "Rejected" and "Upcoming" match on GUID alone. Other conditions also require
		/// RejectionEnum to equal the condition or be empty. The lists are reloaded after each
		/// match, inside the loop.
		/// </summary>
		private void getAndDelete(PVSPropertyBag[] bag, string bagCondition, BTVScheduler bagScheduler, string myGUID)
		{
			// delete for Upcoming and Rejected lists
			string myRejected = "";
			foreach (PVSPropertyBag pvsBag in bag)
			{
				PropertyBagHelper bagHelper = new PropertyBagHelper(pvsBag, 0);
				myRejected = bagHelper["RejectionEnum"];
				if ((  bagCondition == "Rejected" 
					|| bagCondition == "Upcoming"
					|| myRejected == bagCondition
					|| myRejected == "")
					&& bagHelper["GUID"] == myGUID)
				{
					PVSPropertyBag[] myBag = new PVSPropertyBag[1];
					myBag[0] = cleanupBag(bagHelper);
					switch (bagCondition)
					{
						case "BlockedByUser":
							myRemoveBlockedRecordings(myBag, bagScheduler);
							break;
						case "Forced":
							myRemoveForcedRecordings(myBag, bagScheduler);
							break;
						case "Recent":
							myRemoveRecentRecordings(myBag, bagScheduler);
							break;
						// Both cases move the bag to the opposite list: a rejected job is forced,
						// and an upcoming one is blocked.
						case "Rejected":
							myAddForcedRecordings(myBag, bagScheduler);
							break;
						case "Upcoming":
							myAddBlockedRecordings(myBag, bagScheduler);
							break;
					}
					Fill_AllListViews();
				}
			}
		}
		/// <summary>
		/// Sends to the blocked list every bag whose GUID is in myGUIDs, keeping the order of bag.
		/// passBag has one slot per GUID, so if a GUID has no matching bag, its slot at the end
		/// stays null.
		/// </summary>
		private void myBlock(PVSPropertyBag[] bag, BTVScheduler bagScheduler, ArrayList myGUIDs)
		{
			//Add overall Rules to the Blocked list
			PVSPropertyBag[] passBag = new PVSPropertyBag[myGUIDs.Count];
			int j = 0;
			foreach (PVSPropertyBag pvsBag in bag)
			{
				PropertyBagHelper bagHelper = new PropertyBagHelper(pvsBag);
				if (Utils.isInArray(bagHelper["GUID"], myGUIDs))
				{
					passBag[j] = pvsBag;
					j++;
				}
			}
			myAddBlockedRecordings(passBag, bagScheduler);
			Fill_AllListViews();
		}

		/// <summary>
		/// Applies the action for bagCondition to all bags in one scheduler call. "Recording"
		/// instead removes each job by GUID, one at a time. An unknown condition changes nothing
		/// but still reloads the lists.
		/// </summary>
		private void removeJobByBag(PVSPropertyBag[] myBag, string bagCondition)
		{
			BTVScheduler MyScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
			switch (bagCondition)
			{
				case "BlockedByUser":
					myRemoveBlockedRecordings(myBag, MyScheduler);
					break;
				case "Forced":
					myRemoveForcedRecordings(myBag, MyScheduler);
					break;
				case "Recent":
					myRemoveRecentRecordings(myBag, MyScheduler);
					break;
				case "Rejected":
					myAddForcedRecordings(myBag, MyScheduler);
					break;
				case "Upcoming":
					myAddBlockedRecordings(myBag, MyScheduler);
					break;
				case "Recording":
					foreach (var pvsBag in myBag)
					{
						PropertyBagHelper bagHelper = new PropertyBagHelper(pvsBag);
						myRemoveRecordingJob(bagHelper["GUID"], MyScheduler);
					}
					break;
			}
			Fill_AllListViews();
		}
		/// <summary>
		/// Shows the conflict menu on right-click of a non-empty row, but never for manual jobs.
		/// The episode items are hidden for movie IDs ("mv…") and for IDs ending in "0000". Ignore
		/// appears for OrangeRed or Red rows. Any-channel and change appear for OrangeRed rows, or
		/// for rows that are not Red, have an alternative on the same UniqueChannelID, and whose
		/// Conflict is not objText.No.
		/// </summary>
		private void cmConflict_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				if (ConflictsListView.SelectedItems.Count > 0 && ConflictsListView.SelectedItems[0].SubItems[0].Text != "")
				{
					PropertyBagHelper MyPB = focusedBagHelper();
					if (MyPB["Rules"] == "Manual")
					{
						return;
					}
					miConfAnyChannel.Visible = false;
					miConfChange.Visible = false;
					miConfIgnore.Visible = false;
					if (MyPB["EPGID"].Substring(0, 2).ToLower() == "mv" || MyPB["EPGID"].EndsWith("0000"))
					{
						miConfEp.Visible = false;
						miConfEpTemp.Visible = false;
					}
					else
					{
						miConfEp.Visible = true;
						miConfEpTemp.Visible = true;
					}
					if (MyPB["Color"] == "OrangeRed" || MyPB["Color"] == "Red")
					{
						miConfIgnore.Visible= true;
					}
					if (MyPB["Color"] == "OrangeRed" || (MyPB["Color"] != "Red" && AlternativesBag.Contains(MyPB, "UniqueChannelID") && MyPB["Conflict"] != objText.No))
					{
						miConfAnyChannel.Visible = true;
						miConfChange.Visible = true;
					}
					cmConflict.Show(this, new System.Drawing.Point(e.X, e.Y));
				}
			}
		}

		/// <summary>
		/// Builds the recordings menu from the whole selection. If any selected row is a manual
		/// job, no menu is shown. Each selected row can hide an item: RecordAnyChannel "true" hides
		/// any-channel, EPGRepeat "ALWAYS" hides always, and "FIRSTRUN" hides first-run. For
		/// example, a selection holding one ALWAYS and one FIRSTRUN job hides both items.
		/// </summary>
		private void cmRecordings_MouseUp(object sender, MouseEventArgs e)
		{
			ListView focus = focusedListView();
			if (e.Button == MouseButtons.Right)
			{
				if (focus.SelectedItems.Count > 0)
				{
					int dimKnt = 0;
					int idx = 0;
					PropertyBagHelper MyPB = focusedBagHelper();
					SuperBag MySB = focusedBag();
					// A single manual job tied to a tuner gets only the change-tuner item.
					if (focus.SelectedItems.Count == 1 && MyPB["Rules"] == "Manual" && MyPB["RequestedVideoDeviceGuid"] != "")
					{
						// There is an option "record on specific tuner". no other choices
						miChangePriority.Visible = false;
						miMassRecord.Visible = false;
						miRecAnyChannel.Visible = false;
						miRecAlways.Visible = false;
						miRecChangeTuner.Visible = true;
						miRecEpisodeSearch.Visible = false;
						miRecFirstRun.Visible = false;
						miRecOnce.Visible = false;
						miRecRemove.Visible = false;
						cmRecordings.Show(this, new System.Drawing.Point(e.X, e.Y));
						return;
					}
					miChangePriority.Visible = true;
					miMassRecord.Visible = true;
					miRecRemove.Visible = true;
					// The any-channel item also depends on the server version in
					// objPara.VersionBTV being at least 4.20.
					miRecAnyChannel.Visible = objPara.VersionBTV >= 4.20F;
					miRecAlways.Visible = true;
					miRecChangeTuner.Visible = false;
					miRecEpisodeSearch.Visible = !objState.Searching;
					miRecFirstRun.Visible = true;
					miRecOnce.Visible = false;
					foreach (ListViewItem item in focus.SelectedItems)
					{
						// A row with five subitems keeps its bag index in SubItems[3].
						dimKnt = item.SubItems.Count - 2;
						idx = Convert.ToInt32(item.SubItems[dimKnt].Text);
						MyPB = MySB[idx];
						if (MyPB["Rules"] == "Manual")
						{
							return;
						}
						if (MyPB["RecordAnyChannel"].ToLower() == "true")
						{
							miRecAnyChannel.Visible = false;
						}
						switch (MyPB["EPGRepeat"])
						{
							case "ALWAYS":
								miRecAlways.Visible = false;
								break;
							case "FIRSTRUN":
								miRecFirstRun.Visible = false;
								break;
						}
					}
					cmRecordings.Show(this, new System.Drawing.Point(e.X, e.Y));
				}
			}			
		}
		/// <summary>
		/// The alternatives menu opens only for non-manual rows that have no NoAlternatives mark,
		/// are not hidden, and are not a conflict while conflict protection is checked. It is
		/// placed relative to AlternativesListView, so the mouse coordinates are used unchanged.
		/// </summary>
		private void cmAlternatives_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				if (AlternativesListView.SelectedItems.Count > 0)
				{
					PropertyBagHelper MyPB = focusedBagHelper(); 
					if (MyPB["Rules"] == "Manual")
					{
						return;
					}
          if (MyPB["NoAlternatives"] == "")
          {
            if (!(MyPB["Conflict"] == objText.Yes && cbConfProtection.Checked))
            {
              if (!(MyPB["Hidden"] == objText.Yes))
              {
                cmAlternatives.Show(AlternativesListView, new System.Drawing.Point(e.X, e.Y));
              }
            }
          }
				}
			}
		}

		/// <summary>
		/// Shows the search menu for the tree node under the cursor, but not while a search is
		/// running. The click point is converted from tree to screen to form coordinates because
		/// the menu is shown on the form. defaultSearchMenu sets the starting visibility, and the
		/// checks below only adjust it.
		/// </summary>
		private void cmSearch_MouseUp(object sender, MouseEventArgs e)
		{
			PropertyBagHelper MyPB = new PropertyBagHelper();
			if (e.Button == MouseButtons.Right)
			{
				if (!objState.Searching)
				{
					Point myPoint = new Point(e.X, e.Y);
					TreeView focus = focusedTreeView(); 
					TreeNode selectedNode = focus.GetNodeAt(myPoint);
					if (selectedNode == null)
					{
						return;
					}
					int idx = 0;
					int nodelevel = Utils.NodeLevel(selectedNode);
					Point ClickPoint = focus.PointToScreen(myPoint);
					Point FormPoint = this.PointToClient(ClickPoint);

					idx = Utils.locateIndex(selectedNode);
					MyPB = focusedBag()[idx];
					defaultSearchMenu();
					// Level 0 is the channel or root level, where episode search is not offered.
					miSearchEpisode.Visible = (!tvEpisode.ContainsFocus) && (nodelevel != 0);
					if (tvTitle.ContainsFocus || tvNetFlix.ContainsFocus || tvBlockBuster.ContainsFocus)
					{
						// empty options at the Title level or OnLine source.
						miSearchAddEpisode.Visible = false;
						miSearchRecOnce.Visible = false;
						miSearchAddToRecent.Visible = false;
						miSearchCopyInfo.Visible = false;
					}
					else if(nodelevel > 0)
					{
						// Start and the current time are both compared as UTC file times.
						if (Convert.ToInt64(MyPB["Start"]) < System.DateTime.Now.ToFileTimeUtc())
						{
							// this is a old episode - no Once recording.
							miSearchRecOnce.Visible = false;
						}
					}
					else
					{
						// at the channel level
						miSearchAddToRecent.Visible = false;
						miSearchCopyInfo.Visible = false;
					}
					if (nodelevel > 0)
					{
						miSearchExclude.Visible = true;
						miSearchDelete.Visible = false;
						// Nodes drawn in DimGray never get the record item.
						if (selectedNode.ForeColor != Color.DimGray)
						{
							miSearchRecord.Visible = true;
						}
						// An entry found in EpisodeBag by GenericID loses the add-series item. It
						// also loses episode search if its EpisodeTitle is already in EpisodeBag
						// or the title tree has focus.
						if (EpisodeBag.Contains(MyPB, "GenericID"))
						{
							// OnLine
							miSearchAddSerie.Visible = false;
							if (EpisodeBag.Rank(MyPB, "EpisodeTitle") != -1 || tvTitle.ContainsFocus)
							{
								// not in OnLine and not at channel level
								miSearchEpisode.Visible = false;
							}
						}
					}
					cmSearch.Show(this, FormPoint);
				}
			}	
		}

		/// <summary>
		/// Copy-info appears only for a single selected channel, and the menu opens only when
		/// something is selected.
		/// </summary>
		private void cmChannel_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ListView focus = focusedListView();
				if (focus == null)
				{
					return;
				}
				miChannelCopyInfo.Visible = (focus.SelectedItems.Count == 1);
				if (focus.SelectedItems.Count > 0)
				{
					cmChannel.Show(this, new System.Drawing.Point(e.X, e.Y));
				}
			}	
		}
		private void cmChannelExp_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ListView focus = focusedListView();
				if (focus == null)
				{
					return;
				}
				if (focus.SelectedItems.Count > 0)
				{
					cmChannelExp.Show(focus, new System.Drawing.Point(e.X, e.Y));
				}
			}	
		}
		/// <summary>
		/// Sets each item of the episode/removal menu from the focused list and the selection.
		/// Add-info requires exactly one selected Library row, a non-empty tempBag from an earlier
		/// copy, and an Editable value other than "false". Any manual job in the selection stops
		/// the menu from opening. Any row without an EPGID hides search and copy-info.
		/// </summary>
		private void cmEpiRem_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ListView focus = focusedListView();
				if ((focus == null) || focus.SelectedItems.Count < 1)
				{
					return;
				}
				int dimKnt = 0;
				int idx = 0;
				PropertyBagHelper MyPB = new PropertyBagHelper();
				SuperBag MySB = focusedBag();
				miEpiAddInfo.Visible = (focus.SelectedItems.Count == 1 && LibraryListView.ContainsFocus && tempBag.Count > 0 && focusedBagHelper()["Editable"].ToLower() != "false");
				miEpiAddToRecent.Visible = !RecentListView.ContainsFocus;
				miEpiCopyInfo.Visible = (focus.SelectedItems.Count == 1);
				miEpiRemSearch.Visible	= !objState.Searching;
				// The remove-selection item is hidden when the list holds exactly one item.
				miEpiRemSelection.Visible = (focus.Items.Count != 1);
				miEpiReset.Visible = LibraryListView.ContainsFocus;
				miEpiStatus.Visible = LibraryListView.ContainsFocus;
				foreach (ListViewItem item in focus.SelectedItems)
				{
					dimKnt = item.SubItems.Count - 2;
					idx = Convert.ToInt32(item.SubItems[dimKnt].Text);
					MyPB = MySB[idx];
					if (MyPB["Rules"] == "Manual")
					{
						return;
					}
					if (MyPB["EPGID"] == "")
					{
						miEpiRemSearch.Visible = false;
					  miEpiCopyInfo.Visible = false;
					}
				}
				cmEpiRem.Show(this, new System.Drawing.Point(e.X, e.Y));
			}	
		}
		private void doNothing(System.Object sender, System.EventArgs e)
		{
			// dummy for the copy-paste channel
		}
		/// <summary>
		/// Adds copies of the selected rows to the Recent list in one scheduler call. Rows without
		/// an EPGID, or already in RecentBag by EPGID, are skipped. Only EPGIDs that both start
		/// with "mv" and end in "0000" are left out by the inner test.
		/// </summary>
		private void miAddToRecent(object sender, System.EventArgs e)
		{
			ListView focus =focusedListView();
			// Nothing is added when no item is selected.
			if (focus.SelectedItems.Count == 0)
			{
				return;
			}
			ArrayList myArrayList = new ArrayList();
			BTVScheduler MyScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
			// add multiple selection to Recent list
			int dimKnt = 0;
			int idx = 0;
			PropertyBagHelper bagHelper = new PropertyBagHelper();
			SuperBag MyBag = focusedBag();
			// myTime is now as a file time (ToFileTime gives UTC, as Start is); future or missing
			// start times are clamped to it.
			ulong myTime = (ulong)System.DateTime.Now.ToFileTime();
			foreach (ListViewItem item in focus.SelectedItems)
			{
				dimKnt = item.SubItems.Count - 2;
				idx = Convert.ToInt32(item.SubItems[dimKnt].Text);
				bagHelper = Utils.copyMyBag(MyBag[idx]);
				if (bagHelper["EPGID"] != "" && !RecentBag.Contains(bagHelper, "EPGID"))
				{
					if (!bagHelper["EPGID"].EndsWith("0000") || !bagHelper["EPGID"].ToLower().StartsWith("mv"))
					{
						// Start and ActualStart are clamped to now; a future or empty value
						// becomes myTime. RealStart and RealDuration then copy the resulting
						// ActualStart and Duration.
						if (bagHelper["Start"] == "" || Convert.ToUInt64(bagHelper["Start"]) > myTime)
						{
							bagHelper["Start"] = myTime.ToString();
						}
						if (bagHelper["ActualStart"] == "" || Convert.ToUInt64(bagHelper["ActualStart"]) > myTime)
						{
							bagHelper["ActualStart"] = myTime.ToString();
						}
						bagHelper["RealStart"] = bagHelper["ActualStart"];
						bagHelper["RealDuration"] = bagHelper["Duration"];
						myArrayList.Add(bagHelper);
					}
				}
			}
			int cpt=0;
			PVSPropertyBag[] myBag = new PVSPropertyBag[myArrayList.Count];
			foreach(PropertyBagHelper helper in myArrayList)
			{
				myBag[cpt] = cleanupUpBag(helper);
				cpt++;
			}
			myAddRecentRecordings(myBag, MyScheduler);
			autoFill();
		}
		/// <summary>
		/// Adds the selected tree node's bag to the Recent list. The EPGID and RecentBag check only
		/// guards the time adjustments; the add below runs either way, with an unadjusted bag when
		/// the check fails.
		/// </summary>
		private void miAddToRecent2(object sender, System.EventArgs e)
		{
			BTVScheduler MyScheduler = new BTVScheduler(objPara.HostName, objPara.Port);
			TreeView focus = focusedTreeView();
			TreeNode selectedNode = focus.SelectedNode;
			// add single selection to Recent list
			int idx = Utils.locateIndex(selectedNode);
			ulong myTime = (ulong)System.DateTime.Now.ToFileTime();
			PropertyBagHelper bagHelper = Utils.copyMyBag(focusedBag()[idx]);
			if (bagHelper["EPGID"] != "" && !RecentBag.Contains(bagHelper, "EPGID"))
			{
				if (bagHelper["Start"] == "" || Convert.ToUInt64(bagHelper["Start"]) > myTime)
				{
					bagHelper["Start"] = myTime.ToString();
				}
				if (bagHelper["ActualStart"] == "" || Convert.ToUInt64(bagHelper["ActualStart"]) > myTime)
				{
					bagHelper["ActualStart"] = myTime.ToString();
				}
				bagHelper["RealStart"] = bagHelper["ActualStart"];
				bagHelper["RealDuration"] = bagHelper["Duration"];
			}
			PVSPropertyBag[] myBag = new PVSPropertyBag[1];
			myBag[0] = cleanupUpBag(bagHelper);
			myAddRecentRecordings(myBag, MyScheduler);
			autoFill();
		}
		/// <summary>
		/// Adds the selected rows to the master exclusion list, keyed by SeriesKey, and saves it.
		/// The list is first loaded from file if it is empty in memory. Only the old MasterBag is
		/// checked, so two selected rows with the same SeriesKey are both added.
		/// </summary>
		private void miChannelExcludeResultML(System.Object sender, System.EventArgs e)
		{
			int idx = 0;
			ArrayList myArrayList = new ArrayList();
			ListView focus = focusedListView();
			if (focus.SelectedItems.Count == 0)
			{
				return;
			}
			if (MasterBag.Length < 1 )
			{
				ReadMasterListFromFile();
			}
			// prepare to add selected items in the list
			foreach(PropertyBagHelper bagHelper in MasterBag)
			{
				myArrayList.Add(bagHelper);
			}
			PropertyBagHelper newHelper = new PropertyBagHelper();
			foreach (ListViewItem item in focus.SelectedItems)
			{
				idx = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
				newHelper = focusedBag()[idx];
				if (MasterBag.Length == 0 || !(MasterBag.Contains(newHelper, "SeriesKey")))
				{
					myArrayList.Add(newHelper);
				}
			}
			MasterBag = new SuperBag("Master", myArrayList);
			SaveMasterListToFile();
		}
		/// <summary>
		/// Adds the selected conflicts to the conflict-exclusion list and saves it. The clicked
		/// item is told apart by whether its string form ends with the Text of a series or
		/// temporary item. Series entries are keyed by GenericID and episode entries by EPGID. An
		/// entry already present under its key is not added again.
		/// </summary>
		private void miConflictExclude(System.Object sender, System.EventArgs e)
		{
			int idx = 0;
			ArrayList myArrayList = new ArrayList();
			ListView focus = focusedListView();
			if (focus.SelectedItems.Count == 0)
			{
				return;
			}
			
			// prepare to add selected items in the list
			foreach(PropertyBagHelper bagHelper in ConflictExcBag)
			{
				myArrayList.Add(bagHelper);
			}
			PropertyBagHelper newHelper = new PropertyBagHelper();
			PropertyBagHelper selHelper = new PropertyBagHelper();
			foreach (ListViewItem item in focus.SelectedItems)
			{
				idx = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
				selHelper = focusedBag()[idx];
				newHelper = new PropertyBagHelper();
				newHelper["EPGID"] = selHelper["EPGID"];
				if (sender.ToString().Trim().EndsWith(miConfSerie.Text ) || sender.ToString().Trim().EndsWith(miConfSerieTemp.Text))
				{
					newHelper["Type"] = "serie =";
					newHelper["GenericID"] =  Utils.genericSerie(newHelper["EPGID"]);
					newHelper["Conflict"] = selHelper["DisplayTitle"];
				}
				else
				{
					newHelper["Type"] = "episode =";
					newHelper["Conflict"] = selHelper["DisplayTitle"] + ":" + selHelper["EpisodeTitle"];
				}
				if (ConflictExcBag.Length == 0 || 
					((newHelper["Type"] == "serie =" && !(ConflictExcBag.Contains(newHelper, "GenericID"))) ||
					(newHelper["Type"] == "episode =" && !(ConflictExcBag.Contains(newHelper, "EPGID")))))
				{
					// not yet in the list! let's add it
					if (sender.ToString().Trim().EndsWith(miConfEpTemp.Text) || sender.ToString().Trim().EndsWith(miConfSerieTemp.Text))
					{
						newHelper["NumberOfExclude"] = "2";
						newHelper["Start"] = selHelper["Start"];
					}
					else
					{
						newHelper["NumberOfExclude"] = "1";
						newHelper["Start"] = "-1";
					}
					myArrayList.Add(newHelper);
				}
			}
			ConflictExcBag = new SuperBag("ConflictExclusion", myArrayList);
			SaveConflictExclusionToFile();
			// The rejected list view is reloaded so that the new exclusions are applied.
			Fill_ListView(RejectedBag);
		}
		/// <summary>
		/// Stores a bag in tempBag for a later merge and for the add-info visibility test.
		/// </summary>
		private void miCopyInfo(object sender, System.EventArgs e)
		{
			// A search or channel tree gives its selected node's bag, a list its selected row's.
			TreeView tree = focusedTreeView();
			tempBag = (tree == null) ? focusedBagHelper() : focusedBag()[Utils.locateIndex(tree.SelectedNode)];
		}
		private void miDelChannel_Click(object sender, System.EventArgs e)
		{
			// Remove the selected channel from the list
			ListView focus = focusedListView();
			if (focus.SelectedItems.Count == 0)
			{
				return;
			}
			// Only the first selected channel is removed, and the favorites file is rewritten.
			focus.Items.RemoveAt(focus.SelectedIndices[0]);
			SaveFavoriteChannelToFile();
		}
		/// <summary>
		/// Writes a library item's metadata back to the library, combining guide data copied
		/// earlier with the file details of the focused item. tempBag supplies every property
		/// except the ten file-specific names skipped below. The focused item supplies those file
		/// properties, its Duration, and, for the episode-merge item, its start times and channel.
		/// </summary>
		private void miMerge(object sender, System.EventArgs e)
		{
			BTVLibrary MyLibrary = new BTVLibrary(objPara.HostName, objPara.Port);
			PropertyBagHelper sourceBag = Utils.copyMyBag(focusedBagHelper());
			PropertyBagHelper targetBag = new PropertyBagHelper();

			foreach (PVSProperty property in tempBag)
			{
				if (   property.Name != "Added"
					&& property.Name != "InProgress"
					&& property.Name != "Folder"
					&& property.Name != "Name"
					&& property.Name != "Filename"
					&& property.Name != "FullName"
					&& property.Name != "MountPointName"
					&& property.Name != "Directory"
					&& property.Name != "OriginalFileSize"
					&& property.Name != "ShowSqueeze")
				{
					targetBag[property.Name] = property.Value;
				}
			}
			targetBag["Added"] = sourceBag["Added"];
			targetBag["Folder"] = sourceBag["Folder"];
			targetBag["Editable"] = "TRUE";
			targetBag["FileFormat"] = sourceBag["FileFormat"];
			targetBag["FullName"] = sourceBag["FullName"];
			targetBag["Name"] = sourceBag["Name"] != "" ? sourceBag["Name"]: sourceBag["Filename"];
			targetBag["InProgress"] = sourceBag["InProgress"];
			targetBag["Length"] = sourceBag["Length"];
			// Duration is taken from the file only if it is not empty or all zeros: "000" trims to
			// "" and is skipped, while "3600" trims to "36" and is copied.
			if (sourceBag["Duration"].Trim(new char[1] {'0'}) != "")
			{
				targetBag["Duration"] = sourceBag["Duration"];
			}
			if (sender.ToString().Trim().EndsWith(miEpiMerge.Text))
			{
				if (sourceBag["Start"] != "")
				{
					targetBag["Start"] = sourceBag["Start"];
				}
				if (sourceBag["ActualStart"] != "")
				{
					targetBag["ActualStart"] = sourceBag["ActualStart"];
				}
				if (sourceBag["UniqueChannelID"] != "" && sourceBag["UniqueChannelID"] != targetBag["UniqueChannelID"])
				{
					targetBag["UniqueChannelID"] = sourceBag["UniqueChannelID"];
					targetBag["Channel"] = sourceBag["Channel"];
					targetBag["StationCallSign"] = sourceBag["StationCallSign"];
					if (sourceBag["MajorChannel"] != "")
					{
						targetBag["MajorChannel"] = sourceBag["MajorChannel"];
						targetBag["MinorChannel"] = sourceBag["MinorChannel"];
					}
				}
			}
			if (sourceBag["OriginalFileSize"] != "")
			{
				targetBag["OriginalFileSize"] = sourceBag["OriginalFileSize"];
			}
			if (sourceBag["ShowSqueeze"] != "")
			{
				targetBag["ShowSqueeze"] = sourceBag["ShowSqueeze"];
			}
			// A title made from the two parts is reduced to the series title. For example, Title
			// "News", EpisodeTitle "Late" and DisplayTitle "News - Late" give DisplayTitle "News".
			if (targetBag["EpisodeTitle"] != "" && targetBag["DisplayTitle"] == targetBag["Title"] + " - " + targetBag["EpisodeTitle"])
			{
				targetBag["DisplayTitle"] = targetBag["Title"];
			}
			myEditMedia(targetBag["FullName"], cleanupUpBag(targetBag), MyLibrary);
			Fill_Library();
		}
		/// <summary>
		/// Removes the selected rows. Library rows are deleted at once, one media file at a time,
		/// and the library is reloaded after each one. Other rows are collected into MyBag and
		/// passed to removeJobByBag under the focused list's condition. Upcoming and Rejected rows
		/// use cleanupUpBag, and all other lists use cleanupBag.
		/// </summary>
		private void miRemoveJob(object sender, System.EventArgs e)
		{
			ListView focus = focusedListView();
			if (focus.SelectedItems.Count == 0)
			{
				return;
			}
		
			SuperBag MySB = focusedBag();
			PVSPropertyBag[] MyBag = new PVSPropertyBag[focus.SelectedItems.Count];

			int j=0;
			int idx=0;
			foreach (ListViewItem item in focus.SelectedItems)
			{
				idx = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
				if (MySB.Type == "Library")
				{
					BTVLibrary MyLibrary = new BTVLibrary(objPara.HostName, objPara.Port);
					myDeleteMedia(MySB[idx]["FullName"], MyLibrary);
					Fill_Library();
				}
				else if (focusedBag().Type == "Upcoming" || focusedBag().Type == "Rejected")
				{
					MyBag[j] = cleanupUpBag(MySB[idx]);
				}
				else
				{
					MyBag[j] = cleanupBag(MySB[idx]);
				}
				j++;
			}
			if (MySB.Type != "Library")
			{
				removeJobByBag(MyBag, focusedCondition());
			}
		}
  }
}
