namespace BTV_Negociator
{
    using System.Windows.Forms;
    using System.IO;
    using System.Resources;
    using System.Xml.XPath;
    using System.Xml.Xsl;

    using Microsoft.Win32;


    using BeyondTVLibrary;

    using Melmetec.Classes;

	public partial class Negociator : Form
    {
        #region Variables
        private ClassParameters objPara = new ClassParameters();
        private ClassState objState = new ClassState();
        private ClassText objText = new ClassText();
        private PropertyBagHelper currentSessionBag = new PropertyBagHelper();
        private PropertyBagHelper tempBag = new PropertyBagHelper();
        private ListViewColumnSorter alternativesColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter blockedColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter channelColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter duplicatesColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter favoriteColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter forcedColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter libraryColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter recordingsColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter recentColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter rejectedColumnSorter = new ListViewColumnSorter();
        private ListViewColumnSorter upcomingColumnSorter = new ListViewColumnSorter();
        private SuperBag AdvancedBag = new SuperBag("Advanced");
        private SuperBag AllAltBag = new SuperBag("AllAlternatives");
        private SuperBag AlternativesBag = new SuperBag("Alternatives");
        private SuperBag BlockBusterBag = new SuperBag("BlockBuster");
        private SuperBag BlockedBag = new SuperBag("Blocked");
        private SuperBag ChannelsBag = new SuperBag("Channels");
        private SuperBag ChannelBrowserBag = new SuperBag("ChannelBrowser");
        private SuperBag ChannelSearchBag = new SuperBag("ChannelSearch");
        private SuperBag ConflictBag = new SuperBag("Conflict");
        private SuperBag ConflictExcBag = new SuperBag("Conflict");
        private SuperBag EpisodeBag = new SuperBag("Episode");
        private SuperBag ForcedBag = new SuperBag("Forced");
        private SuperBag KeywordBag = new SuperBag("Keyword");
        private SuperBag LibraryBag = new SuperBag("Library");
        private SuperBag LineupBag = new SuperBag("Lineup");
        private SuperBag MasterBag = new SuperBag("Master");
        private SuperBag NetFlixBag = new SuperBag("NetFlix");
        private SuperBag RecentBag = new SuperBag("Recent");
        private SuperBag RecordingsBag = new SuperBag("Recordings");
        private SuperBag RejectedBag = new SuperBag("RejectedB");
        private SuperBag TitleBag = new SuperBag("Title");
        private SuperBag TunerBag = new SuperBag("Tuner");
        private SuperBag UpcomingBag = new SuperBag("Upcoming");
        private SuperBag[] LineupsBag = new SuperBag[1];
        #endregion

        /// <summary>
        /// Construct a Negociator for BTV
        /// </summary>
        /// <param name="path">BTV install path</param>
        public Negociator(string path)
        {
            InitializeComponent();
			
            this.AlternativesListView.ListViewItemSorter = this.alternativesColumnSorter;
            this.BlockedListView.ListViewItemSorter = this.blockedColumnSorter;
            this.ChannelBrowserListView.ListViewItemSorter = this.channelColumnSorter;
            this.DuplicatesListView.ListViewItemSorter = this.duplicatesColumnSorter;
            this.FavoriteListView.ListViewItemSorter = this.favoriteColumnSorter;
            this.ForcedListView.ListViewItemSorter = this.forcedColumnSorter;
            this.LibraryListView.ListViewItemSorter = this.libraryColumnSorter;
            this.RecentListView.ListViewItemSorter = this.recentColumnSorter;
            this.RecordingsListView.ListViewItemSorter = this.recordingsColumnSorter;
            this.RejectedListView.ListViewItemSorter = this.rejectedColumnSorter;
            this.UpcomingListView.ListViewItemSorter = this.upcomingColumnSorter;

            objPara.Path = path;
        }
        
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
                myNotifyIcon.Dispose();
                
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
    }
}
