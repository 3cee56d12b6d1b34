/*
 * Fills the two movie-feed trees from RSS queues and handles most of the form's button and link
 * clicks. GetBlockBuster and GetNetFlix each build a feed address from a combo-box choice, load
 * the RSS with a 20-second timeout, and turn each item title into a search passed to addSearch.
 * Other handlers read the settings tab into Properties.Settings and objPara, push changed server
 * properties through BTVSettings, or start searches, guide updates and channel refreshes when
 * objPara.Connected is true. Long operations are wrapped in AddWait/DecreaseWait pairs, and each
 * pair is kept balanced on every exit path.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using BeyondTVLibrary;
using System.Net;
using Microsoft.Win32;


using Melmetec.Classes; // ClassSearch - ClassState
using NishBox;

namespace BTV_Negociator
{
    public partial class Negociator : Form
    {

		// Get BlockBuster Queue for the TreeView
		private void GetBlockBuster()
		{
			// AddWait is paired with the DecreaseWait after the try/catch, so the wait count drops
			// again even when the request or parsing throws.
			AddWait();
			XmlDocument xmlMyXML = new XmlDocument();
			try
			{
				myLog("BlockBuster: Contacting BlockBuster...");
				// BlockBusterRequest returns the ID typed in tbBlockBusterID unless a listed combo
				// index replaces it, so an empty text box with index 0 skips the whole fetch.
				string strFeed = BlockBusterRequest();
				if (strFeed != "")
				{
					WebRequest oRequest = WebRequest.Create("http://www.blockbuster.com/online/corporate/displayRss?rssFeedID=" + strFeed);
					if (oRequest != null)
					{
						// The timeout is in milliseconds, so 20000 lets GetResponse wait up to 20
						// seconds before throwing into the catch below.
						oRequest.Timeout = 20000;
						using (WebResponse oResponse = oRequest.GetResponse())
						{
							xmlMyXML.Load(oResponse.GetResponseStream());
						}
					}
					// If no response was loaded, DocumentElement stays null and the existing tree
					// is left as it was.
					if ((xmlMyXML != null) && (xmlMyXML.DocumentElement != null))
					{
						myLog("BlockBuster: Filling the TreeView...");
						BTVGuideData objGuide = new BTVGuideData(objPara.HostName, objPara.Port);
						// The tree is cleared and the bag replaced before any title is read, so an
						// exception partway through the loop leaves only the titles added so far.
						tvBlockBuster.SelectedNode = null;
						tvBlockBuster.Nodes.Clear();
						BlockBusterBag = new SuperBag("BlockBuster");
						string strValue = "";
						XmlNodeList objSnippets = xmlMyXML.DocumentElement.SelectNodes("channel/item");
						foreach (XmlNode objSnippet in objSnippets)
						{
							XmlNode node;
							node = objSnippet.SelectSingleNode("title");
                            if (node != null)
                            {
                                strValue = node.InnerText.Trim();
                                // Each title becomes a search text in the form BlockBuster =
                                // "title", quotes included, and is added with the guide object
                                // created once above.
                                addSearch(new Melmetec.Classes.ClassSearch("BlockBuster = \"" + strValue + "\""), objGuide);
                            }
                        }
					}
				}
			}
            catch 
            {
                // Any exception here, whether network, XML or from addSearch, only logs this line,
                // and that line appears only when cbLogFile is checked.
                myLog("BlockBuster: There was a problem...");
            }
			DecreaseWait();
        }

		// Get NetFlix Queue for the TreeView
		private void GetNetFlix()
		{
			AddWait();
			XmlDocument xmlMyXML = new XmlDocument();
			try
			{
				myLog("NetFlix: Contacting NetFlix...");
				// NetFlixRequest supplies the path after the host: either a queue query built from
				// tbNetFlixID or one of the fixed list names picked by cboxNetFlix.
				WebRequest oRequest = WebRequest.Create("http://rss.netflix.com/" + NetFlixRequest());
				if (oRequest != null)
				{
					oRequest.Timeout = 20000;
					using (WebResponse oResponse = oRequest.GetResponse())
					{
						xmlMyXML.Load(oResponse.GetResponseStream());
					}
				}
				if ((xmlMyXML != null) && (xmlMyXML.DocumentElement != null))
				{
					myLog ("NetFlix: Filling the TreeView...");
					BTVGuideData objGuide = new BTVGuideData(objPara.HostName, objPara.Port);
					tvNetFlix.SelectedNode = null;
					tvNetFlix.Nodes.Clear();
					NetFlixBag = new Melmetec.Classes.SuperBag("NetFlix");
					string strValue = "";
					XmlNodeList objSnippets = xmlMyXML.DocumentElement.SelectNodes("channel/item");
					foreach (XmlNode objSnippet in objSnippets)
					{
						XmlNode node;
						node = objSnippet.SelectSingleNode("title");
                        if (node != null)
                        {
                            // Index 23 is the NewReleasesRSS choice, which keeps the whole title.
                            // Every other feed drops the text up to the first hyphen. Split with a
                            // count of 2 keeps later hyphens, so "3- Spider-Man" gives
                            // "Spider-Man". A title with no hyphen yields one element, so [1]
                            // throws and the catch stops the fill.
                            strValue = (cboxNetFlix.SelectedIndex == 23) ? node.InnerText.Trim() : node.InnerText.Split(new char[] { '-' }, 2)[1].Trim();
                            addSearch(new Melmetec.Classes.ClassSearch("NetFlix = \"" + strValue + "\""), objGuide);
                        }
					}
				}
			}
            catch
            {
                myLog("NetFlix: There was a problem...");
            }
            DecreaseWait();
        }

		// BlockBuster RSS for QUEUE
		private string BlockBusterRequest()
		{
			// The typed ID is the result for index 0 and any index the switch does not list.
			string strRequestType = tbBlockBusterID.Text;

			// Selecting the full Request
			switch (cboxBlockBuster.SelectedIndex)
			{
				case 1: // Online Queue
					strRequestType = "56";
					break;

				case 2: // My Movies
					strRequestType = "1082905";
					break;

				case 3: // Drama
					strRequestType = "1097616";
					break;

				case 4: // Foreign
					strRequestType = "1082909";
					break;

				case 5: // Classics
					strRequestType = "1091976";
					break;

				case 6: // Horror
					strRequestType = "1082910";
					break;

				case 7: // Comedies
					strRequestType = "1082906";
					break;

				case 8: // Kids
					strRequestType = "1082914";
					break;

				case 9: // Sci-Fi
					strRequestType = "1082918";
					break;

				case 10: // Action
					strRequestType = "1091488";
					break;

				case 11: // Host's Pick
					strRequestType = "1078788";
					break;

				case 12: // Blu-ray
					strRequestType = "1082919";
					break;

				case 13: // Documentary
					strRequestType = "1097520";
					break;

				case 14: // Last Cop Killer
					strRequestType = "1000000034";
					break;

				case 15: // Thriller
					strRequestType = "1082917";
					break;

				case 16: // WatchList
					strRequestType = "11";
					break;
			}
			return strRequestType;
		}

		// NetFlix RSS for QUEUE
		private string NetFlixRequest()
		{
			// The Browser RSS
			string strRequestType = "QueueRSS?id=" + tbNetFlixID.Text;

			// Selecting the full Request
			switch (cboxNetFlix.SelectedIndex)
			{
				case 1:
					strRequestType = "Top100RSS";
					break;

				case 2:
					strRequestType = "Top25RSS?gid=296";
					break;

				case 3:
					strRequestType = "Top25RSS?gid=623";
					break;

				case 4:
					strRequestType = "Top25RSS?gid=2444";
					break;

				case 5:
					strRequestType = "Top25RSS?gid=302";
					break;

				case 6:
					strRequestType = "Top25RSS?gid=306";
					break;

				case 7:
					strRequestType = "Top25RSS?gid=307";
					break;

				case 8:
					strRequestType = "Top25RSS?gid=864";
					break;

				case 9:
					strRequestType = "Top25RSS?gid=315";
					break;

				case 10:
					strRequestType = "Top25RSS?gid=2108";
					break;

				case 11:
					strRequestType = "Top25RSS?gid=326";
					break;

				case 12:
					strRequestType = "Top25RSS?gid=330";
					break;

				case 13:
					strRequestType = "Top25RSS?gid=2442";
					break;

				case 14:
					strRequestType = "Top25RSS?gid=338";
					break;

				case 15:
					strRequestType = "Top25RSS?gid=343";
					break;

				case 16:
					strRequestType = "Top25RSS?gid=2310";
					break;

				case 17:
					strRequestType = "Top25RSS?gid=371";
					break;

				case 18:
					strRequestType = "Top25RSS?gid=373";
					break;

				case 19:
					strRequestType = "Top25RSS?gid=2223";
					break;

				case 20:
					strRequestType = "Top25RSS?gid=2190";
					break;

				case 21:
					strRequestType = "Top25RSS?gid=2197";
					break;

				case 22:
					strRequestType = "Top25RSS?gid=387";
					break;

				case 23:
					strRequestType = "NewReleasesRSS";
					break;
			}
			return strRequestType;
		}

        // Signal Button on Status Tab
        private void btnSignalUpdate_Click(object sender, EventArgs e)
        {
            updateSessionAndTuner();
        }

        // If OK selected on Search Tab
        private void Click_AddSearch(object sender, EventArgs e)
        {
            // The return comes before AddWait, so leaving early needs no matching DecreaseWait.
            if (!objPara.Connected) return;
            AddWait();
            
            BTVGuideData objGuideData = new BTVGuideData(objPara.HostName, objPara.Port);
            Melmetec.Classes.ClassSearch myClassSearch = focusedBtnSearch();

            if ((myClassSearch != null) && (myClassSearch.Search != ""))
            {
                // A "browser =" search does not touch the saved search list. It only fills the
                // channel tree.
                if (myClassSearch.Type != "browser =")
                {
                    // Adding stays true while the file is read, the search is added and the list
                    // is saved.
                    objState.Adding = true;
                    // Searches are loaded from file first when no search has run yet, so the save
                    // below writes the full list and not only the new entry.
                    if (!objState.Searched) ReadSearchFromFile();
                    // An "episode =" search is not added here, but the list is still saved.
                    if (myClassSearch.Type != "episode =") addSearch(myClassSearch, objGuideData);
                    SaveSearchToFile();
                    objState.Adding = false;
                }
                else
                {
                    // Filling TreeView with Channel Data
                    Fill_ChannelContent(myClassSearch, objGuideData);
                }
            }
            DecreaseWait();
        }

        // If OK selected on Config Tab
        private void Click_Apply(object sender, EventArgs e)
        {
            VerifyApply();
        }

        // Serialize Conf tab to Properties.Settings
        private bool VerifyApply()
        {
            AddWait();

			// variables
			int LaunchDelay, intPort, MaxSearch;
			bool launchMinimized;
			
			string strPassword, strServer, strRefresh, strLang;

            // A value that is no number is refused with a message, and the saved parameters come
            // back as on Cancel, so the refused text is not saved with the settings.
            try
            {
                // Convert.ToInt32 throws on text that is not a number and on values outside the
                // int range, and both cases land in the catch below.
                intPort = Convert.ToInt32(confPort.Text);
                MaxSearch = Convert.ToInt32(tbMaxSearch.Text);
                LaunchDelay = Convert.ToInt32(tbLaunchDelay.Text);
            }
            catch (Exception) {MessageBoxEx.Show(objText.UseAnInteger, objPara.TimeOut); Click_Cancel(null, null); DecreaseWait(); return false;}
            // The refresh interval and the language are kept as text. The refresh value goes to
            // changeInterval and is not stored in Properties.Settings here.
            launchMinimized = cbLaunchMin.Checked;
			strServer = confServer.Text;
            strPassword = confPassword.Text;
            strRefresh = confRefresh.Text;
            strLang = confLanguage.Text;

            // If no previous connection or any change in the 3 main parameters, we try to connect
            if ((objPara.HostName != strServer) || (objPara.Port != intPort) || (objPara.Password != strPassword) || (!objPara.Connected))
            {
                // connectToLicenseManager is expected to set objPara.Connected, which decides
                // below whether anything is stored.
                connectToLicenseManager(strServer, intPort, strPassword);
            }
            // We serialize if OK:
            if (objPara.Connected)
            {
                // Settings are stored only after a successful connection, so a server, port or
                // password that cannot connect is never saved.
                Properties.Settings.Default.HostName = strServer;
                Properties.Settings.Default.LaunchDelay = LaunchDelay.ToString();
                Properties.Settings.Default.Password = strPassword;
                Properties.Settings.Default.Port = intPort.ToString();
                Properties.Settings.Default.LaunchMinimized = launchMinimized;
                Properties.Settings.Default.MaxSearch = MaxSearch.ToString();
                objPara.HostName = strServer;
                objPara.MaxSearch = MaxSearch;
                objPara.LaunchDelay = LaunchDelay;
                objPara.Port = intPort;
                objPara.Password = strPassword;
                // The language file is read again only when the name changed, after
                // objPara.Language holds the new name.
                if (objPara.Language != strLang)
                {
                    Properties.Settings.Default.Language = strLang;
					objPara.Language = strLang;
					ReadLanguageFromFile();
                }
                Properties.Settings.Default.Save();
                autoFill();
                changeInterval(strRefresh);
            }
            DecreaseWait();
            // Callers get the connection state. Click_SaveSettings uses it to decide whether to
            // save again.
            return objPara.Connected;
        }

        // Fill again the current conf for Cancel: the saved settings, read again by each bound field
        // (under Mono a field does not follow a reload by itself)
        private void Click_Cancel(object sender, EventArgs e)
        {
            Properties.Settings.Default.Reload();
            // Reading every binding of each top-level control on tabParameters copies the reloaded
            // values back into the fields before fillConfiguration runs.
            foreach (Control field in tabParameters.Controls) foreach (Binding binding in field.DataBindings) binding.ReadValue();
            fillConfiguration();
        }

        // Exit
        private void Click_Exit(object sender, EventArgs e)
        {
            this.Close();
        }

        // Hide
        private void Click_Hide(object sender, EventArgs e)
        {
            myHide();
        }

        // Here is the Web Ad for LOVE!
        private void Click_Link(object sender, LinkLabelLinkClickedEventArgs e)
        {
			// For a LinkLabel, ToString gives the type name followed by ", Text: " and the label
			// text. Splitting once on the first colon therefore leaves the label text, which must
			// be the address without a scheme.
			string myLinkLabel = sender.ToString();
			string myURL = myLinkLabel.Split(new char[] { ':' }, 2)[1].Trim();
			// which one?
			if (myURL == myLink) linkWeb.LinkVisited = true;
            else linkDonations.LinkVisited = true;
			// the rest
            Process.Start("http://" + myURL);
        }

        // Load Defaults Conf
        private void Click_LoadDefaults(object sender, EventArgs e)
        {
            // These defaults only fill the fields. Nothing is stored until Apply or Save runs
            // VerifyApply.
            confServer.Text = "localhost";
            confPort.Text = "8129";
            confPassword.Text = "";
            confRefresh.Text = "0";
            confLanguage.Text = "English";
            tbMaxSearch.Text = "50";
        }
        
        // Refresh the list of channels
        private void Click_Refresh(object sender, EventArgs e)
        {
            if (objPara.Connected)
            {
                autoFill();
            }
        }

        // Search all configured Search
        private void Click_Search(object sender, EventArgs e)
        {
            // A search is not started while another one is still running.
            if (objPara.Connected && !objState.Searching)
            {
                ReadSearchFromFile();
            }
        }

        // Same as Apply
        private void Click_SaveSettings(object sender, EventArgs e)
        {
            if (VerifyApply())
            {
                Properties.Settings.Default.Save();
            }
        }

        // Capture doubleclick in order to restore to window position
        private void myNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            myShow();
        }

        // Sort LiwtView Column
        private void Column_Click(object sender, ColumnClickEventArgs e)
        {
			ListView foc = focusedListView();
			if (foc == null) return;
			// Sorting is skipped for zero or one item, where the order cannot change.
			if (foc.Items.Count > 1) Utils.sortColumn(e, focusedColumnSorter(), foc);
        }

        // Remove Duplicate to Favorites
        private void btnBlockDup_Click(object sender, EventArgs e)
        {
            // autoRemoveDuplicate runs only when DuplicatesListView has at least one item.
            if (DuplicatesListView.Items.Count == 0) return;
            autoRemoveDuplicate();
        }

        // Add Favorite Channel
        private void btnAddFavorite_Click(object sender, EventArgs e)
        {
			if (cbFavorite.SelectedItem == null) return;
			PropertyBagHelper channelHelper = new PropertyBagHelper();
			int chanIndex = cbFavorite.SelectedIndex;
			// The combo index is used directly as an index into ChannelsBag, so the combo's items
			// must be in the same order as the bag.
			channelHelper = ChannelsBag[chanIndex];
			// A channel already in the favorites list is ignored, so adding it twice neither
			// duplicates the row nor rewrites the file.
			if (Utils.notInListView( channelHelper["Channel"], FavoriteListView))
			{
				ListViewItem lvi = new ListViewItem();
				lvi.Text = channelHelper["Channel"];
				lvi.SubItems.Add(channelHelper["StationName"]);
				lvi.SubItems.Add(channelHelper["UniqueChannelID"]);
				FavoriteListView.Items.Add(lvi);
				Utils.colResize(FavoriteListView);
				// make sure we keep the sorting order
				favoriteColumnSorter.Order = SortOrder.Descending;
				ColumnClickEventArgs eve = new ColumnClickEventArgs(0);
				Utils.sortColumn(eve, favoriteColumnSorter, FavoriteListView);
				SaveFavoriteChannelToFile();
			}
        }

        // Guide Update Button on Settings Tab
        private void btnGuideUpdate_Click(object sender, EventArgs e)
        {
            if (objPara.Connected)
            {
                autoGuideUpdate();
            }
        }

        // Apply Button for BTV Properties
        private void btnSaveProp_Click(object sender, EventArgs e)
        {
			BTVSettings objSettings = new BTVSettings(objPara.HostName, objPara.Port);
			BTVGuideUpdater objGuideUpdater = new BTVGuideUpdater(objPara.HostName, objPara.Port);
			uint intPad = 0;
			uint intRecentRec = 0;
			uint intWebTimeout = 0;
			uint valueInt = 0;
            
            // Read old Properties Configuration
			uint valueOldPad = myGetPropertyAsInt(objSettings, "Pad");
			uint valueOldRecDays = myGetPropertyAsInt(objSettings, "RecentRecsDays");
			uint valueOldWebTimeout = myGetPropertyAsInt(objSettings, "WebServiceTimeout");
			uint valueOldWebAdmin = myGetPropertyAsInt(objSettings, "WebAdminOption");
			string valueOldHDTrans = myGetProperty(objSettings, "AutoTranscodeHD");
			bool valueOldSmartSkip = myGetPropertyAsBool(objSettings, "GenChapterList");
			bool valueOldDeferred = myGetPropertyAsBool(objSettings, "GenChapterListDeferred");
			bool valueOldTranscode = myGetPropertyAsBool(objSettings, "AutoTranscode");
			
			// convert to int
			try {intPad = Convert.ToUInt32(tbPadding.Text);}
			catch(Exception) {fillGeneral(); return;}
			
			try {intRecentRec = Convert.ToUInt32((tbRecentRec.Text));}
			catch(Exception) {fillGeneral(); return;}
            
            try {intWebTimeout = Convert.ToUInt32((tbWebTimeout.Text));}
			catch(Exception) {fillGeneral(); return;}
			
            
			// test for changes and save
			if (valueOldRecDays != intRecentRec) mySetPropertyAsInt(objSettings, "RecentRecsDays", intRecentRec);
			
			if (valueOldWebTimeout != intWebTimeout) mySetPropertyAsInt(objSettings, "WebServiceTimeout", intWebTimeout);
			
			
			
			// The stored uint is compared with the int SelectedIndex, and both are widened to long
			// for the comparison.
			if (valueOldWebAdmin != cboxWebAdmin.SelectedIndex)
            {
                mySetPropertyAsInt(objSettings, "WebAdminOption", Convert.ToUInt32(cboxWebAdmin.SelectedIndex));
            }
			
			if (valueOldSmartSkip != cbSmartSkip.Checked)
            {
                // Convert Boolean to int
                valueInt = cbSmartSkip.Checked ? (uint)1 : (uint)0;
                mySetPropertyAsInt(objSettings, "GenChapterList", valueInt);
            }
            
			if (valueOldDeferred != cbOffPeak.Checked)
            {
                // Convert Boolean to int
                valueInt = cbOffPeak.Checked ? (uint)1 : (uint)0;
                mySetPropertyAsInt(objSettings, "GenChapterListDeferred", valueInt);
            }
            
			if (valueOldTranscode != cbShowSqueeze.Checked)
            {
                // Convert Boolean to int
                valueInt = cbShowSqueeze.Checked ? (uint)1 : (uint)0;
                mySetPropertyAsInt(objSettings, "AutoTranscode", valueInt);
            }
			
			// && binds tighter than ||, so this is true when the HD setting is off (null, empty or
			// "0") and the box is checked, or when it is "1" and the box is unchecked. Any other
			// stored text, such as "2", is never rewritten.
			if (((valueOldHDTrans == null) || (valueOldHDTrans == "") || (valueOldHDTrans == "0")) && cbAutoHD.Checked ||
				(valueOldHDTrans == "1") && !cbAutoHD.Checked)
            {
                // Convert Boolean to int
                valueInt = cbAutoHD.Checked ? (uint)1 : (uint)0;
                mySetPropertyAsInt(objSettings, "AutoTranscodeHD", valueInt);
            }
            
            // Padding is written last, and only a changed padding triggers autoFill to reload the
            // channel data.
            if (valueOldPad != intPad)
            {
                mySetPropertyAsInt(objSettings, "Pad", intPad);
                autoFill();
            }

        }

        // NetFlix Refresh button
        private void btnNetFlixID_Click(object sender, EventArgs e)
        {
			GetNetFlix();
        }

        // BlockBuster Refresh button
        private void btnBlockBuster_Click(object sender, EventArgs e)
        {
			GetBlockBuster();
        }

        // Logging behind checkbox cbLogFile
        private void myLog(string myText)
        {
            if (cbLogFile.Checked)
            {
                // The current time goes to Utils.DateToTextWithSec as file-time text, and the
                // stamped line is written both to Trace and to lbLog.
                string myTextDate = Utils.DateToTextWithSec((DateTime.Now.ToFileTime()).ToString()) + " :: " + myText;
                Trace.WriteLine(myTextDate);
                AddText(lbLog, myTextDate);
            }
        }

        // Refresh Searches
        private void UpdateSearches()
        {
            // The list is saved before it is read back, so changes held in memory are kept when
            // the file is reloaded.
            SaveSearchToFile();
            ReadSearchFromFile();
        }

    }
}
