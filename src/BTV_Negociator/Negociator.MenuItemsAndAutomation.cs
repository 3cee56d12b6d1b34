/*
 * Carries out the context-menu actions for the recording lists and search trees, and runs the
 * automatic guide-update, duplicate-removal and conflict-solving routines. Each list row keeps, in
 * its second-to-last subitem, its index into the bag that backs the list. The focus helpers work
 * out which bag, list, tree, sorter or list box belongs to the control that has focus. Most
 * handlers follow the same steps: map the selected rows to bag indexes, copy those entries, change
 * the copies, send them to the server, then refresh the lists. The automation routines share the
 * same bags and objState flags, so they depend on the lists having been filled before they run.
 */
namespace BTV_Negociator
{
    using BeyondTVLibrary;
    using Melmetec;
    using Melmetec.Classes;
    using LaMarvin.Windows.Forms;
    using NishBox;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    public partial class Negociator : Form

    {
        /// <summary>
        /// Sets the start time of each selected library recording to its original air date and
        /// saves it, then reloads the library once. Entries whose OriginalAirDate is not exactly 8
        /// characters long are skipped without notice. keepAliveTimer runs only while the edits are
        /// being sent, and AddWait/DecreaseWait bracket the whole batch.
        /// </summary>
        private void miResetToFirstAiring(object sender, EventArgs e)
        {
            BTVLibrary library = new BTVLibrary(this.objPara.HostName, this.objPara.Port);
            ListView lv = this.focusedListView();
            if (lv.SelectedItems.Count == 0)
            {
                return;
            }
            // Nothing is started before the empty-selection check, so an early return leaves the
            // wait counter and the timer unchanged.
            this.AddWait();
            this.keepAliveTimer.Start();
            int pos = 0;
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            SuperBag bag = this.focusedBag();
            foreach (ListViewItem item in lv.SelectedItems)
            {
                // The second-to-last subitem of every row holds the row's index into the focused
                // bag, and every list handler here depends on that column layout. Convert.ToInt32
                // throws if that text is not numeric.
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                // The change is made on a copy from copyMyBag, and the server is sent the result
                // of cleanupUpBag on that copy.
                bagHelper = Utils.copyMyBag(bag[pos]);
                if (bagHelper["OriginalAirDate"].Length == 8)
                {
                    // ActualStart is set to the same value as Start so that both fields agree
                    // after the move.
                    bagHelper["Start"] = Utils.DateFromOrigToFile(bagHelper["OriginalAirDate"]).ToString();
                    bagHelper["ActualStart"] = bagHelper["Start"];
                    this.myEditMedia(bagHelper["FullName"], this.cleanupUpBag(bagHelper), library);
                }
            }
            // The library is refilled once, after all edits, rather than once per item.
            this.Fill_Library();
            this.keepAliveTimer.Stop();
            this.DecreaseWait();
        }

        /// <summary>
        /// Toggles the Watched flag of each selected library item and saves it. The check ignores
        /// case, so only "true" counts as watched; any other value, empty included, becomes "True".
        /// When an item is marked watched, an empty LastPosition becomes "0" and a non-empty one is
        /// kept.
        /// </summary>
        private void miToggleWatched(object sender, EventArgs e)
        {
            BTVLibrary library = new BTVLibrary(this.objPara.HostName, this.objPara.Port);
            ListView lv = this.focusedListView();
            if (lv.SelectedItems.Count == 0)
            {
                return;
            }
            this.AddWait();
            this.keepAliveTimer.Start();
            int pos = 0;
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            SuperBag bag = this.focusedBag();
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                bagHelper = Utils.copyMyBag(bag[pos]);
                if (bagHelper["Watched"].ToLower() == "true")
                {
                    bagHelper["Watched"] = "False";
                }
                else
                {
                    bagHelper["Watched"] = "True";
                    if (bagHelper["LastPosition"] == "")
                    {
                        bagHelper["LastPosition"] = "0";
                    }
                }
                this.myEditMedia(bagHelper["FullName"], this.cleanupUpBag(bagHelper), library);
            }
            this.Fill_Library();
            this.keepAliveTimer.Stop();
            this.DecreaseWait();
        }

        /// <summary>
        /// Gathers copies of the selected rows and passes them to addMyRecording in "Add" mode. The
        /// recording type comes from the sender's string form, which typeOfRecording matches by its
        /// ending against the known menu texts.
        /// </summary>
        private void miAddRecording(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            if (lv.SelectedItems.Count == 0)
            {
                return;
            }
            ArrayList myArray = new ArrayList();
            int pos = 0;
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                myArray.Add(Utils.copyMyBag(this.focusedBag()[pos]));
            }
            this.addMyRecording(this.typeOfRecording(sender.ToString().Trim()), myArray, "Add");
        }

        /// <summary>
        /// Tree-view version of miAddRecording: it takes only the selected node, which
        /// Utils.locateIndex turns into an index in the focused bag.
        /// </summary>
        private void miAddRecording2(object sender, EventArgs e)
        {
            TreeNode nd = this.focusedTreeView().SelectedNode;
            int pos = Utils.locateIndex(nd);
            ArrayList myArray = new ArrayList();
            myArray.Add(Utils.copyMyBag(this.focusedBag()[pos]));
            this.addMyRecording(this.typeOfRecording(sender.ToString().Trim()), myArray, "Add");
        }

        /// <summary>
        /// Same steps as miAddRecording, but the copies are passed in "Change" mode.
        /// </summary>
        private void miChangeRecording(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            if (lv.SelectedItems.Count == 0)
            {
                return;
            }
            ArrayList myArray = new ArrayList();
            int pos = 0;
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                myArray.Add(Utils.copyMyBag(this.focusedBag()[pos]));
            }
            this.addMyRecording(this.typeOfRecording(sender.ToString().Trim()), myArray, "Change");
        }

        /// <summary>
        /// Moves each selected scheduled recording to the top, middle or bottom of the priority
        /// order, then refreshes every list. Priority stays 0 unless the sender text ends with the
        /// bottom or middle menu caption. With 7 rows, bottom gives 6 and middle gives (7-1)/2 = 3.
        /// With 6 rows, middle gives 5/2 = 2, because the division is integer division.
        /// </summary>
        private void miChangeRecPriority(object sender, EventArgs e)
        {
            ListView lv = this.RecordingsListView;
            if (lv.SelectedItems.Count == 0)
            {
                return;
            }
            BTVScheduler scheduler = new BTVScheduler(this.objPara.HostName, this.objPara.Port);
            int pos = 0;
            uint priority = 0;
            // The bottom caption is tested before the middle one, so the first caption that
            // matches the end of the text decides the priority.
            if (sender.ToString().Trim().EndsWith(this.miChPrioBottom.Text))
            {
                priority = (uint)(lv.Items.Count - 1);
            }
            else if (sender.ToString().Trim().EndsWith(this.miChPrioMiddle.Text))
            {
                priority = (uint)(lv.Items.Count - 1) / 2;
            }
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                // Only the GUID of each entry is passed on, together with the chosen priority.
                this.myReprioritizeJob(Utils.copyMyBag(this.focusedBag()[pos])["GUID"], priority, scheduler);
            }
            this.Fill_AllListViews();
        }

        /// <summary>
        /// Calls createMassRecording once for each selected row, then refreshes all lists. The wait
        /// counter is raised for the batch, but keepAliveTimer is not started here.
        /// </summary>
        private void miMassRecord_Click(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            if (lv.SelectedItems.Count == 0)
            {
                return;
            }
            this.AddWait();
            int pos = 0;
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                this.createMassRecording(Utils.copyMyBag(this.focusedBag()[pos]));
            }
            this.Fill_AllListViews();
            this.DecreaseWait();
        }

        /// <summary>
        /// Same steps as miAddRecording, but the copies are passed in "Replace" mode.
        /// </summary>
        private void miRepRecording(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            if (lv.SelectedItems.Count == 0)
            {
                return;
            }
            ArrayList myArray = new ArrayList();
            int pos = 0;
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                myArray.Add(Utils.copyMyBag(this.focusedBag()[pos]));
            }
            this.addMyRecording(this.typeOfRecording(sender.ToString().Trim()), myArray, "Replace");
        }

        /// <summary>
        /// Adds an episode search for each selected row whose EPGID does not start with "mv",
        /// compared without case. UpdateSearches runs only when at least one search was added.
        /// </summary>
        private void miAddThisEpisodeSearch(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            int pos = -1;
            bool added = false;
            // Saved searches are read from file first when objState.Searched is false, so that the
            // new searches join the stored ones.
            if (!this.objState.Searched)
            {
                this.ReadSearchFromFile();
            }
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                bagHelper = Utils.copyMyBag(this.focusedBag()[pos]);
                // EPGID must have at least two characters, or Substring throws.
                if (bagHelper["EPGID"].Substring(0, 2).ToLower() != "mv")
                {
                    this.AddThisEpisodeSearch(bagHelper);
                    added = true;
                }
            }
            if (added)
            {
                this.UpdateSearches();
            }
        }

        /// <summary>
        /// Tree-view version of miAddThisEpisodeSearch for the selected node. It does not read the
        /// saved searches from file first.
        /// </summary>
        private void miAddThisEpisodeSearch2(object sender, EventArgs e)
        {
            TreeNode nd = this.focusedTreeView().SelectedNode;
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            int pos = Utils.locateIndex(nd);
            bagHelper = Utils.copyMyBag(this.focusedBag()[pos]);
            if (bagHelper["EPGID"].Substring(0, 2).ToLower() != "mv")
            {
                this.AddThisEpisodeSearch(bagHelper);
                this.UpdateSearches();
            }
        }

        /// <summary>
        /// Adds a series search for each selected row whose EPGID does not start with "mv". Unlike
        /// the episode handler, it ends by calling SaveSearchToFile, and only when something was
        /// added.
        /// </summary>
        private void miAddThisSerieSearch(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            int pos = -1;
            bool added = false;
            if (!this.objState.Searched)
            {
                this.ReadSearchFromFile();
            }
            foreach (ListViewItem item in lv.SelectedItems)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                bagHelper = Utils.copyMyBag(this.focusedBag()[pos]);
                if (bagHelper["EPGID"].Substring(0, 2).ToLower() != "mv")
                {
                    this.AddThisSerieSearch(bagHelper);
                    added = true;
                }
            }
            if (added)
            {
                this.SaveSearchToFile();
            }
        }

        /// <summary>
        /// Tree-view version of miAddThisSerieSearch for the selected node. It saves to file only
        /// when the node's EPGID does not start with "mv".
        /// </summary>
        private void miAddThisSerieSearch2(object sender, EventArgs e)
        {
            TreeNode nd = this.focusedTreeView().SelectedNode;
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            int pos = Utils.locateIndex(nd);
            bagHelper = Utils.copyMyBag(this.focusedBag()[pos]);
            if (bagHelper["EPGID"].Substring(0, 2).ToLower() != "mv")
            {
                this.AddThisSerieSearch(bagHelper);
                this.SaveSearchToFile();
            }
        }

        /// <summary>
        /// Changes the search that produced the selected result node. The node's parent is the
        /// search entry, so both the result and the search are looked up in the focused bag by tree
        /// position. In the episode tree the result's EpisodeTitle is passed to search.Remove; in
        /// the other trees its EPGID is passed to search.Add. The search then replaces its old bag
        /// entry.
        /// </summary>
        private void miSearchExcludeResult(object sender, EventArgs e)
        {
            TreeView treeView = this.focusedTreeView();
            TreeNode nd = treeView.SelectedNode;
            int pos = Utils.locateIndex(nd);
            // nd.Parent must exist, so this handler only works on result nodes and not on
            // top-level search nodes.
            int nodePos = Utils.locateIndex(nd.Parent);
            PropertyBagHelper bagHelper = Utils.copyMyBag(this.focusedBag()[pos]);
            ClassSearch search = new ClassSearch(Utils.copyMyBag(this.focusedBag()[nodePos]));
            if (this.tvEpisode.ContainsFocus)
            {
                search.Remove(bagHelper["EpisodeTitle"]);
            }
            else
            {
                search.Add(bagHelper["EPGID"]);
            }
            // The tree selection and the detail list box are cleared before the bag entry is
            // replaced, so neither keeps showing the old entry.
            treeView.SelectedNode = null;
            this.focusedListBox().Items.Clear();
            this.focusedBag()[nodePos] = search.ToBagHelper();
            this.UpdateSearches();
        }

        /// <summary>
        /// Deletes the selected search from the focused bag by its position, after clearing the
        /// tree selection and the detail list box, then calls UpdateSearches.
        /// </summary>
        private void miSearchRemove(object sender, EventArgs e)
        {
            TreeView treeView = this.focusedTreeView();
            TreeNode nd = treeView.SelectedNode;
            int pos = Utils.locateIndex(nd);
            treeView.SelectedNode = null;
            this.focusedListBox().Items.Clear();
            this.focusedBag().Remove(pos);
            this.UpdateSearches();
        }

        private void miDeselectAll(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            foreach (ListViewItem item in lv.SelectedItems)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// Inverts the selected state of every row in the focused list.
        /// </summary>
        private void miReverseSelection(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            foreach (ListViewItem item in lv.Items)
            {
                if (!item.Selected)
                {
                    item.Selected = true;
                }
                else
                {
                    item.Selected = false;
                }
            }
        }

        /// <summary>
        /// Returns at once when every row is already selected; otherwise it selects only the rows
        /// that are not yet selected.
        /// </summary>
        private void miSelectAll(object sender, EventArgs e)
        {
            ListView lv = this.focusedListView();
            if (lv.SelectedItems.Count >= lv.Items.Count)
            {
                return;
            }
            foreach (ListViewItem item in lv.Items)
            {
                if (!item.Selected)
                {
                    item.Selected = true;
                }
            }
        }

        /// <summary>
        /// Returns the bag behind whichever list or tree contains focus. The checks run in order
        /// and the first match wins. Rows of the duplicates list index into UpcomingBag, the same
        /// bag autoRemoveDuplicate reads. The result is null when no known control has focus, so a
        /// caller that indexes it then throws.
        /// </summary>
        private SuperBag focusedBag()
        {
            if (this.AlternativesListView.ContainsFocus)
            {
                return this.AlternativesBag;
            }
            if (this.BlockedListView.ContainsFocus)
            {
                return this.RejectedBag;
            }
            if (this.ChannelBrowserListView.ContainsFocus)
            {
                return this.ChannelBrowserBag;
            }
            if (this.ConflictsListView.ContainsFocus)
            {
                return this.ConflictBag;
            }
            if (this.DuplicatesListView.ContainsFocus)
            {
                return this.UpcomingBag;
            }
            if (this.ForcedListView.ContainsFocus)
            {
                return this.ForcedBag;
            }
            if (this.LibraryListView.ContainsFocus)
            {
                return this.LibraryBag;
            }
            if (this.RecentListView.ContainsFocus)
            {
                return this.RecentBag;
            }
            if (this.RecordingsListView.ContainsFocus)
            {
                return this.RecordingsBag;
            }
            if (this.RejectedListView.ContainsFocus)
            {
                return this.RejectedBag;
            }
            if (this.tvAdvanced.ContainsFocus)
            {
                return this.AdvancedBag;
            }
            if (this.tvChannel.ContainsFocus)
            {
                return this.ChannelSearchBag;
            }
            if (this.tvEpisode.ContainsFocus)
            {
                return this.EpisodeBag;
            }
            if (this.tvKeyword.ContainsFocus)
            {
                return this.KeywordBag;
            }
            if (this.tvNetFlix.ContainsFocus)
            {
                return this.NetFlixBag;
            }
            if (this.tvBlockBuster.ContainsFocus)
            {
                return this.BlockBusterBag;
            }
            if (this.tvTitle.ContainsFocus)
            {
                return this.TitleBag;
            }
            if (this.UpcomingListView.ContainsFocus)
            {
                return this.UpcomingBag;
            }
            return null;
        }

        /// <summary>
        /// Returns the list view that contains focus, or null when focus is anywhere else, the
        /// search trees included. The handlers read SelectedItems from the result straight away, so
        /// they assume a list has focus.
        /// </summary>
        private ListView focusedListView()
        {
            if (this.BlockedListView.ContainsFocus)
            {
                return this.BlockedListView;
            }
            if (this.ForcedListView.ContainsFocus)
            {
                return this.ForcedListView;
            }
            if (this.LibraryListView.ContainsFocus)
            {
                return this.LibraryListView;
            }
            if (this.RecentListView.ContainsFocus)
            {
                return this.RecentListView;
            }
            if (this.RecordingsListView.ContainsFocus)
            {
                return this.RecordingsListView;
            }
            if (this.RejectedListView.ContainsFocus)
            {
                return this.RejectedListView;
            }
            if (this.UpcomingListView.ContainsFocus)
            {
                return this.UpcomingListView;
            }
            if (this.AlternativesListView.ContainsFocus)
            {
                return this.AlternativesListView;
            }
            if (this.ChannelBrowserListView.ContainsFocus)
            {
                return this.ChannelBrowserListView;
            }
            if (this.ConflictsListView.ContainsFocus)
            {
                return this.ConflictsListView;
            }
            if (this.DuplicatesListView.ContainsFocus)
            {
                return this.DuplicatesListView;
            }
            if (this.FavoriteListView.ContainsFocus)
            {
                return this.FavoriteListView;
            }
            return null;
        }

        /// <summary>
        /// Returns the column sorter for the focused list. Conflicts and Favorite have no sorter
        /// here, so the result is null for them as well as when no list has focus.
        /// </summary>
        private ListViewColumnSorter focusedColumnSorter()
        {
            if (this.BlockedListView.ContainsFocus)
            {
                return this.blockedColumnSorter;
            }
            if (this.ChannelBrowserListView.ContainsFocus)
            {
                return this.channelColumnSorter;
            }
            if (this.DuplicatesListView.ContainsFocus)
            {
                return this.duplicatesColumnSorter;
            }
            if (this.ForcedListView.ContainsFocus)
            {
                return this.forcedColumnSorter;
            }
            if (this.LibraryListView.ContainsFocus)
            {
                return this.libraryColumnSorter;
            }
            if (this.RecentListView.ContainsFocus)
            {
                return this.recentColumnSorter;
            }
            if (this.RecordingsListView.ContainsFocus)
            {
                return this.recordingsColumnSorter;
            }
            if (this.RejectedListView.ContainsFocus)
            {
                return this.rejectedColumnSorter;
            }
            if (this.AlternativesListView.ContainsFocus)
            {
                return this.alternativesColumnSorter;
            }
            if (this.UpcomingListView.ContainsFocus)
            {
                return this.upcomingColumnSorter;
            }
            return null;
        }

        /// <summary>
        /// Returns the detail list box paired with the focused tree or list. The result is null for
        /// the Recordings, Alternatives, Conflicts and Favorite lists and when nothing matches.
        /// </summary>
        private MultiLineListBox focusedListBox()
        {
            if (this.tvTitle.ContainsFocus)
            {
                return this.lbTitle;
            }
            if (this.tvAdvanced.ContainsFocus)
            {
                return this.lbAdvanced;
            }
            if (this.tvChannel.ContainsFocus)
            {
                return this.lbChannelSearch;
            }
            if (this.tvKeyword.ContainsFocus)
            {
                return this.lbKeyword;
            }
            if (this.tvEpisode.ContainsFocus)
            {
                return this.lbEpisode;
            }
            if (this.tvNetFlix.ContainsFocus)
            {
                return this.lbNetFlix;
            }
            if (this.tvBlockBuster.ContainsFocus)
            {
                return this.lbBlockBuster;
            }
            if (this.BlockedListView.ContainsFocus)
            {
                return this.lbBlocked;
            }
            if (this.ChannelBrowserListView.ContainsFocus)
            {
                return this.lbChannel;
            }
            if (this.DuplicatesListView.ContainsFocus)
            {
                return this.lbDuplicates;
            }
            if (this.ForcedListView.ContainsFocus)
            {
                return this.lbForced;
            }
            if (this.LibraryListView.ContainsFocus)
            {
                return this.lbLibrary;
            }
            if (this.RecentListView.ContainsFocus)
            {
                return this.lbRecent;
            }
            if (this.RejectedListView.ContainsFocus)
            {
                return this.lbRejected;
            }
            if (this.UpcomingListView.ContainsFocus)
            {
                return this.lbUpcoming;
            }
            return null;
        }

        /// <summary>
        /// Returns the focused search tree, or null when no search tree contains focus.
        /// </summary>
        private TreeView focusedTreeView()
        {
            if (this.tvTitle.ContainsFocus)
            {
                return this.tvTitle;
            }
            if (this.tvKeyword.ContainsFocus)
            {
                return this.tvKeyword;
            }
            if (this.tvEpisode.ContainsFocus)
            {
                return this.tvEpisode;
            }
            if (this.tvAdvanced.ContainsFocus)
            {
                return this.tvAdvanced;
            }
            if (this.tvChannel.ContainsFocus)
            {
                return this.tvChannel;
            }
            if (this.tvNetFlix.ContainsFocus)
            {
                return this.tvNetFlix;
            }
            if (this.tvBlockBuster.ContainsFocus)
            {
                return this.tvBlockBuster;
            }
            return null;
        }

        /// <summary>
        /// Builds a search from whichever add-search button has focus. Advanced and Episode
        /// searches pass -1 as the index, while Browser and Channel pass the selected combo-box
        /// index. Keyword and title searches are built directly from the trimmed, capitalised text
        /// box contents with a "keyword =" or "title =" prefix. The episode, keyword and title text
        /// boxes are cleared once read. With no button focused, an empty ClassSearch is returned.
        /// </summary>
        private ClassSearch focusedBtnSearch()
        {
            ClassSearch search = new ClassSearch();
            if (this.btnAddAdvancedSearch.ContainsFocus)
            {
                search = this.checkedSearch("Advanced", -1);
            }
            else if (this.btnSearchChannel.ContainsFocus)
            {
                search = this.checkedSearch("Browser", this.cbChannel.SelectedIndex);
            }
            else if (this.btnAddChannelSearch.ContainsFocus)
            {
                search = this.checkedSearch("Channel", this.cboxChannels.SelectedIndex);
            }
            else if (this.btnAddSearchByEpisode.ContainsFocus)
            {
                search = this.checkedSearch("Episode", -1);
                this.tbSearchByEpisode.Text = "";
            }
            else if (this.btnAddSearchByKeyword.ContainsFocus)
            {
                search = new ClassSearch("keyword =", 0)
                {
                    Search = Utils.Capitalize(this.tbSearchByKeyword.Text.Trim())
                };
                this.tbSearchByKeyword.Text = "";
            }
            else if (this.btnAddSearchByTitle.ContainsFocus)
            {
                search = new ClassSearch("title =", 0)
                {
                    Search = Utils.Capitalize(this.tbSearchByTitle.Text.Trim())
                };
                this.tbSearchByTitle.Text = "";
            }
            return search;
        }

        /// <summary>
        /// Shows the bad-format message with the configured timeout, clears the episode text box
        /// and returns null, so a caller can pass this straight back as its "no search" result.
        /// </summary>
        private ClassSearch errorAdding()
        {
            MessageBoxEx.Show(this.objText.BadFormat, this.objPara.TimeOut);
            this.tbSearchByEpisode.Text = "";
            return null;
        }

        /// <summary>
        /// Maps the focused list to the condition name it stands for. Duplicates, Upcoming and
        /// Conflicts all map to "Upcoming", and any other focus gives an empty string.
        /// </summary>
        private string focusedCondition()
        {
            if (this.BlockedListView.ContainsFocus)
            {
                return "BlockedByUser";
            }
            if (this.ForcedListView.ContainsFocus)
            {
                return "Forced";
            }
            if (this.LibraryListView.ContainsFocus)
            {
                return "Library";
            }
            if (this.RecentListView.ContainsFocus)
            {
                return "Recent";
            }
            if (this.RecordingsListView.ContainsFocus)
            {
                return "Recording";
            }
            if (this.RejectedListView.ContainsFocus)
            {
                return "Rejected";
            }
            if ((this.DuplicatesListView.ContainsFocus || this.UpcomingListView.ContainsFocus) || this.ConflictsListView.ContainsFocus)
            {
                return "Upcoming";
            }
            return "";
        }

        /// <summary>
        /// Reads the parent GUID from fixed column positions. When Alternatives or Conflicts has
        /// focus, it reads column 11 of the first selected row of ConflictsListView, even if
        /// Alternatives is the focused list. When Recordings has focus, it reads column 5. The list
        /// that is read must have a selected row, or the indexing throws.
        /// </summary>
        private string parentGUID()
        {
            if (this.AlternativesListView.ContainsFocus || this.ConflictsListView.ContainsFocus)
            {
                return this.ConflictsListView.SelectedItems[0].SubItems[11].Text;
            }
            if (this.RecordingsListView.ContainsFocus)
            {
                return this.RecordingsListView.SelectedItems[0].SubItems[5].Text;
            }
            return "";
        }

        /// <summary>
        /// Reads the EPGID from a fixed column of the first selected row. It uses column 4 of
        /// ConflictsListView for Alternatives or Conflicts, column 13 for Rejected and
        /// ChannelBrowser, and column 4 of the focused list otherwise. A null focused list or an
        /// empty selection throws.
        /// </summary>
        private string focusedEPGID()
        {
            if (this.AlternativesListView.ContainsFocus || this.ConflictsListView.ContainsFocus)
            {
                return this.ConflictsListView.SelectedItems[0].SubItems[4].Text;
            }
            if (this.RejectedListView.ContainsFocus || this.ChannelBrowserListView.ContainsFocus)
            {
                return this.focusedListView().SelectedItems[0].SubItems[13].Text;
            }
            return this.focusedListView().SelectedItems[0].SubItems[4].Text;
        }

        /// <summary>
        /// Turns a recording-type code into its display text. "RECENT" uses the caption of the
        /// cbRecRecently check box. A null or unknown code gives an empty string.
        /// </summary>
        private string frequency(string typeOfRecording)
        {
            if (typeOfRecording != null)
            {
                if (typeOfRecording == "ALWAYS")
                {
                    return this.objText.Always;
                }
                else if (typeOfRecording == "FIRSTRUN")
                {
                    return this.objText.FirstRun;
                }
                else if (typeOfRecording == "ONCE")
                {
                    return this.objText.Once;
                }
                else if (typeOfRecording == "NEVER")
                {
                    return this.objText.Never;
                }
                else if (typeOfRecording == "RECENT")
                {
                    return this.cbRecRecently.Text;
                }
            }
            return "";
        }

        /// <summary>
        /// Turns menu or display text back into a recording-type code by matching the end of the
        /// text, first against the objText wording and then against the menu captions. The checks
        /// run in order and the first match wins. ANYCHANNEL and ANYTUNER can only come from menu
        /// captions. No text maps back to NEVER or RECENT, and unmatched text gives an empty
        /// string.
        /// </summary>
        private string typeOfRecording(string frequency)
        {
            if ((frequency.EndsWith(this.objText.Always) || frequency.EndsWith(this.miRecAlways.Text)))
            {
                return "ALWAYS";
            }
            if ((frequency.EndsWith(this.objText.FirstRun) || frequency.EndsWith(this.miRecFirstRun.Text)))
            {
                return "FIRSTRUN";
            }
            if ((frequency.EndsWith(this.objText.Once) || frequency.EndsWith(this.miRecOnce.Text)))
            {
                return "ONCE";
            }
            if (frequency.EndsWith(this.miRecAnyChannel.Text))
            {
                return "ANYCHANNEL";
            }
            if (frequency.EndsWith(this.miRecChangeTuner.Text))
            {
                return "ANYTUNER";
            }
            return "";
        }

        /// <summary>
        /// Returns the focused bag's entry for the first selected row of the focused list. Unlike
        /// the handlers, it does not copy the entry with copyMyBag. It needs a list with at least
        /// one selected row.
        /// </summary>
        private PropertyBagHelper focusedBagHelper()
        {
            ListViewItem item = this.focusedListView().SelectedItems[0];
            int index = item.SubItems.Count - 2;
            int pos = Convert.ToInt32(item.SubItems[index].Text);
            return this.focusedBag()[pos];
        }

        /// <summary>
        /// Recomputes myRating for each entry through up to two adjustments. The first applies when
        /// the entry's Start equals Utils.earlyBird for its EPGID, using rbEarly. The second
        /// applies when the entry's channel appears in the favorites list, using rbFavorite. When
        /// both apply, the second newRating call receives the entry with the first result already
        /// written.
        /// </summary>
        private void adjustRating(int nonConflict, ArrayList myArray)
        {
            foreach (PropertyBagHelper bagHelper in myArray)
            {
                if (bagHelper["Start"] == Utils.earlyBird(bagHelper["EPGID"], nonConflict, myArray))
                {
                    bagHelper["myRating"] = Utils.newRating(this.rbEarly.Checked, bagHelper);
                }
                // notInListView is negated, so this branch runs for channels that are in
                // FavoriteListView.
                if (!Utils.notInListView(bagHelper["Channel"], this.FavoriteListView))
                {
                    bagHelper["myRating"] = Utils.newRating(this.rbFavorite.Checked, bagHelper);
                }
            }
        }

        /// <summary>
        /// Turns saved searches into recordings, but only when at least one of the Episode,
        /// Keyword, Title, Advanced or ChannelSearch bags has entries. NetFlix and BlockBuster
        /// searches are not covered. Episode searches always run with (true, false). The other
        /// search types pass their Once and Always radio states and are skipped when their Never
        /// option is chosen; Title always passes false as the first flag.
        /// </summary>
        private void autoCreateJobs()
        {
            if (this.EpisodeBag.Length + this.KeywordBag.Length + this.TitleBag.Length + this.AdvancedBag.Length + this.ChannelSearchBag.Length != 0)
            {
                this.recSearch(true, false, this.EpisodeBag);
                if (!this.rbKeyNever.Checked)
                {
                    this.recSearch(this.rbKeyOnce.Checked, this.rbKeyAlways.Checked, this.KeywordBag);
                }
                if (!this.rbTitleNever.Checked)
                {
                    this.recSearch(false, this.rbTitleAlways.Checked, this.TitleBag);
                }
                if (!this.rbAdvNever.Checked)
                {
                    this.recSearch(this.rbAdvOnce.Checked, this.rbAdvAlways.Checked, this.AdvancedBag);
                }
                if (!this.rbChannelNever.Checked)
                {
                    this.recSearch(this.rbChannelOnce.Checked, this.rbChannelAlways.Checked, this.ChannelSearchBag);
                }
            }
        }

        /// <summary>
        /// Decides whether to start a guide update and of which kind. Times are in DateTime
        /// FILETIME units of 100 ns, so 36000000000 is one hour, 180000000000 is five hours and
        /// 396000000000 is eleven hours. The update is cancelled in this order: when one is already
        /// running, when live TV sessions exist, when a recording falls in the next hour, or when
        /// the last update was under an hour ago. Otherwise the choice is a full update, an
        /// incremental one, or a cancel when incremental updates are disabled.
        /// </summary>
        private void autoGuideUpdate()
        {
            BTVGuideData guideData = new BTVGuideData(this.objPara.HostName, this.objPara.Port);
            BTVGuideUpdater guideUpdater = new BTVGuideUpdater(this.objPara.HostName, this.objPara.Port);
            BTVLiveTVManager liveTVManager = new BTVLiveTVManager(this.objPara.HostName, this.objPara.Port);
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            string channel = "";
            string program = "";
            uint progress = this.myGetProgress(guideUpdater, out channel, out program);
            // now is in the same FILETIME units as myLastUpdate, so the two can be compared
            // directly.
            ulong now = Convert.ToUInt64(DateTime.Now.ToFileTime());
            this.myGetDataExtents(guideData);
            ulong myLastUpdate = this.myGetLastUpdateTime(guideData);
            this.myGetNextUpdate(guideUpdater);
            // This probe entry covers the next hour from now. UpcomingBag.ShowInConflict returns a
            // non-empty result when a scheduled recording overlaps that hour.
            bagHelper["Start"] = now.ToString();
            bagHelper["Duration"] = 36000000000L.ToString();
            // Progress below 100 means an update is already running. The UI then shows its
            // progress and guideTimer starts with state "Running", so the running update is
            // followed instead of a new one being started.
            if (progress < 100)
            {
                this.myLog("GUIDE_UPDATE: Cancelled, Guide update already in progress");
                this.pbUpdate.Visible = true;
                this.lblProgress.Visible = true;
                this.lblProgress.Text = progress.ToString() + "% - " + program;
                this.pbUpdate.Value = Convert.ToInt32(progress);
                this.btnUpdateGuide.Enabled = false;
                this.objState.Updating = "Running";
                this.guideTimer.Start();
            }
            else if (this.myGetSessions(liveTVManager).Length != 0)
            {
                this.myLog("GUIDE_UPDATE: Cancelled, live TV was in use");
            }
            else if (this.UpcomingBag.ShowInConflict(bagHelper) != "")
            {
                this.myLog("GUIDE_UPDATE: Cancelled due to a recording within one hour");
            }
            else if ((myLastUpdate + 36000000000L) > now)
            {
                this.myLog("GUIDE_UPDATE: Cancelled, last update was less than one hour ago");
            }
            else
            {
                // If the last update was 12 hours ago, the first test holds and a full "Clean"
                // update runs. If it was 7 hours ago, a full update runs only when partial updates
                // are unchecked; otherwise the next branch starts a "DiffUpdate". If it was 3
                // hours ago and partial updates are off, nothing runs.
                if (((myLastUpdate + 396000000000L) < now) || (((myLastUpdate + 180000000000L) < now) && !this.cbPartialGuide.Checked))
                {
                    this.myLog("GUIDE_UPDATE: Starting a full Guide update");
                    this.myGuideUpdateStart(guideUpdater, "Clean");
                }
                else if (this.cbPartialGuide.Checked)
                {
                    this.myLog("GUIDE_UPDATE: Starting an incremental Guide update");
                    this.myGuideUpdateStart(guideUpdater, "DiffUpdate");
                }
                else
                {
                    this.myLog("GUIDE_UPDATE: Cancelled, incremental Guide update disabled");
                    return;
                }
                // Progress is read again after the start so the label shows the new update, while
                // the bar is reset to 0 and the state set to "Start".
                progress = this.myGetProgress(guideUpdater, out channel, out program);
                this.pbUpdate.Visible = true;
                this.lblProgress.Visible = true;
                this.lblProgress.Text = progress.ToString() + "% - " + program;
                this.pbUpdate.Value = 0;
                this.btnUpdateGuide.Enabled = false;
                this.objState.Updating = "Start";
                this.guideTimer.Start();
            }
        }

        /// <summary>
        /// Removes from the schedule every copy of a duplicated program except the one with the
        /// highest rating. Each row starts at 500, or 0 when the row is shown in red. It then gains
        /// MaxSearch minus the number of entries with the same EPGID already counted, so earlier
        /// rows score higher. With MaxSearch 10, three non-red copies score 510, 509 and 508 before
        /// adjustRating. Every copy whose rating string equals Utils.maxValue for its EPGID is
        /// kept, so copies that tie at the top all survive.
        /// </summary>
        private void autoRemoveDuplicate()
        {
            int rating = 0;
            int index = 0;
            int pos = 0;
            ArrayList killArray = new ArrayList();
            ArrayList myArray = new ArrayList();
            PVSPropertyBag[] myBagArray = null;
            PropertyBagHelper bagHelper = new PropertyBagHelper();
            if (this.DuplicatesListView.Items.Count < 1)
            {
                return;
            }
            foreach (ListViewItem item in this.DuplicatesListView.Items)
            {
                pos = Convert.ToInt32(item.SubItems[item.SubItems.Count - 2].Text);
                // Rows of the duplicates list index into UpcomingBag, not into a bag of their own.
                bagHelper = this.UpcomingBag[pos];
                rating = 500;
                if (item.ForeColor == Color.Red)
                {
                    rating = 0;
                }
                rating += this.objPara.MaxSearch - Utils.timesInArray(bagHelper["EPGID"], killArray);
                bagHelper["myRating"] = rating.ToString();
                killArray.Add(bagHelper);
            }
            this.adjustRating(0, killArray);
            foreach (PropertyBagHelper kill in killArray)
            {
                if (kill["myRating"] != Utils.maxValue(kill["EPGID"], killArray))
                {
                    this.myLog("DUPLICATE: removing " + kill["DisplayTitle"] + " at " + Utils.DateToText(kill["Start"]) + " on channel " + kill["Channel"] + ".");
                    myArray.Add(kill);
                }
            }
            // All losing copies go into one array and are removed with a single removeJobByBag
            // call, even when the array is empty.
            myBagArray = new PVSPropertyBag[myArray.Count];
            foreach (PropertyBagHelper key in myArray)
            {
                myBagArray[index] = this.cleanupUpBag(key);
                index++;
            }
            this.removeJobByBag(myBagArray, "Upcoming");
        }

        /// <summary>
        /// Clears conflicts in repeated rounds while objState.Solving is true. Each round first
        /// sets OrangeRed entries whose EPGID starts with "mv" to ALWAYS and resubmits them. It
        /// then removes Blue entries one at a time, restarting the scan after each removal. Next it
        /// tries solveConflicts with "3" on Red and OrangeRed entries; only if none succeed does it
        /// try "4" on the rest. Any success starts a new round. The loop stops when no attempt
        /// succeeds or the conflicts list is empty.
        /// </summary>
        private void autoSolveConflict()
        {
            if (this.ConflictsListView.Items.Count != 0)
            {
                bool changed = false;
                PVSPropertyBag[] myBagArray;
                this.objState.Solving = true;
                bool retry = true;
                while (retry)
                {
                    retry = false;
                    if (this.ConflictsListView.Items.Count == 0)
                    {
                        break;
                    }
                    foreach (PropertyBagHelper conflict in this.ConflictBag)
                    {
                        if ((conflict["Color"] == "OrangeRed") && (conflict["EPGID"].Substring(0, 2).ToLower() == "mv"))
                        {
                            this.myLog("CONFLICT: changing to always " + conflict["DisplayTitle"] + " at " + Utils.DateToText(conflict["Start"]) + " on channel " + conflict["Channel"] + ".");
                            conflict["EPGRepeat"] = "ALWAYS";
                            this.addItemToRecord(conflict, "Change");
                            changed = true;
                        }
                    }
                    if (changed)
                    {
                        // The lists are refilled after the repeat changes so that the following
                        // checks see the current conflicts.
                        this.Fill_AllListViews();
                    }
                    if (this.ConflictsListView.Items.Count == 0)
                    {
                        break;
                    }
                    // Only one Blue entry is removed per pass, and the break restarts the foreach.
                    // changed then drives another pass until no Blue entry is left or no conflicts
                    // remain.
                    do
                    {
                        changed = false;
                        foreach (PropertyBagHelper conflict in this.ConflictBag)
                        {
                            if (conflict["Color"] == "Blue")
                            {
                                myBagArray = new PVSPropertyBag[] { this.cleanupUpBag(Utils.copyMyBag(conflict)) };
                                this.myLog("CONFLICT2: removing duplicate " + conflict["DisplayTitle"] + " at " + Utils.DateToText(conflict["Start"]) + " on channel " + conflict["Channel"] + ".");
                                this.removeJobByBag(myBagArray, "Upcoming");
                                changed = true;
                                break;
                            }
                        }
                        if (this.ConflictsListView.Items.Count == 0)
                        {
                            break;
                        }
                    }
                    while (changed);
                    foreach (PropertyBagHelper conflict in this.ConflictBag)
                    {
                        // Solving stops at the first entry that succeeds, and retry then causes
                        // the whole round, repeat changes included, to run again.
                        if (((conflict["Color"] == "Red") || (conflict["Color"] == "OrangeRed")) && this.solveConflicts(conflict, "3"))
                        {
                            retry = true;
                            break;
                        }
                    }
                    if (!retry)
                    {
                        foreach (PropertyBagHelper conflict in this.ConflictBag)
                        {
                            if (((conflict["Color"] != "Red") && (conflict["Color"] != "OrangeRed")) && this.solveConflicts(conflict, "4"))
                            {
                                retry = true;
                                break;
                            }
                        }
                    }
                }
                this.objState.Solving = false;
            }
        }

        /// <summary>
        /// Shows or clears the conflict warning. A warning is due when conflicts exist and either
        /// the early warning is set or the delay option is unchecked. For BTV version 4 and later,
        /// the warning is logged as an error under a fixed message ID. When it is not due, any fake
        /// recording is deleted and the first logged error with that ID is dismissed. For earlier
        /// versions, a fake recording is added instead (unless RefreshTimer is "0") or deleted when
        /// the warning is not due.
        /// </summary>
        private void ConflictWarning()
        {
            string fakeGuid = "";
            if (this.objPara.VersionBTV >= 4f)
            {
                uint myDefaultMessageID = 0x29a;
                uint messageID = 0;
                ulong seqNum = 0L;
                ulong startFrom = 0L;
                BTVLog log = new BTVLog(this.objPara.HostName, this.objPara.Port);
                if ((this.ConflictsListView.Items.Count != 0) && (this.objState.EarlyWarning || !this.cbDelayConf.Checked))
                {
                    log.LogError(myDefaultMessageID, 1, this.objText.AConflictExists);
                }
                else
                {
                    fakeGuid = this.getFakeRecordingGuid();
                    if (fakeGuid != "")
                    {
                        this.delRecording(fakeGuid);
                        this.Fill_ListView("Recordings");
                    }
                    do
                    {
                        try
                        {
                            // An exception from GetNextError sets messageID to 0, which ends the
                            // scan as if the end of the log had been reached.
                            log.GetNextError(startFrom, out seqNum, out messageID);
                        }
                        catch
                        {
                            messageID = 0;
                        }
                        // The next read starts one past the last sequence number, so each entry is
                        // read only once until messageID is 0 or matches the warning ID.
                        startFrom = seqNum + 1L;
                    }
                    while ((messageID != 0) && (messageID != myDefaultMessageID));
                    if (messageID == myDefaultMessageID)
                    {
                        log.DismissError(seqNum, messageID);
                    }
                }
            }
            else if ((this.ConflictsListView.Items.Count != 0) && (this.objState.EarlyWarning || !this.cbDelayConf.Checked))
            {
                // When RefreshTimer is "0", no fake recording is added, even though conflicts
                // exist.
                if (this.objPara.RefreshTimer != "0")
                {
                    this.addFakeRecording();
                    this.Fill_ListView("Recordings");
                }
            }
            else
            {
                fakeGuid = this.getFakeRecordingGuid();
                if (fakeGuid != "")
                {
                    this.delRecording(fakeGuid);
                    this.Fill_ListView("Recordings");
                }
            }
        }
    }
}
