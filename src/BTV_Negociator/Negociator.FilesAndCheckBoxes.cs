/*
 * Loads and saves the Negociator form's settings and lists from text and XML files under
 * objPara.Path, and handles the form's check box and radio button events. The Read methods parse
 * the files line by line into Settings.Default, into form controls, or into the SuperBag
 * collections (ConflictExcBag, MasterBag, and the search bags through addSearch). Each Save method
 * calls Utils.MoveFile on the target path before writing it again. Most handlers save settings or
 * refresh lists only while objState.Reading is false. The filter helpers turn radio button states
 * into strings such as "Hide", "Show" or "Less".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections;
using BTV_Negociator.Properties;
using BeyondTVLibrary;
using Melmetec.Classes;

namespace BTV_Negociator
{
	public partial class Negociator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads BTV-Negociator.ctl, where each non-empty line is expected to be key=value. Both
		/// sides are trimmed and lower-cased, so keys match whatever their case. Splitting with a
		/// limit of 2 keeps any later '=' inside the value. Unknown keys are ignored, and nothing
		/// happens when the file is absent.
		/// </summary>
		void ReadControlsFromFile()
		{
			string strFile = objPara.Path + "BTV-Negociator.ctl";
			
			if(File.Exists(strFile))
			{
				StreamReader sr = new StreamReader(strFile);
				do
				{
					ListViewItem myLine = new ListViewItem();
					
					// The ListViewItem only serves as a holder for the line's text.
					myLine.Text = sr.ReadLine();
					if(myLine.Text != "")
					{
						string[] myTab = myLine.Text.Split(new char[] {'='}, 2);
						myTab[0] = myTab[0].Trim().ToLower();
						// Boolean values go through Convert.ToBoolean, which accepts "true" or
						// "false" and throws FormatException on any other text.
						myTab[1] = myTab[1].Trim().ToLower();
					
						switch(myTab[0])
						{
						  case "addpriority":
						    Settings.Default.AddPriority = Convert.ToBoolean(myTab[1]);                     
						      break;
      					
						  case "altrecording":
						  	Settings.Default.RecordingAtAlternate = Convert.ToBoolean(myTab[1]);
						  	break;
						   
						  case "autorecanychannel":
						    Settings.Default.AutoRecordAnyChannel = Convert.ToBoolean(myTab[1]);                     
						    break;
						   
						  case "autorecordsearch":
                            Settings.Default.AutoRecordResults = Convert.ToBoolean(myTab[1]);
                          	break;
						  		         
						  case "autoremoveduplicate":
                            Settings.Default.AutoRemoveDuplicates = Convert.ToBoolean(myTab[1]);
                            break;
						  
						  case "autoguideupdate":
						  	Settings.Default.AutoGuideUpdate = Convert.ToBoolean(myTab[1]);
						  	break;
						  	    
						  case "autosearch":
						  	Settings.Default.AutoSearch = Convert.ToBoolean(myTab[1]);
						  	break;
						  
						  case "autosolveconflict":
						    Settings.Default.AutoSolveConflicts = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "blockedbysystem":
						    Settings.Default.BlockedByTheSystem = Convert.ToBoolean(myTab[1]);
						      break;
						    
						  case "blockedbyuser":
						    Settings.Default.BlockedByUser = Convert.ToBoolean(myTab[1]);
						      break;
						      
						  case "conflictprotection":
						  	Settings.Default.ConflictProtection = Convert.ToBoolean(myTab[1]);
						  	break;
						  
						  case "conflicts":
						    Settings.Default.Conflicts = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "channelunavailable":
						    Settings.Default.ChannelUnaivalable = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "dailyupdate":
						    Settings.Default.DailyUpdate = Convert.ToBoolean(myTab[1]);
						    break;
						  
						  case "dailyupdatetime":
						  	// If the text is not among the items, IndexOf gives -1, which the
						  	// ComboBox accepts as no selection, so -1 is stored. The catch falls
						  	// back to the first item only when setting the index throws.
						  	try
						  	{
						    	cbDailyUpdate.SelectedIndex = cbDailyUpdate.Items.IndexOf(myTab[1]);
						    }
						    catch
						    {
						    	cbDailyUpdate.SelectedIndex = 0;
						    }
						    // The setting stores the item's index, not its text.
						    Settings.Default.DailyUpdateTime = cbDailyUpdate.SelectedIndex;
						    break;
						  
						  case "delayconflictwarning":
						    Settings.Default.DelayConflictWarnings = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "enablepartialguide":
						    Settings.Default.PartialGuide = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "excludehidden":
						    Settings.Default.ExcludeHidden = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "expertmode":
						    Settings.Default.ExpertMode = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "extendedinformations":
						    Settings.Default.ExtendedInfo = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "logfile":
                            Settings.Default.EnableLog = Convert.ToBoolean(myTab[1]);
                            break;
                         
                          case "notfirstrun":
                            Settings.Default.NotAFirstRun = Convert.ToBoolean(myTab[1]);
                            break;
						  
						  case "priorityfavorite":
						    Settings.Default.FavoriteChannels = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "rebootafterupdate":
						    Settings.Default.RebootAfterUpdate = Convert.ToBoolean(myTab[1]);
						      break;
						      
						  case "recordingfailed":
						    Settings.Default.RecordingFailed = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "recrecently":
						    Settings.Default.RecordedRecently = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "showepnumber":
						    Settings.Default.ShowEpisodeNumber = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "solveanychannel":
						    Settings.Default.RecordOnAnyChannel = Convert.ToBoolean(myTab[1]);
						      break;
						  
						  case "usetunername":
						    Settings.Default.ShowTunerName = Convert.ToBoolean(myTab[1]);
						      break;
						  			    					
						  //Search
						  case "searchadvanced":
						    // The value arrives lower-cased, so it goes through Utils.Capitalize
						    // before being stored, and setAdvancedSearch then updates the form
						    // from it; the three cases below follow the same pattern.
						    Settings.Default.SearchAdvanced = Utils.Capitalize(myTab[1]);
						    setAdvancedSearch();
						      break;
						  
						  case "searchchannel":
						    Settings.Default.SearchChannel = Utils.Capitalize(myTab[1]);
						    setChannelSearch();
						      break;
						  
						  case "searchkeyword":
						    Settings.Default.SearchKeyword = Utils.Capitalize(myTab[1]);
						    setKeywordSearch();
						      break;
						  
						  case "searchtitle":
						    Settings.Default.SearchTitle = Utils.Capitalize(myTab[1]);
						    setTitleSearch();
						      break;
						  
						  //Colors
						  case "confbackcolor":
						    // The color is kept as text in the settings, and Utils.ColorFromText
						    // converts it for the on-screen color object.
						    Settings.Default.BackColor = myTab[1];
						    Background.Color = Utils.ColorFromText(myTab[1]);
						      break;
						  
						  case "listbackcolor":
						    Settings.Default.ListBackColor = myTab[1];
						    listBackground.Color = Utils.ColorFromText(myTab[1]);
						      break;
						     
						  case "fontcolor":
						    Settings.Default.FontColor = myTab[1];
						    colorFont.Color = Utils.ColorFromText(myTab[1]);
						      break;
						  
						  case "listfontcolor":
						    Settings.Default.ListFontColor = myTab[1];
						    colorFontList.Color = Utils.ColorFromText(myTab[1]);
						      break;
						  
						  //Fonts
						  case "fontpages":
						    Settings.Default.Font = myTab[1];
						    // The label is built from tabConfiguration.Font before the next line
						    // replaces that font, so it starts from the previous font's settings.
						    lblFontColors.Font = Utils.changeFontBold(myTab[1], tabConfiguration.Font);
						    tabConfiguration.Font = Utils.changeFont(myTab[1], tabConfiguration.Font);
						      break;
						  
						  case "sizefontpages":
						    Settings.Default.FontSize = myTab[1];
							// The new font keeps the tab's current name, so a font name read
							// earlier in the file survives a later size line; FixDecimal runs
							// before both numeric conversions.
							Font myNewFont = new Font(tabConfiguration.Font.Name, Convert.ToSingle(Utils.FixDecimal(myTab[1])));
							numUpDownFont.Value = Convert.ToDecimal(Utils.FixDecimal(myTab[1]));
							tabConfiguration.Font = myNewFont;
						      break;
						
						  case "fontlists":
						  	Settings.Default.ListFont = myTab[1];
						  	BlockedListView.Font = Utils.changeFont(myTab[1], BlockedListView.Font);
						      break;
						   
						  case "sizefontlists":
						    Settings.Default.ListFontSize = myTab[1];
							// Same as sizefontpages, applied to BlockedListView and numUpDownList.
							Font myNewListFont = new Font(BlockedListView.Font.Name, Convert.ToSingle(Utils.FixDecimal(myTab[1])));
							numUpDownList.Value = Convert.ToDecimal(Utils.FixDecimal(myTab[1]));
							BlockedListView.Font = myNewListFont;
						      break;
						  }
					}
				} while(sr.Peek() != -1);
				sr.Close();
			}
		}
		
		/// <summary>
		/// Rebuilds ConflictExcBag from BTV-Negociator-conflict.txt. The bag is reset even when the
		/// file does not exist, which leaves it empty.
		/// </summary>
		void ReadConflictsFromFile()
		{
			string strFile = objPara.Path + "BTV-Negociator-conflict.txt";
			
			ConflictExcBag = new SuperBag("Conflict");
			if(File.Exists(strFile))
			{
				PropertyBagHelper myProp = new PropertyBagHelper();
				StreamReader sr = new StreamReader(strFile);
				do
				{
					ListViewItem myLine = new ListViewItem();
					
					myLine.Text = sr.ReadLine();
					if(myLine.Text != "")
					{
						// Splitting on '"' with a limit of 3 yields the type text before the first
						// quote (such as `serie =`), the quoted conflict text, and everything
						// after the closing quote.
						string[] myTab = myLine.Text.Split(new char[] {'"'}, 3);
						
						myProp = new PropertyBagHelper();
						// The type keeps its " =" suffix after trimming and lower-casing, so the
						// switch below matches only "serie =" or "episode =" spelled with exactly
						// one space.
						myProp["Type"] = myTab[0].Trim().ToLower();
						myProp["Conflict"] = Utils.myFormatToText(myTab[1].Trim());
						myTab[2] = myTab[2].Trim();
						// The text after the quote starts with a comma, so field 1 is the count.
						// For example, ", 2, X, 1330" splits into "", " 2", " X", " 1330", which
						// gives NumberOfExclude "2", id "X" and Start "1330".
						myProp["NumberOfExclude"] = myTab[2].Split(new char[] {','}, 3)[1].Trim();
						switch(myProp["Type"])
						{
							case "serie =":
								if(myProp["NumberOfExclude"] == "2")
								{
									myTab = myTab[2].Split(new char[] {','}, 4);
									myProp["GenericID"] = myTab[2].Trim();
									myProp["Start"] = myTab[3].Trim();
								}
								else
								{
									myTab = myTab[2].Split(new char[] {','}, 3);
									myProp["GenericID"] = myTab[2].Trim();
									// With a count other than "2" there is no start field, and
									// "-1" marks the entry as having no start time.
									myProp["Start"] = "-1";
								}
								break;
								
							case "episode =":
								if(myProp["NumberOfExclude"] == "2")
								{
									myTab = myTab[2].Split(new char[] {','}, 4);
									myProp["EPGID"] = myTab[2].Trim();
									myProp["Start"] = myTab[3].Trim();
								}
								else
								{
									myTab = myTab[2].Split(new char[] {','}, 3);
									myProp["EPGID"] = myTab[2].Trim();
									myProp["Start"] = "-1";
								}
								break;
						}
						if(myProp["Start"] != "-1")
						{
							// Start is compared as a UTC FILETIME value. Entries older than 14
							// days are skipped, and `continue` jumps to the Peek condition, so
							// reading goes on. Because the save method rewrites the file from
							// ConflictExcBag, skipped entries drop out of the file at the next
							// save.
							if(Convert.ToInt64(myProp["Start"]) <= DateTime.Now.AddDays(-14.00).ToFileTimeUtc()) continue;
						}
						ConflictExcBag.Add(myProp);
					}
				} while(sr.Peek() != -1);
				sr.Close();
			}
		}
		
		/// <summary>
		/// Loads saved searches into the search bags through addSearch. AddWait and DecreaseWait
		/// bracket the work, and objState.Searching is true while it runs. Searched is set before
		/// any file check, so it is true even when no file exists.
		/// </summary>
		void ReadSearchFromFile()
		{
			AddWait();
			BTVGuideData myBTV = new BTVGuideData(objPara.HostName, objPara.Port);
			objState.Searching = true;

			string strFile = objPara.Path + "BTV-Negociator.search";
			
			// Existing searches are cleared first, so a reload does not add duplicates of what is
			// already shown.
			clearSearches();

			objState.Searched = true;
			// The XML file is preferred. The older line-based file is read only when no XML
			// exists.
			if(File.Exists(strFile+".xml"))
			{
				EnableTab(tabControlSearch, false);
				SuperBag fullTemplate = Utils.ReadBagFromXMLFile(strFile+".xml", "Search", "Temp");				
				foreach (PropertyBagHelper myProp in fullTemplate)
				{
					addSearch(new ClassSearch(myProp), myBTV);
				}
				EnableTab(tabControlSearch, true);
			}
			else if(File.Exists(strFile))
			{
				tabControlSearch.Enabled = false;
				StreamReader sr = new StreamReader(strFile);
				do
				{
					addSearch(new ClassSearch(sr.ReadLine()), myBTV);
				} while(sr.Peek() != -1);
				sr.Close();
				
				// After a text file is read, its contents are written out as XML and MoveFile is
				// applied to the text file, so later calls take the XML branch.
				Utils.SaveSearchToXMLFile(strFile + ".xml", AdvancedBag, ChannelSearchBag, EpisodeBag, KeywordBag, TitleBag);
				Utils.MoveFile(strFile);
				tabControlSearch.Enabled = true;
			}
			objState.Searching = false;
			// Jobs are created automatically only when not in the middle of adding, with
			// auto-record search and expert mode both checked.
			if(!objState.Adding && cbAutoRecSearch.Checked && cbExpertMode.Checked)
				autoCreateJobs();
			
			DecreaseWait();
		}
		
		/// <summary>
		/// Rebuilds FavoriteListView from BTV-Negociator_fav.txt, where each line holds a
		/// UniqueChannelID. Only IDs found in ChannelsBag produce rows, so ChannelsBag needs to be
		/// filled first. The list is cleared only when the file exists.
		/// </summary>
		void ReadFavoriteFromFile()
		{
			string strFile = objPara.Path + "BTV-Negociator_fav.txt";
			
			if(File.Exists(strFile))
			{
				StreamReader sr = new StreamReader(strFile);
				FavoriteListView.Items.Clear();
				do
				{
					ListViewItem myLine;
					string strFav = sr.ReadLine().Trim();
					
					if(strFav != "")
					{
						foreach (PropertyBagHelper myProp in ChannelsBag)
						{
							if(strFav == myProp["UniqueChannelID"])
							{
								myLine = new ListViewItem();
								
								myLine.Text = myProp["Channel"];
								myLine.SubItems.Add(myProp["StationName"]);
								// Column 2 holds the UniqueChannelID, which
								// SaveFavoriteChannelToFile writes back.
								myLine.SubItems.Add(myProp["UniqueChannelID"]);
								FavoriteListView.Items.Add(myLine);
							}
						}
					}
				} while(sr.Peek() != -1);
				sr.Close();
			}
		}
		
		/// <summary>
		/// Reads BTV-Negociator_ML.txt as "key, title" lines into a new MasterBag. Splitting at the
		/// first comma lets titles contain commas, and the key is lower-cased. MasterBag is
		/// replaced only when the file exists.
		/// </summary>
		void ReadMasterListFromFile()
		{
			string strFile = objPara.Path + "BTV-Negociator_ML.txt";
			
			if(File.Exists(strFile))
			{
				StreamReader sr = new StreamReader(strFile);
				PropertyBagHelper myProp = new PropertyBagHelper();
				ArrayList myBag = new ArrayList();
				do
				{
					ListViewItem myLine = new ListViewItem();
					
					myLine.Text = sr.ReadLine();
					if(myLine.Text != "")
					{
						myProp = new PropertyBagHelper();
						string[] myTab = myLine.Text.Split(new char[] {','}, 2);
						myProp["SeriesKey"] = myTab[0].Trim().ToLower();
						myProp["DisplayTitle"] = myTab[1].Trim();
						myBag.Add(myProp);
					}
				} while(sr.Peek() != -1);
				MasterBag = new SuperBag("Master", myBag);
				sr.Close();
			}
		}

		/// <summary>
		/// Writes ConflictExcBag one line per entry through Utils.lineOfConflict. That format must
		/// stay readable by ReadConflictsFromFile's quote-and-comma parsing.
		/// </summary>
		void SaveConflictExclusionToFile()
		{
			string strFile = objPara.Path + "BTV-Negociator-conflict.txt";

			Utils.MoveFile(strFile);
			StreamWriter sw = new StreamWriter(strFile);
			foreach (PropertyBagHelper myProp in ConflictExcBag)
			{
				sw.WriteLine(Utils.lineOfConflict(myProp));
			}
			sw.Close();
		}
		
		/// <summary>
		/// Writing the XML and setting Searched means cbAutoSearch_CheckedChanged will not reload
		/// searches from disk afterwards.
		/// </summary>
		void SaveSearchToFile()
		{
			string strFile = objPara.Path + "BTV-Negociator.search.xml";

			Utils.MoveFile(strFile);
			Utils.SaveSearchToXMLFile(strFile, AdvancedBag, ChannelSearchBag, EpisodeBag, KeywordBag, TitleBag);
			objState.Searched = true;
		}

		void SaveFavoriteChannelToFile()
		{
			// With an empty list nothing is moved or written, so the previous file stays as it
			// was.
			if(FavoriteListView.Items.Count == 0) return;
				
			string strFile = objPara.Path + "BTV-Negociator_fav.txt";

			Utils.MoveFile(strFile);
			StreamWriter sw = new StreamWriter(strFile);
			foreach (ListViewItem myLine in FavoriteListView.Items)
			{
				 sw.WriteLine(myLine.SubItems[2].Text);
			}
			sw.Close();
		}
		
		/// <summary>
		/// Writes "key, title", which ReadMasterListFromFile splits at the first comma and trims.
		/// </summary>
		void SaveMasterListToFile()
		{
			string strFile = objPara.Path + "BTV-Negociator_ML.txt";

			Utils.MoveFile(strFile);
			StreamWriter sw = new StreamWriter(strFile);
			foreach (PropertyBagHelper myProp in MasterBag)
			{
				sw.WriteLine(myProp["SeriesKey"] + ", " + myProp["DisplayTitle"]);
			}
			sw.Close();
		}
		
		void cbAdvAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking "All" disables the individual field boxes, matching searchIn, which returns
			// "" in that case.
			setAdvSearchIn(!cbAdvAll.Checked);
		}
		
		/// <summary>
		/// The daily-update options appear only while auto guide is checked. confRefresh is
		/// disabled only when auto guide and daily update are both checked and a time is selected;
		/// every other case enables it.
		/// </summary>
		void cbAutoGuide_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!objState.Reading) Settings.Default.Save();
			
			if(cbAutoGuide.Checked)
			{
				cboxDailyUpdate.Visible = true;
				cbDailyUpdate.Visible = cboxDailyUpdate.Checked;
				if(cboxDailyUpdate.Checked)
				{
					if(cbDailyUpdate.Text != "")
					{
						confRefresh.Enabled = false;
					}
					else confRefresh.Enabled = true;
				}
				else confRefresh.Enabled = true;
			}
			else
			{
				cboxDailyUpdate.Visible = false;
				cbDailyUpdate.Visible = false;
				confRefresh.Enabled = true;
			}
		}
		
		void cbShowSqueeze_CheckedChanged(object sender, System.EventArgs e)
		{
			cbAutoHD.Visible = cbShowSqueeze.Checked;
		}
		
		void cbAutoSearch_CheckedChanged(object sender, System.EventArgs e)
		{
			// Searches are read only when connected, not reading, auto search is checked and they
			// have not been read yet; the setting is saved in any case once those first two hold.
			if(objPara.Connected)
			{
				if(!objState.Reading)
				{
					if(cbAutoSearch.Checked && !objState.Searched)
						ReadSearchFromFile();
					Settings.Default.Save();
				}
			}
		}
			
		void cb_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!objState.Reading) Settings.Default.Save();
		}
		
		void cb_TunerName(object sender, System.EventArgs e)
		{
			if(!objState.Reading)
			{
				Settings.Default.Save();
				// Both lists are refilled so the tuner-name option takes effect in them right
				// away.
				Fill_ListView("Upcoming");
    			Fill_ListView("Recordings");
			}
		}
		
		void cbSignalActivate_CheckedChanged(object sender, System.EventArgs e) 
		{
			if(cbSignalActivate.Checked && objPara.Connected)
			{
				setTunerTab(true);
				// The combo text is in seconds, so "5" gives 5000 milliseconds.
				signalTimer.Interval = 1000 * Convert.ToDouble(cboxSignalUpdate.Text);
				updateSessionAndTuner();
			}
			else
			{
				resetTunerTab();
				setTunerTab(false);
				setTunerRec(false, "");
				btnSignalUpdate.Visible = false;
				// If the box is checked while disconnected, it unchecks itself. That raises this
				// handler again with Checked false, which runs this branch a second time and
				// stops.
				if(cbSignalActivate.Checked) cbSignalActivate.Checked = false;
			}
		}
		
		void cbChanged(object sender, System.EventArgs e)
		{
			if(objPara.Connected && !objState.Reading)
			{
				// The rejected list is refilled with the current filter boxes and its columns are
				// resized to the new contents.
				Fill_ListView(RejectedBag);
				Utils.colResize(RejectedListView);
				Settings.Default.Save();
			}
		}
		
		void cbExcludeHidden_CheckedChanged(object sender, System.EventArgs e)
		{
			if(objPara.Connected && !objState.Reading) 
			{
				if(ConflictsListView.Items.Count > 0 && ConflictsListView.SelectedItems.Count > 0)
				{
					// The second-to-last sub-item holds the row's index into ConflictBag.
					int indexPosition = ConflictsListView.SelectedItems[0].SubItems.Count - 2;
				    int index = Convert.ToInt32(ConflictsListView.SelectedItems[0].SubItems[indexPosition].Text);
				    Fill_AltListView(ConflictBag[index]);
				}
				// The Searching guard stops a reload from starting while ReadSearchFromFile is
				// already running.
				if(cbAutoSearch.Checked && !objState.Searching)
					ReadSearchFromFile();
				Settings.Default.Save();
			}
		}
		
		void cbExtendedInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			setExtendedInfo(cbExtendedInfo.Checked);
            if(!objState.Reading) Settings.Default.Save();
		}
		
		void cbExcludeFromBrowser_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!objState.Reading) Settings.Default.Save();
		}
		
		void cbAutoRecSearch_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!objState.Reading) Settings.Default.Save();
			setAutoRecSearch(cbAutoRecSearch.Checked);
		}
		
		void cbExpertMode_CheckedChanged(object sender, System.EventArgs e)
		{
			tabControlExpert.Enabled = cbExpertMode.Checked;
			if(cbExpertMode.Checked && !objState.Reading)
                MessageBoxEx.Show(objText.Warning, objPara.TimeOut);
			if(!objState.Reading) Settings.Default.Save();
		}
		
		void cbAutoRemDup_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!objState.Reading) 
			{
				Settings.Default.Save();
				// Turning this on with expert mode checked runs the action immediately, not just
				// at the next cycle; cbAutoSolveConf_CheckedChanged follows the same pattern.
				if(cbAutoRemDup.Checked && cbExpertMode.Checked) autoRemoveDuplicate();
			}
		}
		
		void cbPara_CheckedChanged(object sender, System.EventArgs e)
		{
			objPara.LaunchMin = cbLaunchMin.Checked;
			// tbLaunchDelay stays enabled while either launch-minimized or auto-launch is checked;
			// cbAutoLaunch_CheckedChanged applies the same rule from its side.
			if(cbLaunchMin.Checked) tbLaunchDelay.Enabled = true;
			else
			{
				if(!cbAutoLaunch.Checked) tbLaunchDelay.Enabled = false;
			}
		}
		
		void cbAutoSolveConf_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!objState.Reading) 
			{
				Settings.Default.Save();
				if(cbAutoSolveConf.Checked && cbExpertMode.Checked) autoSolveConflict();
			}
		}
		
		void AutoRefresh_EnabledChanged(object sender, System.EventArgs e) 
		{
			if(!objState.Reading)
			{
				if(confRefresh.Enabled)
				{
					// The intervals are compared as strings, and changeInterval runs only when
					// they differ; a disabled confRefresh hands over to changeTimer.
					if(myTimer.Interval.ToString() != objPara.RefreshTimer)
						changeInterval(objPara.RefreshTimer);
				}
				else changeTimer();
			}
		}
		
		void cbAdvYear_CheckedChanged(object sender, System.EventArgs e)
		{
			cbAdvYears.Visible = cbAdvYear.Checked;
		}
		
		void cbChannelYear_CheckedChanged(object sender, System.EventArgs e)
		{
			cboxChannelYears.Visible = cbChannelYear.Checked;
		}
		
		void cbAutoLaunch_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAutoLaunch.Checked)
			{
				tbLaunchDelay.Enabled = true;
                // Changes the auto-launch registration through Utils, then records the state in
                // objPara.AutoLaunch.
                Utils.addAutoLaunch();
			}
			else
			{
				if(!cbLaunchMin.Checked) tbLaunchDelay.Enabled = false;
				Utils.removeAutoLaunch();
			}
			objPara.AutoLaunch = cbAutoLaunch.Checked;
		}
		
		void cbEditProp_CheckedChanged(object sender, System.EventArgs e)
		{
			// When disconnected, checking the box unchecks it again. The re-raised event then
			// finds Checked false and changes nothing.
			if(objPara.Connected) setEditProp(cbEditProp.Checked);
			else if(cbEditProp.Checked) cbEditProp.Checked = false;
		}

		void cbSmartSkip_CheckedChanged(object sender, System.EventArgs e)
		{
			cbOffPeak.Visible = cbSmartSkip.Checked;
		}
		
		void rb_CheckedChanged(object sender, System.EventArgs e)
		{
			// A frequency button's name gives its search (rbAdv, rbChannel, rbKey, rbTitle) and
			// its value (Once, Always, FirstRun, Never), which setAdvancedSearch and the others
			// read back at the next start.
			RadioButton button = sender as RadioButton;
			// Unchecking also raises CheckedChanged, so only the newly checked button's value is
			// recorded. Any name not ending in Once, Always or FirstRun maps to "Never".
			if(button != null && button.Checked)
			{
				string name = button.Name;
				string frequency = name.EndsWith("Once") ? "Once" : name.EndsWith("Always") ? "Always" : name.EndsWith("FirstRun") ? "FirstRun" : "Never";
				if(name.StartsWith("rbAdv")) Settings.Default.SearchAdvanced = frequency;
				else if(name.StartsWith("rbChannel")) Settings.Default.SearchChannel = frequency;
				else if(name.StartsWith("rbKey")) Settings.Default.SearchKeyword = frequency;
				else if(name.StartsWith("rbTitle")) Settings.Default.SearchTitle = frequency;
			}
			if(!objState.Reading) Settings.Default.Save();
		}

		void rbAdvRating_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing "None" hides the ratings combo and clears its selection.
			cboxAdvRatings.Visible = !rbAdvRatingNone.Checked;
			if(rbAdvRatingNone.Checked) cboxAdvRatings.SelectedIndex = -1;
		}
		
		void rbChannelGenre_CheckedChanged(object sender, System.EventArgs e)
		{
			cboxChannelGenre.Visible = !rbChannelGenreNone.Checked;
		}

		void rbChannelRating_CheckedChanged(object sender, System.EventArgs e)
		{
			cboxChannelRatings.Visible = !rbChannelRatingNone.Checked;
			if(rbChannelRatingNone.Checked) cboxChannelRatings.SelectedIndex = -1;
		}
		
		void rbGenre_CheckedChanged(object sender, System.EventArgs e)
		{
			cboxGenre.Visible = !rbGenreNone.Checked;
		}
	
		/// <summary>
		/// For a known reason, returns the matching check box text only while that box is
		/// unchecked, and "" while it is checked. For example, "Conflict" with cbConflicts checked
		/// gives "". Unknown reasons come back unchanged.
		/// </summary>
		string fillReasonText(string fillReason)
		{
			switch(fillReason)
			{
				case "BlockedBySystem":
					if(!cbBlockedBySystem.Checked) return cbBlockedBySystem.Text;
					break;
				
				case "BlockedByUser":
					if(!cbBlockedByUser.Checked) return cbBlockedByUser.Text;
					break;
				
				case "ChannelUnavailable":
					if(!cbChannelUnavailable.Checked) return cbChannelUnavailable.Text;
					break;
				
				case "Conflict":
					if(!cbConflicts.Checked) return cbConflicts.Text;
					break;
				
				case "NotFirstRun":
					if(!cbNotFirstRun.Checked) return cbNotFirstRun.Text;
					break;
				
				case "RecordedRecently":
					if(!cbRecRecently.Checked) return cbRecRecently.Text;
					break;
				
				case "RecordingAtAlternateTime":
					if(!cbAltRecording.Checked) return cbAltRecording.Text;
					break;
				
				case "RecordingFailed":
					if(!cbRecordingFailed.Checked) return cbRecordingFailed.Text;
					break;
				
				default:
    				return fillReason;
			}
			return "";
		}
		
		string genreFilter()
		{
			return genreFilter("Advanced");
		}
		
		/// <summary>
		/// Any myType other than "Advanced" reads the channel-search buttons. The result is "" when
		/// neither Exclude nor Only is checked.
		/// </summary>
		string genreFilter(string myType)
		{
			if(myType == "Advanced")
			{
				if(rbGenreExclude.Checked) return "Hide";
				else if(rbGenreOnly.Checked) return "Show";
			}
			else
			{
				if(rbChannelGenreExclude.Checked) return "Hide";
				else if(rbChannelGenreOnly.Checked) return "Show";
			}
			return "";
		}
		
		string movieFilter()
		{
			return movieFilter("Advanced");
		}
		
		/// <summary>
		/// "Advanced", "Browser" and any other value (the channel search) each read their own pair
		/// of buttons; "" means neither hide nor show is checked.
		/// </summary>
		string movieFilter(string myType)
		{
			if(myType == "Advanced")
			{
				if(rbAdvHideMovies.Checked) return "Hide";
				if(rbAdvShowMovies.Checked) return "Show";
			}
			else if(myType == "Browser")
			{
				if(rbHideMovies.Checked) return "Hide";
				if(rbShowMovies.Checked) return "Show";
			}
			else
			{
				if(rbChannelHideMovies.Checked) return "Hide";
				if(rbChannelShowMovies.Checked) return "Show";
			}
			return "";
		}
			
		string ratingFilter()
		{
			return ratingFilter("Advanced");
		}
		
		/// <summary>
		/// Returns "Less", "Equal" or "Greater" from the advanced or channel buttons, or "" when
		/// none of the three is checked.
		/// </summary>
		string ratingFilter(string myType)
		{
			if(myType == "Advanced")
			{
				if(rbAdvRatingLess.Checked) return "Less";
				else if(rbAdvRatingEqual.Checked) return "Equal";
				else if(rbAdvRatingGreater.Checked) return "Greater";
			}
			else
			{
				if(rbChannelRatingLess.Checked) return "Less";
				else if(rbChannelRatingEqual.Checked) return "Equal";
				else if(rbChannelRatingGreater.Checked) return "Greater";
			}
			return "";
		}

        void resetTunerTab()
		{
			// The signal timer is stopped before the display is cleared and hidden.
			signalTimer.Stop();
			lblSignalValue.Text = "";
			lblSignal.Visible = false;
			lblSignalLiveTV.Visible = false;
			lblSignalNumberOfSessions.Visible = false;
			lblSignalRecording.Visible = false;
			lblSignalValue.Visible = false;
			lbTuner.Visible = false;
			pbSignalStrength.Visible = false;
			tbSignalNumberOfSessions.Visible = false;
		}
		
		/// <summary>
		/// An empty result means search all fields. Otherwise the checked field names are joined
		/// with spaces, so Actor and Title give "Actor Title".
		/// </summary>
		string searchIn()
		{
			string myType = "";
			
			if(cbAdvAll.Checked) return myType;
			
			if(cbAdvActor.Checked) myType += "Actor ";
			if(cbAdvCredit.Checked) myType += "Credit ";
			if(cbAdvDescription.Checked) myType += "Description ";
			if(cbAdvEpisode.Checked) myType += "Episode ";
			if(cbAdvTitle.Checked) myType += "Title ";
			
			return myType.Trim();
		}
		
		void setAdvSearchIn(bool myBool)
		{
			cbAdvActor.Enabled = myBool;			
			cbAdvCredit.Enabled = myBool;			
			cbAdvDescription.Enabled = myBool;			
			cbAdvEpisode.Enabled = myBool;			
			cbAdvTitle.Enabled = myBool;
		}
		
		void setAutoRecSearch(bool myBool)
    	{
    		gbAdvSearch.Visible = myBool;
    		gbSearchByChannel.Visible = myBool;
    		gbSearchByKeyword.Visible = myBool;
    		gbSearchByTitle.Visible = myBool;
    		// The any-channel option is shown only for BTV version 4.2 or later, and jobs are
    		// created only on a user change with expert mode on.
    		cbAutoRecAnyChannel.Visible = (myBool && objPara.VersionBTV >= 4.2f);
    		if(myBool && objPara.Connected && !objState.Reading && cbExpertMode.Checked) autoCreateJobs();
    	}

		void setChannel(string myUniqueChannelID)
		{
			// Rank's result is used directly as the combo index, so the combo's items are expected
			// to follow ChannelsBag's order.
			cboxChannels.SelectedIndex = ChannelsBag.Rank(myUniqueChannelID, "UniqueChannelID");
		}
		
		void setDays(string numberOfDays)
		{
			// An empty string, like a value missing from the items, leaves no day selected.
			cboxChannelDays.SelectedIndex = (numberOfDays == "" ? -1 : cboxChannelDays.Items.IndexOf(numberOfDays));
		}
		
		/// <summary>
		/// Turns editing on or off for the property controls and shows the save button only while
		/// editing.
		/// </summary>
		void setEditProp(bool myBool)
		{
			btnSaveProp.Visible = myBool;
			cbOffPeak.Enabled = myBool;
			cboxWebAdmin.Enabled = myBool;
			cbAutoHD.Enabled = myBool;
			cbShowSqueeze.Enabled = myBool;
			cbSmartSkip.Enabled = myBool;
			tbPadding.Enabled = myBool;
			tbRecentRec.Enabled = myBool;
			tbWebTimeout.Enabled = myBool;
		}
		
		void setExtendedInfo(bool myBool)
		{
			lbBlocked.Visible = myBool;
			lbForced.Visible = myBool;
			lbRecent.Visible = myBool;
			lbRejected.Visible = myBool;
			// With extended info the list docks to the top, leaving room for the labels; otherwise
			// it fills the area.
			BlockedListView.Dock = (myBool ? DockStyle.Top : DockStyle.Fill);
		}

		void setGenre(string myGenre)
		{
			setGenre(myGenre, "Advanced");
		}
		
		void setGenre(string myGenre, string myType)
		{
			int idx = -1;
			
			if(myType == "Advanced")
			{
				// The genre is trimmed and capitalized to match the combo items. A genre that is
				// not found gives -1, which clears the selection.
				idx = cboxGenre.Items.IndexOf(Utils.Capitalize(myGenre.Trim()));
				cboxGenre.SelectedIndex = idx;
			}
			else
			{
				idx = cboxChannelGenre.Items.IndexOf(Utils.Capitalize(myGenre.Trim()));
				cboxChannelGenre.SelectedIndex = idx;
			}
		}
		
		/// <summary>
		/// Defaults to the advanced-search controls, like the other single-argument overloads.
		/// </summary>
		void setGenreFilter(string genreFilter)
		{
			setGenreFilter(genreFilter, "Advanced");
		}
	}
}
