/*
 * Wraps calls to the BeyondTV library objects, fills the form's combo boxes, and builds saved
 * guide searches with their result trees. Each "my…" wrapper makes one server call. On any
 * exception it runs connectToLicenseManager with the objPara host, port and password, then repeats
 * the call once on the same object it was given. The add functions first route a ClassSearch by
 * its Type string to a tree view and a bag. They then query guide data and append each accepted
 * program as a child node, stopping at objPara.MaxSearch where a cap applies. The search root node
 * must already be the last node of its tree before a helper runs, because every helper finds its
 * parent node that way. ChannelsBag supplies the hidden-channel flags, and the form's checkboxes
 * and combo boxes drive the filters.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BeyondTVLibrary;
using System.Runtime.InteropServices;
using Melmetec.Classes;


namespace BTV_Negociator
{
	public partial class Negociator : System.Windows.Forms.Form
	{
        #region Redefinition functions
        /// <summary>
        /// Fetches one media item's property bag by full name. If the retry after reconnecting also
        /// throws, that exception reaches the caller, so the empty bag created first is returned
        /// only on success paths where the server call replaces it anyway.
        /// </summary>
        PVSPropertyBag
            myGetMediaByFullName(
                string fullName,
                BTVLibrary library)
        {
            PVSPropertyBag bag = new PVSPropertyBag();

            try
            {
                bag = library.GetMediaByFullName(fullName);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                bag = library.GetMediaByFullName(fullName);
            }
            return bag;
        }

        /// <summary>
        /// Ends a live TV session. There is no result; a failure on the single retry propagates to
        /// the caller.
        /// </summary>
        void
            myEndSession(
                System.Guid sessionGUID,
                BTVLiveTVManager liveTV)
        {
            try
            {
                liveTV.EndSession(sessionGUID);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                liveTV.EndSession(sessionGUID);
            }
        }

        /// <summary>
        /// Returns the unique channel id the live session is tuned to. Both the first call and the
        /// retry overwrite the empty default, so the caller sees either a server value or the
        /// second exception.
        /// </summary>
        string
            myGetChannel(
                System.Guid sessionGUID,
                BTVLiveTVManager liveTV)
        {
            string unqChannelId = "";

            try
            {
                unqChannelId = liveTV.GetChannel(sessionGUID);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                unqChannelId = liveTV.GetChannel(sessionGUID);
            }
            return unqChannelId;
        }

        /// <summary>
        /// Gets a live session's property bag, with one reconnect-and-retry on failure; a second
        /// failure propagates.
        /// </summary>
        PVSPropertyBag
            myGetSessionProps(
                System.Guid sessionGUID,
                BTVLiveTVManager liveTV)
        {
            PVSPropertyBag tmpBag = new PVSPropertyBag();

            try
            {
                tmpBag = liveTV.GetSessionProps(sessionGUID);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                tmpBag = liveTV.GetSessionProps(sessionGUID);
            }
            return tmpBag;
        }

        /// <summary>
        /// Returns the server's list of live sessions straight from whichever attempt succeeds,
        /// with no local copy or default.
        /// </summary>
        PVSPropertyBag[]
            myGetSessions(
                BTVLiveTVManager liveTV)
        {
            try
            {
                return liveTV.GetSessions();
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                return liveTV.GetSessions();
            }
        }
        /// <summary>
        /// Unlike the other wrappers, the retry here is guarded too. If reconnecting or the second
        /// call fails, the failure is logged and -1 is returned, so callers must treat -1 as "no
        /// reading" rather than expect an exception.
        /// </summary>
        int
            myGetSignalStrength(
                System.Guid sessionGuid,
                BTVLiveTVManager liveTV)
        {
            int mysignal = -1;

            try
            {
                mysignal = liveTV.GetSignalStrength(sessionGuid);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                try
                {
                    connectToLicenseManager(
                        objPara.HostName,
                        objPara.Port,
                        objPara.Password);

                    mysignal = liveTV.GetSignalStrength(sessionGuid);
                }
                catch
                {
                    // Reached only when both attempts failed; mysignal still holds its -1 default
                    // at this point.
                    myLog("Can't get a Signal Strength");
                }
            }
            return mysignal;
        }

        /// <summary>
        /// Asks whether the session is recording. The false default is never returned on its own,
        /// because both paths assign the result or throw.
        /// </summary>
        bool
            myIsRecording(
                System.Guid sessionGUID,
                BTVLiveTVManager liveTV)
        {
            bool recording = false;

            try
            {
                recording = liveTV.IsRecording(sessionGUID);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                recording = liveTV.IsRecording(sessionGUID);
            }
            return recording;
        }

        /// <summary>
        /// Tunes the session to the given unique channel id, with one reconnect-and-retry; a second
        /// failure propagates.
        /// </summary>
        void
            mySetChannel(
                System.Guid sessionGUID,
                string myUniqueChannelID,
                BTVLiveTVManager liveTV)
        {
            try
            {
                liveTV.SetChannel(sessionGUID, myUniqueChannelID);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                liveTV.SetChannel(sessionGUID, myUniqueChannelID);
            }
        }

        /// <summary>
        /// Reads the tuner device bags from the settings object; Fill_Tuners builds TunerBag and
        /// both tuner combo boxes from this array.
        /// </summary>
        PVSPropertyBag[]
            myGetDevices(
                BTVSettings settings)
        {
            try
            {
                return settings.GetDevices();
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                return settings.GetDevices();
            }
        }

        /// <summary>
        /// Writes the device bags back through the settings object, with the same single retry
        /// after reconnecting.
        /// </summary>
        void
            mySetDevices(
                BTVSettings settings,
                PVSPropertyBag[] devicesBag)
        {
            try
            {
                settings.SetDevices(devicesBag);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                settings.SetDevices(devicesBag);
            }
        }

        /// <summary>
        /// Reads one named setting as a string; Fill_ComboBox uses it to read "CurrentChannel". A
        /// second failure propagates rather than returning the empty default.
        /// </summary>
        string
            myGetProperty(
                BTVSettings settings,
                string propertyName)
        {
            string propertyValue = "";

            try
            {
                propertyValue = settings.GetProperty(propertyName);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                propertyValue = settings.GetProperty(propertyName);
            }
            return propertyValue;
        }

        /// <summary>
        /// Writes one named string setting, reconnecting and retrying once on failure.
        /// </summary>
        void
            mySetProperty(
                BTVSettings settings,
                string propertyName,
                string propertyValue)
        {
            try
            {
                settings.SetProperty(propertyName, propertyValue);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                settings.SetProperty(propertyName, propertyValue);
            }
        }

        /// <summary>
        /// Reads one named setting as a bool; the false default is overwritten on any successful
        /// attempt.
        /// </summary>
        bool
            myGetPropertyAsBool(
                BTVSettings settings,
                string propertyName)
        {
            bool propertyValue = false;

            try
            {
                propertyValue = settings.GetPropertyAsBool(propertyName);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                propertyValue = settings.GetPropertyAsBool(propertyName);
            }
            return propertyValue;
        }

        /// <summary>
        /// Writes one named bool setting, reconnecting and retrying once on failure.
        /// </summary>
        void
            mySetPropertyAsBool(
                BTVSettings settings,
                string propertyName,
                bool propertyValue)
        {
            try
            {
                settings.SetPropertyAsBool(propertyName, propertyValue);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                settings.SetPropertyAsBool(propertyName, propertyValue);
            }
        }

        /// <summary>
        /// Reads one named setting as an unsigned integer; the server's value replaces the 0
        /// default on success.
        /// </summary>
        uint
            myGetPropertyAsInt(
                BTVSettings settings,
                string propertyName)
        {
            uint propertyValue = 0;

            try
            {
                propertyValue = settings.GetPropertyAsInt(propertyName);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                propertyValue = settings.GetPropertyAsInt(propertyName);
            }
            return propertyValue;
        }

        /// <summary>
        /// Writes one named unsigned integer setting, reconnecting and retrying once on failure.
        /// </summary>
        void
            mySetPropertyAsInt(
                BTVSettings settings,
                string propertyName,
                uint propertyValue)
        {
            try
            {
                settings.SetPropertyAsInt(propertyName, propertyValue);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                settings.SetPropertyAsInt(propertyName, propertyValue);
            }
        }

        /// <summary>
        /// Submits a recording's bag to the task list processor for chapter-list processing, with
        /// one reconnect-and-retry.
        /// </summary>
        void
            mySubmitChapterList(
                PVSPropertyBag rec,
                BTVTaskListProcessor bagProcessor)
        {
            try
            {
                bagProcessor.SubmitChapterList(rec);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                bagProcessor.SubmitChapterList(rec);
            }
        }

        /// <summary>
        /// Submits a recording's bag for recompression through the task list processor, with one
        /// reconnect-and-retry.
        /// </summary>
        void
            mySubmitRecompress(
                PVSPropertyBag rec,
                BTVTaskListProcessor bagProcessor)
        {
            try
            {
                bagProcessor.SubmitRecompress(rec);
            }
            catch
            {
                // retry after reconnecting to BeyondTV
                connectToLicenseManager(
                    objPara.HostName,
                    objPara.Port,
                    objPara.Password);

                bagProcessor.SubmitRecompress(rec);
            }
        }
        #endregion

        #region Fill functions
        /// <summary>
        /// Rebuilds the four channel combo boxes from myChannels, in enumeration order, using the
        /// text "extended channel - StationName". It then resets currentSessionBag to a browsing
        /// pseudo-session on the server's CurrentChannel and selects that channel in the signal
        /// tab. The selected index comes from ChannelsBag, so it lines up with the list only when
        /// myChannels is in ChannelsBag's order.
        /// </summary>
        public void
            Fill_ComboBox(
            SuperBag myChannels)
        {
            BTVSettings mySettings =
                new BTVSettings(objPara.HostName, objPara.Port);

            string myChannel = "";

            // Clearing first keeps repeated calls from duplicating entries; every box receives the
            // same strings in the same order, so one index means the same channel in all four.
            cbChannel.Items.Clear();
            cboxChannels.Items.Clear();
            cbFavorite.Items.Clear();
            cboxSignalChannel.Items.Clear();

            foreach (PropertyBagHelper bagHelper in myChannels)
            {
                
                myChannel = Utils.extendedChannel(bagHelper) + " - " + bagHelper["StationName"];
                cbChannel.Items.Add(myChannel);
                cboxChannels.Items.Add(myChannel);
                cbFavorite.Items.Add(myChannel);
                cboxSignalChannel.Items.Add(myChannel);
            }
            // Replaces the shared session bag rather than editing it. "Browsing" type and
            // SourceIndex "-2" are the values this pseudo-session carries.
            currentSessionBag = new PropertyBagHelper();
            currentSessionBag["Type"] = "Browsing";
            currentSessionBag["UniqueChannelID"] = myGetProperty(mySettings, "CurrentChannel");
            currentSessionBag["SourceIndex"] = "-2";
            // Tuner and lineup selections are cleared before resetTunerTab runs. The channel index
            // goes to -1 when Rank finds no match, which leaves the combo box with no selection.
            cboxSignalTuner.SelectedIndex = -1;
            cboxSignalLineup.SelectedIndex = -1;
            cboxSignalChannel.SelectedIndex = ChannelsBag.Rank(currentSessionBag["UniqueChannelID"], "UniqueChannelID");

            resetTunerTab();
        }

        /// <summary>
        /// Refills only the signal-tab channel list, using the same "extended channel -
        /// StationName" text as Fill_ComboBox so entries match across tabs.
        /// </summary>
        public void
            Fill_SignalChannel(
            SuperBag myChannels)
        {
            string myChannel = "";
            cboxSignalChannel.Items.Clear();

            foreach (PropertyBagHelper bagHelper in myChannels)
            {

                myChannel = Utils.extendedChannel(bagHelper) + " - " + bagHelper["StationName"];
                cboxSignalChannel.Items.Add(myChannel);
            }
        }
        /// <summary>
        /// Lists each lineup's "Name" in the order of myLineup, so a combo index is also a position
        /// in that bag.
        /// </summary>
        public void
            Fill_Lineup(
            SuperBag myLineup)
        {
            cboxSignalLineup.Items.Clear();
            foreach (PropertyBagHelper bagHelper in myLineup)
            {
                cboxSignalLineup.Items.Add(bagHelper["Name"]);
            }
        }

        /// <summary>
        /// Appends a blank entry followed by 48 half-hour times "0:00", "0:30" … "23:30", 49 items
        /// in all. The box is not cleared, so this must run only once; index 1 is "0:00" and index
        /// 2k+1 is "k:00".
        /// </summary>
        private void
            Fill_DailyUpdate()
        {
            cbDailyUpdate.Items.Add("");
            for (int i = 0; i <= 23; i++)
            {
                cbDailyUpdate.Items.Add(i.ToString() + ":00");
                cbDailyUpdate.Items.Add(i.ToString() + ":30");
            }
        }
        /// <summary>
        /// Appends "1" through "25" to both day boxes without clearing them, so index i holds the
        /// value i+1.
        /// </summary>
        private void
            Fill_DaysOfData()
        {
            for (int i = 1; i <= 25; i++)
            {
                cboxChannelDays.Items.Add(i.ToString());
                cbDays.Items.Add(i.ToString());
            }
        }
        /// <summary>
        /// Appends "0" through "90", 91 items, so an entry's index equals its number of minutes or
        /// units; the box is not cleared first.
        /// </summary>
        private void
            Fill_ExtendRecording()
        {
            for (int i = 0; i <= 90; i++)
            {
                cboxSignalExtRec.Items.Add(i.ToString());
            }
        }
        /// <summary>
        /// Builds a sorted, duplicate-free genre list from the guide's category tree. It queries
        /// the top-level categories with an empty parent, then makes one more server call per
        /// top-level entry for its subcategories. Only names returned as subcategories are listed;
        /// the top-level names themselves are never added.
        /// </summary>
        private void
            Fill_Genre()
        {
            BTVGuideData guideData =
                new BTVGuideData(objPara.HostName, objPara.Port);

            PVSPropertyBag[] bagOfCategories =
                myGetCategories("", guideData);

            PVSPropertyBag[] bagOfSubCategories = null;
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            PropertyBagHelper bagHelper2 = new PropertyBagHelper();
            ArrayList arrayHelper = new ArrayList();

            cboxGenre.Items.Clear();
            cboxChannelGenre.Items.Clear();
            foreach (PVSPropertyBag bag in bagOfCategories)
            {
                bagHelper = new PropertyBagHelper(bag);
                bagOfSubCategories = myGetCategories(bagHelper["Category"], guideData);
                foreach (PVSPropertyBag bag2 in bagOfSubCategories)
                {
                    bagHelper2 = new PropertyBagHelper(bag2);
                    // Empty names are skipped, and duplicates are judged on the lower-cased,
                    // trimmed name, so "Drama" and "drama " collapse into one entry.
                    if ((bagHelper2["Category"] != "") &&
                        (!Utils.isInArray(bagHelper2["Category"].ToLower().Trim(), arrayHelper)))
                    {
                        arrayHelper.Add(bagHelper2["Category"].ToLower());
                    }
                }
            }
            // Sorting happens on the lower-cased names before Capitalize is applied, so display
            // order follows the lower-cased spelling.
            arrayHelper.Sort();

            foreach (string newValue in arrayHelper)
            {
                cboxGenre.Items.Add(Utils.Capitalize(newValue));
                cboxChannelGenre.Items.Add(Utils.Capitalize(newValue));
            }
        }

        /// <summary>
        /// The order here defines the rating scale used by addSearchKeyword, which compares
        /// positions in cboxAdvRatings. Index 0 is blank, then G=1, PG=2, PG-13=3, NR=4, R=5 and
        /// AO=6. Reordering this array changes the results of Less, Equal and Greater filters.
        /// </summary>
        public void
            Fill_Rating()
        {
            string[] rating = new string[] { "", "G", "PG", "PG-13", "NR", "R", "AO"};

            cboxAdvRatings.Items.Clear();
            cboxChannelRatings.Items.Clear();
            foreach (string newValue in rating)
            {
                cboxAdvRatings.Items.Add(newValue);
                cboxChannelRatings.Items.Add(newValue);
            }
        }
        /// <summary>
        /// Adds "1" through "10" and then multiples of five from "15" to "60", 20 items in all.
        /// Index 9 is "10", the value preselected here.
        /// </summary>
        private void
            Fill_SignalUpdate()
        {
            for (int i = 1; i <= 10; i++)
            {
                cboxSignalUpdate.Items.Add(i.ToString());
            }
            for (int i = 3; i <= 12; i++)
            {
                cboxSignalUpdate.Items.Add(Convert.ToString(i * 5));
            }
            cboxSignalUpdate.SelectedIndex = 9;
        }
        /// <summary>
        /// Reloads the tuner list from the server into TunerBag and both tuner combo boxes. Each
        /// combo box starts with the "any tuner" entry, so combo index k maps to TunerBag[k-1], and
        /// index 0 has no TunerBag entry.
        /// </summary>
        private void
            Fill_Tuners()
        {
            int i = 0;
            BTVSettings mySettings = new BTVSettings(objPara.HostName, objPara.Port);

            PVSPropertyBag[] my_bagOfTuners =
                myGetDevices(mySettings);
            PropertyBagHelper tunerHelper = new PropertyBagHelper();

            // TunerBag is sized to the device count, and i fills it from 0 in the same order the
            // names are added to the combo boxes.
            TunerBag = new SuperBag("Tuner", my_bagOfTuners.Length);
            cbTuners.Items.Clear();
            cboxSignalTuner.Items.Clear();

            cbTuners.Items.Add(objText.AnyTuner);
            cboxSignalTuner.Items.Add(objText.AnyTuner);

            foreach (PVSPropertyBag deviceBag in my_bagOfTuners)
            {
                tunerHelper = new PropertyBagHelper(deviceBag);
                cbTuners.Items.Add(tunerHelper["Name"]);
                cboxSignalTuner.Items.Add(tunerHelper["Name"]);
                TunerBag[i++] = tunerHelper;
            }
        }
        /// <summary>
        /// Adds "No" at index 0 and "Yes" at index 1 without clearing, so it must be called once.
        /// </summary>
        private void
            Fill_WebAdmin()
        {
            cboxWebAdmin.Items.Add(objText.No);
            cboxWebAdmin.Items.Add(objText.Yes);
        }
        /// <summary>
        /// Adds a blank entry and then every year from 1889 through next year, without clearing.
        /// Index n holds year 1888+n, for example index 1 is 1889; the upper bound moves with the
        /// clock.
        /// </summary>
        private void
            Fill_Years()
        {
            cbAdvYears.Items.Add("");
            cboxChannelYears.Items.Add("");
            for (int i = 1889; i <= System.DateTime.Now.Year + 1; i++)
            {
                cbAdvYears.Items.Add(i.ToString());
                cboxChannelYears.Items.Add(i.ToString());
            }
        }
        /// <summary>
        /// Fixed category list: "My list" is index 0 and "Top 100" index 1, with the named
        /// categories after. Entries are appended without clearing.
        /// </summary>
        private void
            Fill_NetFlixType()
        {
            cboxNetFlix.Items.Add("My list");
            cboxNetFlix.Items.Add("Top 100");
            cboxNetFlix.Items.Add("Action and Adventure");
            cboxNetFlix.Items.Add("Anime and Animation");
            cboxNetFlix.Items.Add("Blu-ray");
            cboxNetFlix.Items.Add("Children and Family");
            cboxNetFlix.Items.Add("Classic");
            cboxNetFlix.Items.Add("Comedy");
            cboxNetFlix.Items.Add("Documentary");
            cboxNetFlix.Items.Add("Drama");
            cboxNetFlix.Items.Add("Faith and Spirituality");
            cboxNetFlix.Items.Add("Foreign");
            cboxNetFlix.Items.Add("Gay and Lesbian");
            cboxNetFlix.Items.Add("HD DVD");
            cboxNetFlix.Items.Add("Horror");
            cboxNetFlix.Items.Add("Independent");
            cboxNetFlix.Items.Add("Music and Musicale");
            cboxNetFlix.Items.Add("Romance");
            cboxNetFlix.Items.Add("Sci-Fi and Fantasy");
            cboxNetFlix.Items.Add("Special Interest");
            cboxNetFlix.Items.Add("Sports and Fitness");
            cboxNetFlix.Items.Add("Television");
            cboxNetFlix.Items.Add("Thrillers");
            cboxNetFlix.Items.Add("New Releases");
        }
        /// <summary>
        /// Fixed category list in the same layout as the NetFlix one, starting with "My list" and
        /// "Top 100"; appended without clearing.
        /// </summary>
        private void
            Fill_BlockBusterType()
        {
            cboxBlockBuster.Items.Add("My list");
            cboxBlockBuster.Items.Add("Top 100");
            cboxBlockBuster.Items.Add("Action and Adventure");
            cboxBlockBuster.Items.Add("African-American");
            cboxBlockBuster.Items.Add("Animation");
            cboxBlockBuster.Items.Add("Classic");
            cboxBlockBuster.Items.Add("Comedy");
            cboxBlockBuster.Items.Add("Documentary");
            cboxBlockBuster.Items.Add("Drama");
            cboxBlockBuster.Items.Add("Family and Kids");
            cboxBlockBuster.Items.Add("Foreign");
            cboxBlockBuster.Items.Add("Gay and Lesbian");
            cboxBlockBuster.Items.Add("Horror");
            cboxBlockBuster.Items.Add("Independent");
            cboxBlockBuster.Items.Add("Music and Performance");
            cboxBlockBuster.Items.Add("Mystery and Suspense");
            cboxBlockBuster.Items.Add("New Releases");
        }

        #endregion
        #region add functions
        /// <summary>
        /// Registers a search and populates its tree. The first switch picks the tree view and adds
        /// the search to that type's bag; any other Type, such as "browser =", returns false before
        /// anything is added. The search's root node is appended next, and the per-type helper then
        /// fills it with results and returns how many it added.
        /// </summary>
        private bool
            addSearch(
                Melmetec.Classes.ClassSearch mySearch,
                BTVGuideData guideData)
        {
            bool maxReach = false;
            uint maxResults = 0;

            // Called before the search is stored in a bag, so the bag receives the search after
            // this conversion.
            mySearch.ToBagHelper();
            // This placeholder is replaced in every branch that does not return, so results never
            // land in an unattached tree.
            TreeView myTreeView = new TreeView();
            switch (mySearch.Type)
            {
                case "advanced =":
                    myTreeView = tvAdvanced;
                    AdvancedBag.Add(mySearch);
                    break;
                case "channel =":
                    myTreeView = tvChannel;
                    ChannelSearchBag.Add(mySearch);
                    break;
                case "episode =":
                    myTreeView = tvEpisode;
                    EpisodeBag.Add(mySearch);
                    break;
                case "keyword =":
                    myTreeView = tvKeyword;
                    KeywordBag.Add(mySearch);
                    break;
                case "netflix =":
                    myTreeView = tvNetFlix;
                    NetFlixBag.Add(mySearch);
                    break;
                case "blockbuster =":
                    myTreeView = tvBlockBuster;
                    BlockBusterBag.Add(mySearch);
                    break;
                case "title =":
                    myTreeView = tvTitle;
                    TitleBag.Add(mySearch);
                    break;
                default:
                    return false;
            };

            // The helpers each look up their parent as the last node of the tree, so this node
            // must be added before they run and no other node may be appended in between.
            myTreeView.Nodes.Add(mySearch.Search);
            TreeNode searchNode = myTreeView.Nodes[myTreeView.Nodes.Count - 1];
            // Advanced and keyword searches share the keyword helper, and title, NetFlix and
            // BlockBuster searches share the title helper.
            switch (mySearch.Type)
            {
                case "channel =":
                    maxResults = addSearchChannel(mySearch, guideData);
                    break;
                case "episode =":
                    maxResults = addSearchEpisode(mySearch, guideData);
                    break;
                case "advanced =":
                case "keyword =":
                    maxResults = addSearchKeyword(mySearch, guideData, myTreeView);
                    break;
                case "blockbuster =":
                case "netflix =":
                case "title =":
                    maxResults = addSearchTitle(mySearch, guideData);
                    break;
                default:
                    return false;
            };
            // In some instance, we may reach the "maximum search" so managing this situation
            if ((mySearch.Type != "channel =") && (maxResults >= objPara.MaxSearch))
            {
                // Channel searches never raise the flag; for others, a count at or above MaxSearch
                // signals that results may have been cut off.
                maxReach = true;
            }

            // show the number of programs found with this search
            Utils.addSubNodeCount(myTreeView, mySearch.Search);

            return maxReach;
        }

        /// <summary>
        /// Delegates to Fill_ChannelContent, whose count addSearch does not compare with MaxSearch.
        /// </summary>
        private uint
            addSearchChannel(
                Melmetec.Classes.ClassSearch mySearch,
                BTVGuideData guideData)
        {
            return Fill_ChannelContent(mySearch, guideData);
        }
        /// <summary>
        /// Fills an episode search with episodes of the series identified by GenericID whose
        /// episode title satisfies mySearch.Contains. An entry from a hidden channel is added with
        /// its hidden flag unless the exclude-hidden box is checked. Each added entry goes to
        /// EpisodeBag and becomes a child node.
        /// </summary>
        private uint
            addSearchEpisode(
                Melmetec.Classes.ClassSearch mySearch,
                BTVGuideData guideData)
        {
            // addSearch appended this search's root node just before calling, so the last node is
            // the right parent.
            TreeNode searchNode = tvEpisode.Nodes[tvEpisode.Nodes.Count - 1];
            uint addCounter = 0;
            bool hidden = false;
            PVSPropertyBag[] episodeBag =
                myGetEpisodesByEPGID(
                    mySearch.GenericID,
                    guideData);
            PropertyBagHelper bagHelper;
            TreeNode myNode;

            foreach (PVSPropertyBag pbag in episodeBag)
            {
                bagHelper = new PropertyBagHelper(pbag, 0);

                // check if channel is hidden
                hidden = ChannelsBag.IsHidden(bagHelper["UniqueChannelID"]);

                // Apply regular expression (case insensitive)
                if (mySearch.Contains(bagHelper["EpisodeTitle"]))
                {
                    // An episode is skipped only when its channel is hidden and hidden channels
                    // are excluded.
                    if ((!hidden) || (!cbExcludeHidden.Checked))
                    {
                        EpisodeBag.Add(bagHelper);
                        addCounter++;
                        myNode =
                            Utils.addTreeNode(
                                bagHelper,
                                colAltHidden.Text,
                                hidden);
                        searchNode.Nodes.Add(myNode);
                        // The counter rises by one from 0, so it meets MaxSearch exactly. With
                        // MaxSearch 0 the first add already makes it 1 and the cap never applies.
                        if (addCounter == objPara.MaxSearch)
                        {
                            break;
                        }
                    }
                }
            }
            return addCounter;
        }
        /// <summary>
        /// Fills a title-prefix search, also used for NetFlix and BlockBuster types. It asks the
        /// server where the title first matches and fetches a block of series titles from there. It
        /// then walks them in order, accepting each whose DisplayTitle begins with the search text,
        /// case-insensitively. There is no MaxSearch check in the loop; the count is bounded by the
        /// fetched range.
        /// </summary>
        private uint
            addSearchTitle(
                Melmetec.Classes.ClassSearch mySearch,
                BTVGuideData guideData)
        {
            bool hidden = false;
            uint maxContent = 0;
            uint addCounter = 0;
            int searchLength = mySearch.Search.Length;
            int pbagLength = 0;
            PVSPropertyBag[] seriesBag;
            TreeNode searchNode = new TreeNode();
            PropertyBagHelper bagHelper;
            TreeNode myNode;

            // Picks the root node the same way addSearch created it, as the last node of the
            // matching tree; an unknown type leaves a detached new node.
            switch (mySearch.Type)
            {
                case "blockbuster =":
                    searchNode = tvBlockBuster.Nodes[tvBlockBuster.Nodes.Count - 1];
                    break;
                case "netflix =":
                    searchNode = tvNetFlix.Nodes[tvNetFlix.Nodes.Count - 1];
                    break;
                case "title =":
                    searchNode = tvTitle.Nodes[tvTitle.Nodes.Count - 1];
                    break;
                default:
                    break;
            }
            // On server version 3.7 or later with hidden channels excluded, the "2" calls fetch
            // MaxSearch entries starting from the match position. Otherwise a range from the
            // position to position plus MaxSearch is requested. In both cases the start is the
            // title search result plus one.
            if ((objPara.VersionBTV >= 3.7f) && cbExcludeHidden.Checked)
            {
                maxContent = mySearchByTitle2(mySearch.Search, guideData) + 1;
                seriesBag = myGetSeries2(maxContent, Convert.ToUInt32(objPara.MaxSearch), guideData);
            }
            else
            {
                maxContent = mySearchByTitle(mySearch.Search, guideData) + 1;
                seriesBag = myGetSeriesByRange(
                                maxContent,
                                maxContent + Convert.ToUInt32(objPara.MaxSearch),
                                guideData);
            }
            foreach (PVSPropertyBag pbag in seriesBag)
            {
                bagHelper = new PropertyBagHelper(pbag, 0);

                pbagLength = bagHelper["DisplayTitle"].Length;

                // The server returns titles sorted from the first match onward. The scan stops at
                // the first title that is too short or has a different prefix, and skips a title
                // that is excluded or hidden.
                if (pbagLength < searchLength) break;

                // Hidden is looked up before the prefix test so the flag is ready for both the
                // skip rule and the tree node.
                hidden = ChannelsBag.IsHidden(bagHelper["UniqueChannelID"]);

                // Example with search "Star" (length 4): "Star Trek" and "Stargate" match, while
                // "Steel" ends the scan. "Sta" would already have ended it at the length check.
                if (bagHelper["DisplayTitle"].Substring(0, searchLength).ToLower() != mySearch.Search.ToLower())
                {
                    break;
                }
                // Excluded EPGIDs and hidden channels (when excluding hidden) are skipped without
                // ending the scan, and they are not counted.
                if ((!mySearch.IsNotExcluded(bagHelper["EPGID"])) ||
                    ((hidden) && (cbExcludeHidden.Checked)))
                {
                    continue;
                }
                // Only accepted titles are counted and stored in the bag for this search type.
                addCounter++;
                switch (mySearch.Type)
                {
                    case "blockbuster =":
                        BlockBusterBag.Add(bagHelper);
                        break;
                    case "netflix =":
                        NetFlixBag.Add(bagHelper);
                        break;
                    case "title =":
                        TitleBag.Add(bagHelper);
                        break;
                    default:
                        break;
                }
                myNode =
                    Utils.addTreeNode(
                        bagHelper,
                        colAltHidden.Text,
                        hidden);
                searchNode.Nodes.Add(myNode);
            }
            return addCounter;
        }

        /// <summary>
        /// Fills a keyword or advanced search from a server keyword lookup. Entries whose SeriesKey
        /// is excluded, or whose channel is hidden while hidden channels are excluded, are dropped
        /// first. Keyword searches keep everything else. Advanced searches then apply a chain of
        /// filters, each tested only while the entry is still unfiltered. Both stop once MaxSearch
        /// entries have been added.
        /// </summary>
        private 
            uint addSearchKeyword(
                Melmetec.Classes.ClassSearch mySearch,
                BTVGuideData guideData,
                TreeView myTreeView)
        {
            SuperBag myBag;

            TreeNode searchNode = myTreeView.Nodes[myTreeView.Nodes.Count - 1];
            bool filtered = false;
            bool hidden = false;
            uint addCounter = 0;
            string myRating = "";
            string myYear = "";
            int MyPos = -1;
            int RatPos = -1;

            // myBag refers to the same bag object as the field, so adds below go straight into
            // AdvancedBag or KeywordBag.
            if (mySearch.Type == "advanced =")
            {
                myBag = AdvancedBag;
            }
            else
            {
                myBag = KeywordBag;
            }

            PVSPropertyBag[] episodeBag =
                myGetEpisodesByKeyword(
                    mySearch.Search,
                    guideData);
            PropertyBagHelper bagHelper;

            foreach (PVSPropertyBag pbag in episodeBag)
            {
                bagHelper = new PropertyBagHelper(pbag, 0);
                hidden = ChannelsBag.IsHidden(bagHelper["UniqueChannelID"]);

                if (mySearch.IsNotExcluded(bagHelper["SeriesKey"]))
                {
                    if ((!hidden) || (!cbExcludeHidden.Checked))
                    {
                        if (mySearch.Type == "advanced =")
                        {
                            filtered = false;
                            // MovieFilter "hide" drops entries whose EPGID starts with "mv" in any
                            // case, "show" keeps only those, and any other value filters nothing.
                            // EPGID must have at least two characters or Substring throws.
                            if ((bagHelper["EPGID"].Substring(0, 2).ToLower() == "mv") && (mySearch.MovieFilter.ToLower() == "hide"))
                            {
                                filtered = true;
                            }
                            if ((bagHelper["EPGID"].Substring(0, 2).ToLower() != "mv") && (mySearch.MovieFilter.ToLower() == "show"))
                            {
                                filtered = true;
                            }
                            if ((!filtered) && (mySearch.Genre != ""))
                            {
                                // The genre test is a case-insensitive substring check, so Genre
                                // "drama" matches "Comedy, Drama". "hide" drops matches, "show"
                                // drops non-matches.
                                MyPos = bagHelper["Genre"].ToLower().IndexOf(mySearch.Genre.ToLower());
                                if (((mySearch.GenreFilter.ToLower() == "hide") && (MyPos != -1)) ||
                                    ((mySearch.GenreFilter.ToLower() == "show") && (MyPos == -1)))
                                {
                                    filtered = true;
                                }
                            }
                            if ((!filtered) && (mySearch.Rating != ""))
                            {
                                // Rating falls back to MPAA. An entry with neither is filtered out
                                // whenever a rating is set.
                                myRating = (bagHelper["Rating"] != "" ? bagHelper["Rating"] : bagHelper["MPAA"]);
                                if (myRating != "")
                                {
                                    // Ratings compare by position in cboxAdvRatings, which follows
                                    // Fill_Rating's order. With "Less" and PG-13 (3), PG (2) is
                                    // kept and R (5) dropped. A rating missing from the list gets
                                    // -1, so it passes "Less" and fails "Greater".
                                    MyPos = cboxAdvRatings.Items.IndexOf(myRating);
                                    RatPos = cboxAdvRatings.Items.IndexOf(mySearch.Rating);
                                    if (((mySearch.RatingFilter == "Less") && (MyPos >= RatPos)) ||
                                        ((mySearch.RatingFilter == "Equal") && (MyPos != RatPos)) ||
                                        ((mySearch.RatingFilter == "Greater") && (MyPos <= RatPos)))
                                    {
                                        filtered = true;
                                    }
                                }
                                else
                                {
                                    filtered = true;
                                }
                            }
                            // Keeps only entries whose EPGID characters 8 to 11 parse to 1, such
                            // as "0001". A shorter or non-numeric EPGID makes Substring or
                            // Convert.ToInt32 throw.
                            if ((!filtered) && (mySearch.FirstEpisode) && Convert.ToInt32(bagHelper["EPGID"].Substring(8, 4)) != 1)
                            {
                                filtered = true;
                            }
                            if ((!filtered) && (mySearch.Year != ""))
                            {
                                // MovieYear is preferred, otherwise the first four characters of
                                // OriginalAirDate. Years compare as exact strings, so an entry
                                // with neither date is filtered out.
                                myYear = bagHelper["MovieYear"];
                                if ((myYear == "") && (bagHelper["OriginalAirDate"] != ""))
                                {
                                    myYear = bagHelper["OriginalAirDate"].Substring(0, 4);
                                }
                                if (myYear != mySearch.Year)
                                {
                                    filtered = true;
                                }
                            }
                            if ((!filtered) && (mySearch.Filter.Trim() != ""))
                            {
                                // Filter names the fields to search in. An entry is dropped only
                                // when every field named there fails mySearch.IsIn. A Filter of
                                // "actor, title" keeps an entry that matches in either Actors or
                                // DisplayTitle.
                                if (((mySearch.Filter.ToLower().IndexOf("actor") == -1) ||
                                        (!mySearch.IsIn(bagHelper["Actors"]))) &&
                                    ((mySearch.Filter.ToLower().IndexOf("credit") == -1) ||
                                        (!mySearch.IsIn(bagHelper["Credits"]))) &&
                                    ((mySearch.Filter.ToLower().IndexOf("description") == -1) ||
                                        (!mySearch.IsIn(bagHelper["Description"]))) &&
                                    ((mySearch.Filter.ToLower().IndexOf("episode") == -1) ||
                                        (!mySearch.IsIn(bagHelper["EpisodeTitle"]))) &&
                                    ((mySearch.Filter.ToLower().IndexOf("title") == -1) ||
                                        (!mySearch.IsIn(bagHelper["DisplayTitle"]))))
                                {
                                    filtered = true;
                                }
                            }
                            // Entries without an OriginalAirDate skip this check and pass the
                            // first-run filter.
                            if ((!filtered) && (mySearch.FirstRun) && (bagHelper["OriginalAirDate"] != ""))
                            {
                                // The days between OriginalAirDate and the date from
                                // Utils.DateToStartDate(Start); a first run must air within 7 days
                                // either way of its original date, so a difference of 8 or -8
                                // filters the show out.
                                long diffDays = (DateTime.ParseExact(bagHelper["OriginalAirDate"], "yyyyMMdd", null)
                                    - DateTime.ParseExact(Utils.DateToStartDate(bagHelper["Start"]).ToString(), "yyyyMMdd", null)).Days;
                                if ((diffDays < -7) || (diffDays > 7))
                                {
                                    filtered = true;
                                }
                            }
                            // Only entries that survived every enabled filter are stored, counted
                            // and shown.
                            if (!filtered)
                            {
                                myBag.Add(bagHelper);
                                addCounter++;
                                TreeNode myNode =
                                    Utils.addTreeNode(
                                        bagHelper,
                                        colAltHidden.Text,
                                        hidden);
                                searchNode.Nodes.Add(myNode);
                            }
                        }
                        else
                        {
                            // Keyword searches take every non-excluded, visible entry with no
                            // further filtering.
                            myBag.Add(bagHelper);
                            addCounter++;
                            TreeNode myNode =
                                    Utils.addTreeNode(
                                        bagHelper,
                                        colAltHidden.Text,
                                        hidden);
                            searchNode.Nodes.Add(myNode);
                        }
                        // Checked after each accepted entry for both search kinds. Counting from 0
                        // in steps of one hits MaxSearch exactly, and MaxSearch 0 leaves the count
                        // uncapped.
                        if (addCounter == objPara.MaxSearch)
                        {
                            break;
                        }
                    }
                }
            }
            if (mySearch.Type == "advanced =")
            {
                AdvancedBag = myBag;
            }
            else
            {
                KeywordBag = myBag;
            }
            return addCounter;
        }

        /// <summary>
        /// Creates an episode search for this program's series when EpisodeBag has none with the
        /// same GenericID. Slot 0 holds the episode title and the search is added through
        /// addSearch, whose result is ignored. If the search already exists, the title is appended
        /// to that search's exclusions instead.
        /// </summary>
        private void AddThisEpisodeSearch(PropertyBagHelper bagHelper)
        {
            BTVGuideData guideData =
                new BTVGuideData(objPara.HostName, objPara.Port);

            Melmetec.Classes.ClassSearch mySearch;
            if (!EpisodeBag.Contains(bagHelper, "GenericID"))
            {
                mySearch = new ClassSearch("episode =", 2);

                mySearch[0] = bagHelper["EpisodeTitle"];
                mySearch.GenericID = (Utils.genericSerie(bagHelper["EPGID"]));
                mySearch.Search = bagHelper["DisplayTitle"];
                addSearch(mySearch, guideData);
            }
            else
            {
                int bagPosition = EpisodeBag.Rank(bagHelper, "GenericID");
                // The search already exists, so this episode title is added to its exclusions
                // instead of creating a second search for the same series.
                // A NumberOfExclude of "1" means no title yet, so the first one replaces Excluded.
                EpisodeBag[bagPosition]["Excluded"] = (EpisodeBag[bagPosition]["NumberOfExclude"] == "1")
                    ? bagHelper["EpisodeTitle"] : EpisodeBag[bagPosition]["Excluded"] + ", " + bagHelper["EpisodeTitle"];
                // NumberOfExclude stays one above the number of titles: from "1" with one title
                // added it becomes "2", and "A, B" goes with "3".
                EpisodeBag[bagPosition]["NumberOfExclude"] =
                    Convert.ToString(1 + Convert.ToInt32(EpisodeBag[bagPosition]["NumberOfExclude"]));
            }
        }

        /// <summary>
        /// Creates a whole-series episode search with a single slot and no excluded titles, keyed
        /// by the generic series id from EPGID. If EpisodeBag already has a search for that
        /// GenericID, nothing happens.
        /// </summary>
        private void AddThisSerieSearch(PropertyBagHelper bagHelper)
        {
            BTVGuideData guideData =
                new BTVGuideData(objPara.HostName, objPara.Port);

            if (!EpisodeBag.Contains(bagHelper, "GenericID"))
            {
                ClassSearch mySearch = new ClassSearch("episode =", 1);

                mySearch.GenericID = (Utils.genericSerie(bagHelper["EPGID"]));
                mySearch.Search = bagHelper["DisplayTitle"];
                addSearch(mySearch, guideData);
            }

        }
        #endregion

        /// <summary>
        /// Builds a ClassSearch from the controls of one tab: "Advanced", "Browser", "Channel", or,
        /// for any other value, the "Title: Episode" text box. Browser and Channel return null when
        /// Index is -1, since Index picks the channel from ChannelsBag. The year is set only when
        /// its checkbox is checked. The episode branch returns errorAdding() when the text has no
        /// colon or no episode search with that title exists.
        /// </summary>
        private ClassSearch checkedSearch(
            string myType,
            int Index)
        {
            Melmetec.Classes.ClassSearch mySearch = new ClassSearch();

            if (myType == "Advanced")
            {
                mySearch = new ClassSearch("advanced =", 4);
                mySearch.Filter = searchIn();
                mySearch.Genre = cboxGenre.Text;
                mySearch.GenreFilter = genreFilter();
                mySearch.MovieFilter = movieFilter();
                mySearch.Rating = cboxAdvRatings.Text;
                mySearch.RatingFilter = ratingFilter();
                mySearch.FirstEpisode = cbEpisode1.Checked;
                mySearch.FirstRun = cbFirstRun.Checked;
                mySearch.Search = Utils.Capitalize(tbAdvanced.Text.Trim());
                if (cbAdvYear.Checked)
                {
                    mySearch.Year = cbAdvYears.Text;
                }
            }
            else if (myType == "Browser")
            {
                // Returning before reading ChannelsBag[Index] avoids indexing with -1 when no
                // channel is selected.
                if (Index == -1) return null;
                mySearch = new ClassSearch("browser =", 0);
                mySearch.Days = cbDays.Text;
                mySearch.MovieFilter = movieFilter("Browser");
                mySearch.FirstEpisode = cbBrowserEpisode1.Checked;
                mySearch.FirstRun = cbBrowserFirstRun.Checked;
                mySearch.Search = "Browser";
                if (cbBrowserYear.Checked)
                {
                    mySearch.Year = cboxBrowserYears.Text;
                }
                mySearch.UniqueChannelID = ChannelsBag[Index]["UniqueChannelID"];
            }
            else if (myType == "Channel")
            {
                if (Index == -1) return null;
                mySearch = new ClassSearch("channel =", 0);
                mySearch.Days = cboxChannelDays.Text;
                mySearch.Genre = cboxChannelGenre.Text;
                mySearch.GenreFilter = genreFilter("Channel");
                mySearch.MovieFilter = movieFilter("Channel");
                mySearch.Rating = cboxChannelRatings.Text;
                mySearch.RatingFilter = ratingFilter("Channel");
                mySearch.FirstEpisode = cbChannelEpisode1.Checked;
                mySearch.FirstRun = cbChannelFirstRun.Checked;
                mySearch.Search = Utils.Capitalize(tbChannelTitle.Text.Trim());
                if (cbChannelYear.Checked)
                {
                    mySearch.Year = cboxChannelYears.Text;
                }
                mySearch.UniqueChannelID = ChannelsBag[Index]["UniqueChannelID"];
            }
            else
            {
                // Splits at the first colon only, so "Show: Part: One" gives the search "Show" and
                // the episode title "Part: One".
                string[] TmpText = tbSearchByEpisode.Text.Split(new char[] { ':' }, 2);

                if (TmpText.Length == 1) return errorAdding();
                mySearch = new ClassSearch("episode =", 2);
                mySearch.Search = Utils.Capitalize(TmpText[0].Trim());
                mySearch[0] = Utils.Capitalize(TmpText[1].Trim());

                // Rank returns -1 when no episode search has this title.
                int existingKeyword = EpisodeBag.Rank(mySearch.Search, "Search");
                // The existing search's exclusion list is updated in place, and the new search
                // borrows its GenericID.
                if (existingKeyword != -1)
                {
                    mySearch.GenericID = EpisodeBag[existingKeyword]["GenericID"];
                    // "1" means no excluded title yet. Otherwise the count rises by one and the
                    // title is appended after a comma, so "Pilot" with count "2" becomes "Pilot,
                    // Finale" with count "3".
                    if (EpisodeBag[existingKeyword]["NumberOfExclude"] != "1")
                    {
                        EpisodeBag[existingKeyword]["NumberOfExclude"] =
                            Convert.ToString(1 + Convert.ToInt32(EpisodeBag[existingKeyword]["NumberOfExclude"]));
                        EpisodeBag[existingKeyword]["Excluded"] += ", " + mySearch[0];
                    }
                    else
                    {
                        // The first excluded title replaces Excluded outright and the count goes
                        // from "1" to "2", keeping the count one above the number of titles.
                        EpisodeBag[existingKeyword]["NumberOfExclude"] = "2";
                        EpisodeBag[existingKeyword]["Excluded"] = mySearch[0];
                    }

                }
                else
                {
                    return errorAdding();
                }
            }
            return mySearch;
        }
    }
}
