/*
 * Starts the form and connects it to a Beyond TV server, fills its tabs from the server and from
 * saved files, and keeps user choices in the application settings. Negociator_Load migrates old
 * config files into the settings and disables the tabs, then starts the launchNego timer, which
 * later runs Negociator_Init. Negociator_Init logs on through connectToLicenseManager and, on
 * success, runs autoFill, which loads tuners, lists, guide data and automatic searches in a fixed
 * order. objState.Reading stays true while this happens, and every settings handler checks it
 * before calling Settings.Default.Save. The signal-tab handlers share currentSessionBag, which
 * describes the live TV session, recording or browsing state that updateSessionAndTuner displays.
 */
namespace BTV_Negociator
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Resources;
	using System.Threading;
	using System.Windows.Forms;

	using Melmetec.Classes;
	using BTV_Negociator.Properties;
	using BeyondTVLibrary;
	using NishBox;

	public partial class Negociator : System.Windows.Forms.Form
	{
		#region Main
		
			/// <summary>
			/// The main entry point for the application.
			/// </summary>
			[STAThread]
			static void Main(String[] args)
			{
				// The form receives the result of Utils.setPath for the command-line arguments,
				// and the message loop runs until that form closes.
				Application.Run(new Negociator(Utils.setPath(args)));
			}
		#endregion

		#region License_Manager
		/// <summary>
		/// Creates the license manager that Reconnect later reuses, so this must run before any
		/// reconnect. Any failure, from the version query through the logon, is caught in one
		/// place. The failure is logged and shown in a timed message box, and objPara.Connected is
		/// set to false, which Negociator_Init reads to decide which tab to open.
		/// </summary>
		private void connectToLicenseManager(String newHostName, int newPort, String newPassword)
		{
			licenseManager = new BeyondTVLibrary.BTVLicenseManager(newHostName, newPort);
			try
			{
				myLog("Connecting to http://" + newHostName + ":" + Convert.ToString(newPort) + ".");
				lblBTVVersion.Text = licenseManager.GetVersionNumber();
				// Only the first three characters of the version text are parsed. For example,
				// "4.5.1" becomes "4.5", and 4.5 >= 4.2 shows the record-on-any-channel checkbox.
				// Text shorter than three characters throws and ends in the catch.
				objPara.VersionBTV = Convert.ToSingle(Utils.FixDecimal(lblBTVVersion.Text.Trim().Substring(0, 3)));
				if (objPara.VersionBTV >= 4.2f)
				{
					cbRecOnAnyChannel.Visible = true;
				}
				else
				{
					cbRecOnAnyChannel.Visible = false;
				}
				licenseManager.Logon(objPara.NetworkLicense, newPassword);
				objPara.Connected = true;
				return;
			}
			catch
			{
				myLog("Failed to connect.");
				MessageBoxEx.Show(objText.NoConnect + " http://" + newHostName + ":" + Convert.ToString(newPort), objPara.TimeOut);
				objPara.Connected = false;
				return;
			}
		}
		#endregion License_Manager

		#region Fill
		/// <summary>
		/// Order matters here. Tuners, conflicts and list views are loaded before favorites, master
		/// list, general settings, genres and guide data. Automatic duplicate removal and conflict
		/// solving run last, so they work on the filled lists, and columns are resized at the end.
		/// </summary>
		private void autoFill()
		{
			Fill_Tuners();
			ReadConflictsFromFile();
			Fill_AllListViews();
			ReadFavoriteFromFile();
			ReadMasterListFromFile();
			fillGeneral();
			Fill_Genre();
			fillGuideData();
			if (cbAutoSearch.Checked)
			{
				// While the first fill is still in progress, the saved searches are read on a
				// separate thread so startup does not wait for them. Later calls read them on the
				// calling thread.
				if (objState.Reading)
				{
					Thread searchThread = new Thread(new ThreadStart(ReadSearchFromFile));
					searchThread.Start();
				}
				else
				{
					ReadSearchFromFile();
				}
			}
			if (cbAutoSearchNetFlix.Checked)
			{
				// NextNetFlixSearch holds a UTC file time, which limits the automatic NetFlix
				// query to once every 12 hours. The new value is only stored in the settings
				// object here and is not saved.
				long currentTime = DateTime.Now.ToFileTimeUtc();
				if (currentTime > Settings.Default.NextNetFlixSearch)
				{
					GetNetFlix();
					Settings.Default.NextNetFlixSearch = DateTime.Now.AddHours(12).ToFileTimeUtc();
				}
			}
			if (cbExpertMode.Checked)
			{
				// Duplicates are removed before conflicts are solved, and both happen only in
				// expert mode.
				if (cbAutoRemDup.Checked)
				{
					autoRemoveDuplicate();
				}
				if (cbAutoSolveConf.Checked)
				{
					autoSolveConflict();
				}
			}
			colResizeAll();
		}

		private void fillConfiguration()
		{
			linkWeb.Text = myLink;
			linkDonations.Text = myDonation;
		}

		// Populates the main host settings.
		private void fillGeneral()
		{
			// Each server setting is read as a string. WebAdminOption is used directly as the
			// combo index, so a non-numeric value makes Convert.ToInt32 throw, and AutoTranscodeHD
			// counts as on only when it is exactly "1".
			BeyondTVLibrary.BTVSettings mySettings = new BeyondTVLibrary.BTVSettings(objPara.HostName, objPara.Port);
			BeyondTVLibrary.BTVGuideUpdater myGuide = new BeyondTVLibrary.BTVGuideUpdater(objPara.HostName, objPara.Port);
			String myAutoTranscodeHD = myGetProperty(mySettings, "AutoTranscodeHD");
			tbRecentRec.Text = myGetProperty(mySettings, "RecentRecsDays");
			tbWebTimeout.Text = myGetProperty(mySettings, "WebServiceTimeout");
			tbPadding.Text = myGetProperty(mySettings, "Pad");
			objPara.DefaultFolder = myGetProperty(mySettings, "StoreDefault");

			cboxWebAdmin.SelectedIndex = Convert.ToInt32(myGetProperty(mySettings, "WebAdminOption"));
			cbSmartSkip.Checked = myGetPropertyAsBool(mySettings, "GenChapterList");
			cbOffPeak.Checked = myGetPropertyAsBool(mySettings, "GenChapterListDeferred");
			cbShowSqueeze.Checked = myGetPropertyAsBool(mySettings, "AutoTranscode");
			if (myAutoTranscodeHD == "1")
			{
				cbAutoHD.Checked = true;
			}
			else
			{
				cbAutoHD.Checked = false;
			}
		}

		private void fillGuideData()
		{
			BeyondTVLibrary.BTVGuideData myGuideData = new BeyondTVLibrary.BTVGuideData(objPara.HostName, objPara.Port);
			BeyondTVLibrary.BTVGuideUpdater myGuideUpdater = new BeyondTVLibrary.BTVGuideUpdater(objPara.HostName, objPara.Port);
			// The three guide times are file-time numbers, which Utils.DateToText formats from
			// their decimal text.
			ulong currentTime = Convert.ToUInt64(DateTime.Now.ToFileTime());
			ulong myDataExtents = myGetDataExtents(myGuideData);
			ulong mylastUpdateTime = myGetLastUpdateTime(myGuideData);
			ulong myNextTimeToRun = myGetNextUpdate(myGuideUpdater);
			lblLastDayData.Text = Utils.DateToText(myDataExtents.ToString());
			lblLastGuideDate.Text = Utils.DateToText(mylastUpdateTime.ToString());
			// A next-update time of zero, or one already in the past, is shown as "never" instead
			// of a date.
			if (myNextTimeToRun == 0 || currentTime > myNextTimeToRun)
			{
				lblNextGuideDate.Text = objText.Never;
			}
			else
			{
				lblNextGuideDate.Text = Utils.DateToText(myNextTimeToRun.ToString());
			}
		}

		private void Fill_SignalTab()
		{
			/// check for websession
			BeyondTVLibrary.BTVLiveTVManager mySession = new BeyondTVLibrary.BTVLiveTVManager(objPara.HostName, objPara.Port);
			// Only the first web session is used. Each loop returns on its first element after
			// starting the signal timer, so an active recording is considered only when no session
			// exists.
			BeyondTVLibrary.PVSPropertyBag[] mySessions = myGetSessions(mySession);
			if (mySessions.Length != 0)
			{
				foreach (BeyondTVLibrary.PVSPropertyBag myOne in mySessions)
				{
					currentSessionBag = new BeyondTVLibrary.PropertyBagHelper(myOne);
					signalTimer.Start();
					return;
				}
			}
			/// check for active recordings
			BeyondTVLibrary.BTVDispatcher myDispatcher = new BeyondTVLibrary.BTVDispatcher(objPara.HostName, objPara.Port);
			BeyondTVLibrary.PVSPropertyBag[] myActiveRecordings = myGetActiveRecordings(myDispatcher);
			if (myActiveRecordings.Length != 0)
			{
				foreach (BeyondTVLibrary.PVSPropertyBag myOne in myActiveRecordings)
				{
					currentSessionBag = new BeyondTVLibrary.PropertyBagHelper(myOne);
					signalTimer.Start();
					return;
				}
			}
			// Reached only when there is neither a session nor a recording. The tuner tab is reset
			// and the manual update button is shown.
			resetTunerTab();
			btnSignalUpdate.Visible = true;
		}
		#endregion Fill

		#region ListViews
		/// <summary>
		/// Builds a bag for the condition and passes it to the SuperBag overload. AddWait and
		/// DecreaseWait bracket the work so the wait indicator is balanced.
		/// </summary>
		private void Fill_ListView(String Condition)
		{
			AddWait();
			SuperBag myBag = Fill_Bag(Condition);
			if (myBag.Length >= 0)
			{
				Fill_ListView(myBag);
			}
			DecreaseWait();
		}
		#endregion ListViews

		#region Notify_Section
		private void myIcon()
		{
			this.myNotifyIcon = new NotifyIcon();
			this.myNotifyIcon.Text = this.Text;
			this.myNotifyIcon.Visible = true;
			// The icon is loaded as an embedded resource located through this form's type, and the
			// tray menu shares m_menu. Double-clicking the icon calls myNotifyIcon_DoubleClick.
			this.myNotifyIcon.Icon = new System.Drawing.Icon(this.GetType(), "BTV-Negociator.ico");
			this.myNotifyIcon.ContextMenu = m_menu;
			this.myNotifyIcon.DoubleClick += new EventHandler(myNotifyIcon_DoubleClick);
		}
		#endregion Notify_Section

		#region ListBox_Fill_Clear
		private void myClear(string myCondition)
		{
			// "Rejected" clears the rejected, blocked, conflict and alternative views with the
			// ConflictBag behind the conflict rows, and resets the early warning. "Upcoming" clears
			// the upcoming and duplicate views. Any other value does nothing.
			if (myCondition == "Rejected")
			{
				ConflictBag = new SuperBag("Conflict");
				AlternativesListView.Items.Clear();
				BlockedListView.Items.Clear();
				ConflictsListView.Items.Clear();
				RejectedListView.Items.Clear();
				lbBlocked.Items.Clear();
				lbRejected.Items.Clear();
				objState.EarlyWarning = false;
			}
			else if (myCondition == "Upcoming")
			{
				DuplicatesListView.Items.Clear();
				UpcomingListView.Items.Clear();
				lbDuplicates.Items.Clear();
				lbUpcoming.Items.Clear();
			}
		}
		#endregion ListBox_Fill

		#region Initialisation
		private void Externinator_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			myLog("Closing BTV-Externinator");
			// Writes out every pending setting, including values changed while objState.Reading
			// suppressed saving, such as NextNetFlixSearch.
			Settings.Default.Save();
		}
		void Negociator_Init()
		{
			// Uses the host, port and password that UpdateConfig put into objPara during Load.
			connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
			tabConfiguration.Show();
			tabControlExpert.Show();
			tabControlSearch.Show();
			tabAppearance.Show();
			tabParameters.Show();
			tabFilters.Show();
			tabExpert.Show();
			tabAutoGuide.Show();
			tabAutoSearch.Show();
			tabNetFlix.Show();
			if (!objPara.Connected)
			{
				// Without a connection, the user lands on the parameters page, where the host
				// settings can be corrected.
				tabControlMain.SelectedTab = tabConfiguration;
				tabControlConfig.SelectedTab = tabParameters;
			}
			else
			{
				autoFill();
				// Conflicts exist only after autoFill has loaded them, so this check must follow
				// it.
				if (ConflictsListView.Items.Count > 0)
				{
					tabControlMain.SelectedTab = tabRejected;
					tabControlRejected.SelectedTab = tabConflict;
				}
				else
				{
					tabControlMain.SelectedTab = tabJobs;
				}
			}
			// The pages shown above stay on top of the selected ones under Mono, whose tab controls
			// hide only the page they leave, so every page but the selected one is hidden again.
			foreach (TabControl tabs in new TabControl[] { tabControlMain, tabControlConfig, tabControlExpert, tabControlSearch, tabControlBrowser })
				foreach (TabPage page in tabs.TabPages) if (page != tabs.SelectedTab) page.Hide();
			// Reading is only cleared after autoFill, so control events raised while filling do
			// not save settings. The tabs are enabled again only at this point.
			setAutoRecSearch(cbAutoRecSearch.Checked);
			objState.Reading = false;
			tabControlMain.Enabled = true;

			// Balances the AddWait call in Negociator_Load.
			DecreaseWait();
		}

		private void Negociator_Load(object sender, System.EventArgs e)
		{
			AddWait();
			ResizeRedraw = true;
			myLog("Starting BTV-Negociator " + version);
			// Must run before the tabs are filled, because it sets objPara's host, port and
			// password and restores the window size.
			UpdateConfig();
			// The tabs stay disabled until launchNego runs Negociator_Init. They, not the form, are
			// disabled: under Mono a form disabled while it loads takes no mouse clicks afterwards.
			tabControlMain.Enabled = false;
			launchNego.Start();
		}
		#endregion Initialization

		#region Update
		private void UpdateConfig()
		{
			// An existing ini file takes priority. Its values are copied into the settings, which
			// are saved, and the file is then moved away, so the migration happens only once.
			// Without the file, the values come from the settings instead.
			String inifile = objPara.Path + "BTV-Negociator.ini";
			if (File.Exists(inifile))
			{
				objPara.ReadFromFile();
				ClientSize = new Size(objPara.Width, objPara.Height);
				Location = new Point(objPara.LocationX, objPara.LocationY);

				Settings.Default.Language = objPara.Language;
				Settings.Default.Password = objPara.Password;
				Settings.Default.Port = objPara.Port.ToString();
				Settings.Default.HostName = objPara.HostName;
				Settings.Default.AutoLaunch = objPara.AutoLaunch;
				Settings.Default.LaunchMinimized = objPara.LaunchMin;
				Settings.Default.MaxSearch = objPara.MaxSearch.ToString();
				Settings.Default.LaunchDelay = objPara.LaunchDelay.ToString();
				Settings.Default.Location = this.Location;
				Settings.Default.Size = this.Size;
				Settings.Default.Save();
				Utils.MoveFile(inifile);
			}
			else
			{
				// The CallUpgrade flag makes Settings.Default.Upgrade copy settings from a
				// previous settings store only on the first run. The flag is then set to false.
				if (Settings.Default.CallUpgrade)
				{
					Settings.Default.Upgrade();
					Settings.Default.CallUpgrade = false;
				}

				objPara.Password = Properties.Settings.Default.Password;
				// Port, MaxSearch and LaunchDelay are stored as strings, so a non-numeric value
				// makes Convert.ToInt32 throw here.
				objPara.Port = Convert.ToInt32(Settings.Default.Port);
				objPara.HostName = Settings.Default.HostName;
				objPara.Language = Settings.Default.Language;
				objPara.MaxSearch = Convert.ToInt32(Settings.Default.MaxSearch);
				objPara.LaunchDelay = Convert.ToInt32(Settings.Default.LaunchDelay);
				objPara.RefreshTimer = Settings.Default.Refresh;
				Size = Settings.Default.Size;
			}
		}

		void UpdateControls()
		{
			// Follows the same migrate-once pattern as UpdateConfig, applied to the control file.
			// When the file is absent, colors, fonts and sizes are applied from the settings.
			String controlfile = objPara.Path + "BTV-Negociator.ctl";
			if (File.Exists(controlfile))
			{
				ReadControlsFromFile();
				Settings.Default.Save();
				Utils.MoveFile(controlfile);
			}
			else
			{
				setAdvancedSearch();
				setChannelSearch();
				setKeywordSearch();
				setTitleSearch();
				cbDailyUpdate.SelectedIndex = Properties.Settings.Default.DailyUpdateTime;
				Background.Color = Utils.ColorFromText(Properties.Settings.Default.BackColor.ToLower());
				listBackground.Color = Utils.ColorFromText(Properties.Settings.Default.ListBackColor.ToLower());
				colorFont.Color = Utils.ColorFromText(Properties.Settings.Default.FontColor.ToLower());
				colorFontList.Color = Utils.ColorFromText(Properties.Settings.Default.ListFontColor.ToLower());
				lblFontColors.Font = Utils.changeFontBold(Properties.Settings.Default.Font, tabConfiguration.Font);
				tabConfiguration.Font = Utils.changeFont(Properties.Settings.Default.Font, tabConfiguration.Font);
				// The font is applied in two steps: the saved face is taken first, then a new font
				// with the saved size is built on that face. The numeric box is set to the same
				// size so its change handler sees a matching value.
				System.Drawing.Font newFont = new System.Drawing.Font(tabConfiguration.Font.Name, Convert.ToSingle(Utils.FixDecimal(Properties.Settings.Default.FontSize)));
				numUpDownFont.Value = Convert.ToDecimal(Utils.FixDecimal(Properties.Settings.Default.FontSize));
				tabConfiguration.Font = newFont;
				BlockedListView.Font = Utils.changeFont(Properties.Settings.Default.ListFont, BlockedListView.Font);
				System.Drawing.Font newList = new System.Drawing.Font(BlockedListView.Font.Name, Convert.ToSingle(Utils.FixDecimal(Properties.Settings.Default.ListFontSize)));
				numUpDownList.Value = Convert.ToDecimal(Utils.FixDecimal(Properties.Settings.Default.ListFontSize));
				BlockedListView.Font = newList;
			}
		}
		#endregion Update

		#region Reconnect
		/// <summary>
		/// Repeats the logon on the existing licenseManager without showing a message box, and
		/// records only the outcome in objPara.Connected. The myType text prefixes each log line so
		/// callers can be told apart.
		/// </summary>
		private void Reconnect(string myType)
		{
			try
			{
				myLog(myType + ": Connecting to http://" + objPara.HostName + ":" + Convert.ToString(objPara.Port) + ".");
				licenseManager.Logon(objPara.NetworkLicense, objPara.Password);
				objPara.Connected = true;
				return;
			}
			catch
			{
				myLog(myType + ": Failed to connect.");
				objPara.Connected = false;
				return;
			}
		}
		#endregion Reconnect

		#region Colors_And_Fonts
		private void ColorChanged(object sender, EventArgs e)
		{
			tabConfiguration.BackColor = Background.Color;
			Settings.Default.BackColor = Utils.ColorToText(Background.Color);
			// Changes made while objState.Reading is true only update the settings in memory, so
			// restoring controls at startup writes nothing to disk.
			if (!objState.Reading)
			{
				Settings.Default.Save();
			}
		}

		private void ColorChangedList(object sender, EventArgs e)
		{
			BlockedListView.BackColor = listBackground.Color;
			Settings.Default.ListBackColor = Utils.ColorToText(listBackground.Color);
			if (!objState.Reading)
			{
				Settings.Default.Save();
			}
		}

		private void ColorChangedFont(object sender, EventArgs e)
		{
			tabConfiguration.ForeColor = colorFont.Color;
			Settings.Default.FontColor = Utils.ColorToText(colorFont.Color);
			if (!objState.Reading)
			{
				Settings.Default.Save();
			}
		}

		private void ColorChangedFontList(object sender, EventArgs e)
		{
			// These five colors are rejected with a message, and nothing is stored or saved for
			// them.
			if ((colorFontList.Color == Color.Red) || (colorFontList.Color == Color.OrangeRed) || (colorFontList.Color == Color.DimGray) || (colorFontList.Color == Color.Green) || (colorFontList.Color == Color.Blue))
			{
				MessageBoxEx.Show(objText.ColorRestriction, objPara.TimeOut);
				return;
			}
			else
			{
				BlockedListView.ForeColor = colorFontList.Color;
				Settings.Default.ListFontColor = Utils.ColorToText(colorFontList.Color);
			}
			if (!objState.Reading)
			{
				Settings.Default.Save();
			}
		}

		private void m_fontCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Font oldFont = tabConfiguration.Font;
			lblFontColors.Font = Utils.changeFontBold(m_fontCombo, tabConfiguration.Font);
			tabConfiguration.Font = Utils.changeFont(m_fontCombo, tabConfiguration.Font);
			Settings.Default.Font = tabConfiguration.Font.Name;
			// Saves only when the font returned for the selection differs from the one in use
			// before.
			if (tabConfiguration.Font != oldFont)
			{
				if (!objState.Reading)
					Settings.Default.Save();
			}
		}

		private void m_fontListCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Font oldFont = BlockedListView.Font;
			BlockedListView.Font = Utils.changeFont(m_fontListCombo, BlockedListView.Font);
			Settings.Default.ListFont = BlockedListView.Font.Name;
			if (BlockedListView.Font != oldFont)
			{
				if (!objState.Reading)
					Settings.Default.Save();
			}
			colResizeAll();
		}

		private void numUpDownFont_ValueChanged(object sender, EventArgs e)
		{
			tabConfiguration.Font = new Font(tabConfiguration.Font.Name, Convert.ToSingle(numUpDownFont.Value), tabConfiguration.Font.Style);
			// The label is kept 1.5 points larger than the tab font. For example, a value of 9
			// gives the label 10.5.
			lblFontColors.Font = new Font(lblFontColors.Font.Name, Convert.ToSingle(numUpDownFont.Value) + 1.5f, lblFontColors.Font.Style);
			Settings.Default.FontSize = numUpDownFont.Value.ToString();
			if (!objState.Reading)
			{
				Settings.Default.Save();
			}
		}

		private void numUpDownList_ValueChanged(object sender, EventArgs e)
		{
			BlockedListView.Font = new Font(BlockedListView.Font.Name, Convert.ToSingle(numUpDownList.Value), BlockedListView.Font.Style);
			Settings.Default.ListFontSize = numUpDownList.Value.ToString();
			colResizeAll();
			if (!objState.Reading)
			{
				Settings.Default.Save();
			}
		}
		#endregion Colors_and_Fonts

		#region Navigator
		private void AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			int myIndex;
			// Ignored while a search is running. A top-level node stands for a search and shows
			// its summary with the child count as the number found. Deeper nodes show program
			// details.
			if (!objState.Searching)
			{
				TreeView myTreeView = focusedTreeView();
				if (myTreeView == null)
					return;
				TreeNode myNode = myTreeView.SelectedNode;
				if (myNode == null)
					return;
				// A node index of -1 means the node is not in a collection, so there is nothing to
				// display.
				if (myNode.Index == -1)
					return;
				myIndex = Utils.locateIndex(myNode);
				if (Utils.NodeLevel(myNode) == 0)
				{
					lbFillSearch(focusedBag()[myIndex], focusedListBox(), myNode.Nodes.Count);
					return;
				}
				lbFill(focusedBag()[myIndex], focusedListBox());
			}
		}
		#endregion Navigator

		#region Combo_Boxes
		private void cbDailyUpdate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Settings.Default.DailyUpdateTime = cbDailyUpdate.SelectedIndex;
			if (!objState.Reading)
			{
				Settings.Default.Save();
			}
			// A chosen daily time counts only when automatic guide updates and the daily option
			// are both on. In that case the refresh control is disabled and the timer is
			// rescheduled; otherwise the refresh control is used.
			if ((cbDailyUpdate.Text != "") && cbAutoGuide.Checked && cboxDailyUpdate.Checked)
			{
				confRefresh.Enabled = false;
				changeTimer();
			}
			else
			{
				confRefresh.Enabled = true;
			}
		}

		private void cbTuner_SelectedIndexChanged(object sender, EventArgs e)
		{
			Fill_ListView(UpcomingBag);
		}

		private void Channel_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChannelBrowserListView.Items.Clear();
			lbChannel.Items.Clear();
			// Changing the channel discards the previous browser results, both the view and the
			// bag behind it.
			ChannelBrowserBag = new Melmetec.Classes.SuperBag("ChannelBrowser", 0);
		}

		private void ChannelSignal_SelectedIndexChanged(object sender, EventArgs e)
		{
			BeyondTVLibrary.BTVLiveTVManager myLiveTV;
			// Skipped while SignalTuner_SelectedIndexChanged is rebuilding the combos, which it
			// marks with objState.SignalUpdate, and skipped when no lineups are loaded.
			if (!objState.SignalUpdate && (LineupBag.Length != 0))
			{
				signalTimer.Stop();
				// An active live TV session is retuned on the server, and the channel is read back
				// so currentSessionBag shows what the server actually set. A session flagged as
				// recording is left alone.
				if ((currentSessionBag["Type"] == "LiveTV") && (lblSignalRecording.Visible == false))
				{
					myLiveTV = new BeyondTVLibrary.BTVLiveTVManager(objPara.HostName, objPara.Port);
					string myUniqueChannelID;
					Guid myID;
					myID = new System.Guid(currentSessionBag["GUID"]);
					myUniqueChannelID = LineupsBag[cboxSignalLineup.SelectedIndex][cboxSignalChannel.SelectedIndex]["UniqueChannelID"];
					mySetChannel(myID, myUniqueChannelID, myLiveTV);
					currentSessionBag["UniqueChannelID"] = myGetChannel(myID, myLiveTV);
				}
				else if (currentSessionBag["Type"] == "Browsing")
				{
					// A SourceIndex of -1 means no tuner, so the channel comes from the full
					// ChannelsBag list rather than from a lineup.
					if (Convert.ToInt32(currentSessionBag["SourceIndex"]) > -1)
					{
						currentSessionBag["UniqueChannelID"] = LineupsBag[cboxSignalLineup.SelectedIndex][cboxSignalChannel.SelectedIndex]["UniqueChannelID"];
					}
					else
					{
						currentSessionBag["UniqueChannelID"] = ChannelsBag[cboxSignalChannel.SelectedIndex]["UniqueChannelID"];
					}
				}
				else
				{
					currentSessionBag = new PropertyBagHelper();
					currentSessionBag["Type"] = "Browsing";
					// The tuner combo's first entry is not a tuner, so the source index is the
					// selection minus one. For example, selection 2 gives SourceIndex "1".
					currentSessionBag["SourceIndex"] = Convert.ToString(cboxSignalTuner.SelectedIndex - 1);
					currentSessionBag["UniqueChannelID"] = LineupsBag[cboxSignalLineup.SelectedIndex][cboxSignalChannel.SelectedIndex]["UniqueChannelID"];
				}
				if (cbSignalActivate.Checked)
				{
					updateSessionAndTuner();
				}
			}
		}

		private void lbFill(PropertyBagHelper searchHelper, MultiLineListBox lbToFill)
		{
			long Duration = 0;
			String myDuration = "";
			String myTitle = "";
			String myActors = "";
			String myCredits = "";
			String myGenre = "";
			String epNumber = "";

			lbToFill.Items.Clear();

			if (searchHelper["Duration"] != "")
			{
				// Duration is in 100-nanosecond units, so dividing by 600,000,000 gives minutes.
				// For example, 18,000,000,000 becomes 30 min.
				Duration = (Convert.ToInt64(searchHelper["Duration"])) / 600000000;
				myDuration = " - " + Utils.DateToText(searchHelper["Start"]) + " (" + Duration.ToString() + " min.)";
			}
			else
			{
				myDuration = "";
			}

			if (searchHelper["EpisodeTitle"] != "")
			{
				myTitle = ": \"" + searchHelper["EpisodeTitle"] + "\"";
			}
			else
			{
				myTitle = "";
			}

			if (cbShowEpisodeNumber.Checked)
			{
				if (searchHelper["EPGID"] != "")
				{
					// Characters 8 to 11 of EPGID are taken with leading zeros trimmed. For
					// example, "0012" shows as #12, while "0000" shows nothing. An EPGID shorter
					// than 12 characters makes Substring throw.
					epNumber = searchHelper["EPGID"].Substring(8, 4).TrimStart(new char[] { '0' });
					if (epNumber != "")
					{
						myTitle = myTitle + " (#" + epNumber + ")";
					}
				}
			}

			if (searchHelper["IsHD"].ToLower() == "y")
			{
				myTitle = myTitle + " - " + objText.InHD;
			}

			lbToFill.Items.Add(searchHelper["DisplayTitle"] + myTitle + " - " + colUpChannel.Text + ": " + searchHelper["Channel"] + " - " + searchHelper["StationName"] + myDuration);

			if (searchHelper["Description"] != "")
			{
				lbToFill.Items.Add(objText.Description + searchHelper["Description"]);
			}

			if (searchHelper["Genre"] != "")
			{
				myGenre = (objText.Genre + searchHelper["Genre"]);
			}

			// A Rating value is preferred, and MPAA is used only when Rating is empty. Both append
			// to the genre text.
			if (searchHelper["Rating"] != "")
			{
				myGenre = myGenre + (objText.Rating + (searchHelper["Rating"]));
			}
			else if (searchHelper["MPAA"] != "")
			{
				myGenre = myGenre + (objText.Rating + (searchHelper["MPAA"]));
			}
			if (searchHelper["Actors"] != "")
			{
				myActors = objText.Actors + searchHelper["Actors"];
			}

			if (searchHelper["Credits"] != "")
			{
				myCredits = objText.Credits + searchHelper["Credits"];
			}

			// The third line joins actors, credits and genre or rating with no separator of its
			// own, so the spacing comes from the objText labels.
			lbToFill.Items.Add(myActors + myCredits + myGenre);
		}

		private void lbFillSearch(PropertyBagHelper searchHelper, MultiLineListBox lbToFill, int found)
		{
			int excluded;

			lbToFill.Items.Clear();
			excluded = 0;
			// An empty Type leaves the box empty and skips restoring the search controls.
			if (searchHelper["Type"] != "")
			{
				lbToFill.Items.Add(btnSearchByKeyword.Text + ": " + searchHelper["Search"]);
			}
			else
			{
				return;
			}
			lbToFill.Items.Add(objText.Found + Convert.ToString(found));
			if (searchHelper["Type"] == "episode =")
			{
				// Episode searches list the excluded episodes when NumberOfExclude is anything
				// other than "1".
				if (searchHelper["NumberOfExclude"] != "1")
				{
					excluded = Convert.ToInt32(searchHelper["NumberOfExclude"]) - 1;
					lbToFill.Items.Add(tabEpisode.Text + "(s): " + searchHelper["Excluded"]);
				}
			}
			else if (searchHelper["Type"] == "advanced =")
			{
				if (searchHelper["NumberOfExclude"] != "4")
				{
					// Advanced searches report NumberOfExclude minus four. For example, "6" shows
					// 2 excluded. The saved filters, genre, rating, year and first-run flags are
					// then copied back into the advanced search controls.
					excluded = Convert.ToInt32(searchHelper["NumberOfExclude"]) - 4;
					lbToFill.Items.Add(objText.Excluded + Convert.ToString(excluded));
				}
				else
				{
					lbToFill.Items.Add(objText.Excluded + "0");
				}
				setGenreFilter(searchHelper["GenreFilter"]);
				setGenre(searchHelper["Genre"]);
				setMovieFilter(searchHelper["MovieFilter"]);
				setRatingFilter(searchHelper["RatingFilter"]);
				setRating(searchHelper["Rating"]);
				setSearchIn(searchHelper["Filter"]);
				setYear(searchHelper["Year"]);
				cbFirstRun.Checked = Convert.ToBoolean(searchHelper["FirstRun"]);
				if (searchHelper["FirstEpisode"] != "")
				{
					cbEpisode1.Checked = Convert.ToBoolean(searchHelper["FirstEpisode"]);
				}
				else
				{
					cbEpisode1.Checked = false;
				}
			}
			else if (searchHelper["Type"] == "channel =")
			{
				// Channel searches report the count as stored, with an empty value shown as 0.
				// They restore the channel-search controls through the overloads that take
				// "Channel".
				if ((searchHelper["NumberOfExclude"] != "0") && (searchHelper["NumberOfExclude"] != ""))
				{
					excluded = Convert.ToInt32(searchHelper["NumberOfExclude"]);
					lbToFill.Items.Add(objText.Excluded + Convert.ToString(excluded));
				}
				else
				{
					lbToFill.Items.Add(objText.Excluded + "0");
				}
				setChannel(searchHelper["UniqueChannelID"]);
				setDays(searchHelper["Days"]);
				setGenreFilter(searchHelper["GenreFilter"], "Channel");
				setGenre(searchHelper["Genre"], "Channel");
				setRatingFilter(searchHelper["RatingFilter"], "Channel");
				setRating(searchHelper["Rating"], "Channel");
				setMovieFilter(searchHelper["MovieFilter"], "Channel");
				setYear(searchHelper["Year"], "Channel");
				cbChannelFirstRun.Checked = Convert.ToBoolean(searchHelper["FirstRun"]);
				cbChannelEpisode1.Checked = Convert.ToBoolean(searchHelper["FirstEpisode"]);
			}
			else
			{
				lbToFill.Items.Add(objText.Excluded + searchHelper["NumberOfExclude"]);
			}
		}
		#endregion

		#region ListView
		private void SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListView myListView = focusedListView();
			if (myListView == null)
				return;
			if ((myListView.SelectedItems.Count != 0) && (myListView.SelectedItems[0].SubItems[0].Text != ""))
			{
				// Each row keeps its index into the focused bag in the second-to-last subitem. For
				// example, a row with 6 subitems keeps it in SubItems[4].
				int myCrossIndex_Position = myListView.SelectedItems[0].SubItems.Count - 2;
				int index = Convert.ToInt32(myListView.SelectedItems[0].SubItems[myCrossIndex_Position].Text);
				// In the conflicts view the selected row fills the alternatives list from
				// ConflictBag. In the other views it shows program details, or clears the box when
				// the entry has no start time.
				if (!ConflictsListView.ContainsFocus)
				{
					if (focusedBag()[index]["Start"] != "")
					{
						lbFill(focusedBag()[index], focusedListBox());
					}
					else
					{
						focusedListBox().Items.Clear();
					}
				}
				else
				{
					Fill_AltListView(ConflictBag[index]);
				}
			}
		}

		private void SignalTuner_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!objState.SignalUpdate && (cboxSignalTuner.SelectedIndex != -1))
			{
				signalTimer.Stop();
				// The flag blocks ChannelSignal_SelectedIndexChanged while the lineup and channel
				// combos are rebuilt below.
				objState.SignalUpdate = true;
				BeyondTVLibrary.BTVDispatcher myDispatcher = new BeyondTVLibrary.BTVDispatcher(objPara.HostName, objPara.Port);
				BeyondTVLibrary.BTVLiveTVManager myLiveTV = new BeyondTVLibrary.BTVLiveTVManager(objPara.HostName, objPara.Port);
				BeyondTVLibrary.BTVSettings mySettings = new BTVSettings(objPara.HostName, objPara.Port);
				BeyondTVLibrary.PVSPropertyBag[] mySessions = myGetSessions(myLiveTV);
				BeyondTVLibrary.PVSPropertyBag[] myActiveRecordings = myGetActiveRecordings(myDispatcher);
				BeyondTVLibrary.PropertyBagHelper tempSessionBag = new PropertyBagHelper();
				int index = cboxSignalTuner.SelectedIndex;
				String currLink = myGetProperty(mySettings, "CurrentChannel");
				String currUID = currentSessionBag["UniqueChannelID"];
				// Entry 0 stands for no tuner and lists every channel. Any other entry selects the
				// lineup that TunerBag assigns to tuner index - 1.
				if (index <= 0)
				{
					cboxSignalLineup.SelectedIndex = -1;
					Fill_SignalChannel(ChannelsBag);
					cboxSignalChannel.SelectedIndex = -1;
				}
				else
				{
					cboxSignalLineup.SelectedIndex = LineupBag.Rank(TunerBag[cboxSignalTuner.SelectedIndex - 1], "UserLineup");
					Fill_SignalChannel(LineupsBag[cboxSignalLineup.SelectedIndex]);
					cboxSignalChannel.SelectedIndex = -1;
				}
				if ((mySessions.Length + myActiveRecordings.Length) != 0)
				{
					foreach (BeyondTVLibrary.PVSPropertyBag myOne in mySessions)
					{
						tempSessionBag = new PropertyBagHelper(myOne);
						// A live TV session is matched to the tuner by its device name's rank in
						// TunerBag. Only if none matches is an active recording matched by
						// SourceIndex, so a session takes precedence over a recording.
						if (((TunerBag.Rank(tempSessionBag, "VideoDeviceFriendlyName+")) == (index - 1)) && (mySessions.Length > 0))
						{
							currentSessionBag = tempSessionBag;
							currentSessionBag["Type"] = "LiveTV";
							currentSessionBag["SourceIndex"] = Convert.ToString(index - 1);
							Guid myID = new System.Guid(currentSessionBag["GUID"]);
							currentSessionBag["UniqueChannelID"] = myGetChannel(myID, myLiveTV);

							updateSessionAndTuner();
							return;
						}
					}
					foreach (BeyondTVLibrary.PVSPropertyBag myOne in myActiveRecordings)
					{
						tempSessionBag = new PropertyBagHelper(myOne);
						if ((index - 1) == Convert.ToInt32(tempSessionBag["SourceIndex"]))
						{
							currentSessionBag = tempSessionBag;
							currentSessionBag["Type"] = "Recording";
							currentSessionBag["SourceIndex"] = Convert.ToString(index - 1);
							updateSessionAndTuner();
							return;
						}
					}
				}
				// When no session or recording uses the tuner, the tab is reset and a browsing
				// state for that tuner is shown instead.
				resetTunerTab();
				currentSessionBag = new PropertyBagHelper();
				currentSessionBag["Type"] = "Browsing";
				currentSessionBag["SourceIndex"] = Convert.ToString(index - 1);
				updateSessionAndTuner();
			}
		}
		#endregion ListView
	}
}
