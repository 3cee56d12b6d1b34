/*
 * Creates the form's controls, menus and timers, suspends their layout, then sets up the first
 * controls and hands off to four further setup methods.
 */
namespace BTV_Negociator {
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Threading;
    using Microsoft.Win32;
    using LaMarvin.Windows.Forms;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;


    public partial class Negociator : System.Windows.Forms.Form {

        /// <summary>
        /// Many controls bind ForeColor, BackColor and Font to tabConfiguration, lblFontColors or
        /// BlockedListView, so restyling those three restyles the bound controls too.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ConflictsListView = new System.Windows.Forms.ListView();
            this.colConfDate = new System.Windows.Forms.ColumnHeader();
            this.colConfChannel = new System.Windows.Forms.ColumnHeader();
            this.colConfTV = new System.Windows.Forms.ColumnHeader();
            this.colConfEp = new System.Windows.Forms.ColumnHeader();
            this.colConfDuration = new System.Windows.Forms.ColumnHeader();
            this.BlockedListView = new System.Windows.Forms.ListView();
            this.colBloDate = new System.Windows.Forms.ColumnHeader();
            this.colBloChannel = new System.Windows.Forms.ColumnHeader();
            this.colBloTV = new System.Windows.Forms.ColumnHeader();
            this.colBloEp = new System.Windows.Forms.ColumnHeader();
            this.colBloDuration = new System.Windows.Forms.ColumnHeader();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.tabControlSearch = new System.Windows.Forms.TabControl();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.linkInstructions = new System.Windows.Forms.LinkLabel();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.lblFontColors = new System.Windows.Forms.Label();
            this.lblDonations = new System.Windows.Forms.Label();
            this.linkDonations = new System.Windows.Forms.LinkLabel();
            this.lblMelmetec = new System.Windows.Forms.Label();
            this.lblForum = new System.Windows.Forms.Label();
            this.lblEmailText = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblWeb = new System.Windows.Forms.Label();
            this.linkWeb = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.tabConfiguration = new System.Windows.Forms.TabPage();
            this.tabControlConfig = new System.Windows.Forms.TabControl();
            this.tabParameters = new System.Windows.Forms.TabPage();
            this.lblLaunchDelay = new System.Windows.Forms.Label();
            this.lblMaxSearch = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnLoadDefaults = new System.Windows.Forms.Button();
            this.confLanguage = new System.Windows.Forms.TextBox();
            this.confPassword = new System.Windows.Forms.TextBox();
            this.confPort = new System.Windows.Forms.TextBox();
            this.confServer = new System.Windows.Forms.TextBox();
            this.lblLang = new System.Windows.Forms.Label();
            this.lblPw = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.cbLogFile = new System.Windows.Forms.CheckBox();
            this.cbExpertMode = new System.Windows.Forms.CheckBox();
            this.cbAutoSearch = new System.Windows.Forms.CheckBox();
            this.tabAppearance = new System.Windows.Forms.TabPage();
            this.numUpDownList = new System.Windows.Forms.NumericUpDown();
            this.numUpDownFont = new System.Windows.Forms.NumericUpDown();
            this.lblListFont = new System.Windows.Forms.Label();
            this.lblConfFont = new System.Windows.Forms.Label();
            this.lblListFontColor = new System.Windows.Forms.Label();
            this.lblConfFontColor = new System.Windows.Forms.Label();
            this.colorFontList = new LaMarvin.Windows.Forms.ColorPicker();
            this.colorFont = new LaMarvin.Windows.Forms.ColorPicker();
            this.lblBackgroundColors = new System.Windows.Forms.Label();
            this.lblListColor = new System.Windows.Forms.Label();
            this.lblConfColor = new System.Windows.Forms.Label();
            this.listBackground = new LaMarvin.Windows.Forms.ColorPicker();
            this.Background = new LaMarvin.Windows.Forms.ColorPicker();
            this.m_fontListCombo = new CG.FontCombo.CGFontCombo();
            this.m_fontCombo = new CG.FontCombo.CGFontCombo();
            this.tabFilters = new System.Windows.Forms.TabPage();
            this.cbTunerName = new System.Windows.Forms.CheckBox();
            this.cbDelayConf = new System.Windows.Forms.CheckBox();
            this.cbShowEpisodeNumber = new System.Windows.Forms.CheckBox();
            this.cbConfProtection = new System.Windows.Forms.CheckBox();
            this.cbExcludeHidden = new System.Windows.Forms.CheckBox();
            this.cbExtendedInfo = new System.Windows.Forms.CheckBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cbRecordingFailed = new System.Windows.Forms.CheckBox();
            this.cbChannelUnavailable = new System.Windows.Forms.CheckBox();
            this.cbBlockedBySystem = new System.Windows.Forms.CheckBox();
            this.cbRecRecently = new System.Windows.Forms.CheckBox();
            this.cbAltRecording = new System.Windows.Forms.CheckBox();
            this.cbConflicts = new System.Windows.Forms.CheckBox();
            this.cbBlockedByUser = new System.Windows.Forms.CheckBox();
            this.cbNotFirstRun = new System.Windows.Forms.CheckBox();
            this.cbAddPriority = new System.Windows.Forms.CheckBox();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.lbLog = new NishBox.MultiLineListBox();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.gbAdvRating = new System.Windows.Forms.GroupBox();
            this.rbAdvRatingNone = new System.Windows.Forms.RadioButton();
            this.rbAdvRatingGreater = new System.Windows.Forms.RadioButton();
            this.rbAdvRatingEqual = new System.Windows.Forms.RadioButton();
            this.rbAdvRatingLess = new System.Windows.Forms.RadioButton();
            this.cboxAdvRatings = new System.Windows.Forms.ComboBox();
            this.cbEpisode1 = new System.Windows.Forms.CheckBox();
            this.gbGenre = new System.Windows.Forms.GroupBox();
            this.rbGenreNone = new System.Windows.Forms.RadioButton();
            this.rbGenreOnly = new System.Windows.Forms.RadioButton();
            this.rbGenreExclude = new System.Windows.Forms.RadioButton();
            this.cboxGenre = new System.Windows.Forms.ComboBox();
            this.cbFirstRun = new System.Windows.Forms.CheckBox();
            this.gbAdvMovies = new System.Windows.Forms.GroupBox();
            this.rbAdvNone = new System.Windows.Forms.RadioButton();
            this.rbAdvShowMovies = new System.Windows.Forms.RadioButton();
            this.rbAdvHideMovies = new System.Windows.Forms.RadioButton();
            this.cbAdvYear = new System.Windows.Forms.CheckBox();
            this.cbAdvYears = new System.Windows.Forms.ComboBox();
            this.gbAdvanced = new System.Windows.Forms.GroupBox();
            this.cbAdvCredit = new System.Windows.Forms.CheckBox();
            this.cbAdvTitle = new System.Windows.Forms.CheckBox();
            this.cbAdvAll = new System.Windows.Forms.CheckBox();
            this.cbAdvDescription = new System.Windows.Forms.CheckBox();
            this.cbAdvEpisode = new System.Windows.Forms.CheckBox();
            this.cbAdvActor = new System.Windows.Forms.CheckBox();
            this.tbAdvanced = new System.Windows.Forms.TextBox();
            this.lblAlternatives = new System.Windows.Forms.Label();
            this.tvAdvanced = new System.Windows.Forms.TreeView();
            this.tvTitle = new System.Windows.Forms.TreeView();
            this.lbAdvanced = new NishBox.MultiLineListBox();
            this.btnAddAdvancedSearch = new System.Windows.Forms.Button();
            this.tabTitle = new System.Windows.Forms.TabPage();
            this.btnSearchByTitle = new System.Windows.Forms.Button();
            this.btnAddSearchByTitle = new System.Windows.Forms.Button();
            this.tbSearchByTitle = new System.Windows.Forms.TextBox();
            this.lblSearchByTitle = new System.Windows.Forms.Label();
            this.lbTitle = new NishBox.MultiLineListBox();
            this.tabKeyword = new System.Windows.Forms.TabPage();
            this.btnSearchByKeyword = new System.Windows.Forms.Button();
            this.btnAddSearchByKeyword = new System.Windows.Forms.Button();
            this.tbSearchByKeyword = new System.Windows.Forms.TextBox();
            this.lblSearchByKeyword = new System.Windows.Forms.Label();
            this.tvKeyword = new System.Windows.Forms.TreeView();
            this.lbKeyword = new NishBox.MultiLineListBox();
            this.tabEpisode = new System.Windows.Forms.TabPage();
            this.btnSearchByEpisode = new System.Windows.Forms.Button();
            this.btnAddSearchByEpisode = new System.Windows.Forms.Button();
            this.tbSearchByEpisode = new System.Windows.Forms.TextBox();
            this.lblSearchByEpisode = new System.Windows.Forms.Label();
            this.tvEpisode = new System.Windows.Forms.TreeView();
            this.lbEpisode = new NishBox.MultiLineListBox();
            this.tabChannelSearch = new System.Windows.Forms.TabPage();
            this.gbChannelRating = new System.Windows.Forms.GroupBox();
            this.rbChannelRatingNone = new System.Windows.Forms.RadioButton();
            this.rbChannelRatingGreater = new System.Windows.Forms.RadioButton();
            this.rbChannelRatingEqual = new System.Windows.Forms.RadioButton();
            this.rbChannelRatingLess = new System.Windows.Forms.RadioButton();
            this.cboxChannelRatings = new System.Windows.Forms.ComboBox();
            this.tbChannelTitle = new System.Windows.Forms.TextBox();
            this.lblChannelDays = new System.Windows.Forms.Label();
            this.cboxChannelDays = new System.Windows.Forms.ComboBox();
            this.cboxChannels = new System.Windows.Forms.ComboBox();
            this.cbChannelEpisode1 = new System.Windows.Forms.CheckBox();
            this.cbChannelFirstRun = new System.Windows.Forms.CheckBox();
            this.cbChannelYear = new System.Windows.Forms.CheckBox();
            this.cboxChannelYears = new System.Windows.Forms.ComboBox();
            this.btnAddChannelSearch = new System.Windows.Forms.Button();
            this.gbChannelMovies = new System.Windows.Forms.GroupBox();
            this.rbChannelMoviesNone = new System.Windows.Forms.RadioButton();
            this.rbChannelShowMovies = new System.Windows.Forms.RadioButton();
            this.rbChannelHideMovies = new System.Windows.Forms.RadioButton();
            this.gbChannelGenre = new System.Windows.Forms.GroupBox();
            this.rbChannelGenreNone = new System.Windows.Forms.RadioButton();
            this.rbChannelGenreOnly = new System.Windows.Forms.RadioButton();
            this.rbChannelGenreExclude = new System.Windows.Forms.RadioButton();
            this.cboxChannelGenre = new System.Windows.Forms.ComboBox();
            this.lbChannelSearch = new NishBox.MultiLineListBox();
            this.tvChannel = new System.Windows.Forms.TreeView();
            this.tabJobs = new System.Windows.Forms.TabPage();
            this.tabControlJobs = new System.Windows.Forms.TabControl();
            this.tabUpcoming = new System.Windows.Forms.TabPage();
            this.lblTunerSelection = new System.Windows.Forms.Label();
            this.cbTuners = new System.Windows.Forms.ComboBox();
            this.lbUpcoming = new NishBox.MultiLineListBox();
            this.UpcomingListView = new System.Windows.Forms.ListView();
            this.colUpDate = new System.Windows.Forms.ColumnHeader();
            this.colUpChannel = new System.Windows.Forms.ColumnHeader();
            this.colUpTV = new System.Windows.Forms.ColumnHeader();
            this.colUpEp = new System.Windows.Forms.ColumnHeader();
            this.colUpDuration = new System.Windows.Forms.ColumnHeader();
            this.colUpTuner = new System.Windows.Forms.ColumnHeader();
            this.tabForced = new System.Windows.Forms.TabPage();
            this.lbForced = new NishBox.MultiLineListBox();
            this.ForcedListView = new System.Windows.Forms.ListView();
            this.colForDate = new System.Windows.Forms.ColumnHeader();
            this.colForChannel = new System.Windows.Forms.ColumnHeader();
            this.colForTV = new System.Windows.Forms.ColumnHeader();
            this.colForEp = new System.Windows.Forms.ColumnHeader();
            this.colForDuration = new System.Windows.Forms.ColumnHeader();
            this.tabRecordings = new System.Windows.Forms.TabPage();
            this.RecordingsListView = new System.Windows.Forms.ListView();
            this.colRecTitle = new System.Windows.Forms.ColumnHeader();
            this.colRecChannel = new System.Windows.Forms.ColumnHeader();
            this.colRecFrequency = new System.Windows.Forms.ColumnHeader();
            this.colRecDuration = new System.Windows.Forms.ColumnHeader();
            this.colRecTuner = new System.Windows.Forms.ColumnHeader();
            this.tabRecent = new System.Windows.Forms.TabPage();
            this.lbRecent = new NishBox.MultiLineListBox();
            this.RecentListView = new System.Windows.Forms.ListView();
            this.colRecentDate = new System.Windows.Forms.ColumnHeader();
            this.colRecentChannel = new System.Windows.Forms.ColumnHeader();
            this.colRecentTV = new System.Windows.Forms.ColumnHeader();
            this.colRecentEp = new System.Windows.Forms.ColumnHeader();
            this.colRecentDuration = new System.Windows.Forms.ColumnHeader();
            this.tabRejected = new System.Windows.Forms.TabPage();
            this.tabControlRejected = new System.Windows.Forms.TabControl();
            this.tabConflict = new System.Windows.Forms.TabPage();
            this.AlternativesListView = new System.Windows.Forms.ListView();
            this.colAltDate = new System.Windows.Forms.ColumnHeader();
            this.colAltChannel = new System.Windows.Forms.ColumnHeader();
            this.colAltNewConf = new System.Windows.Forms.ColumnHeader();
            this.colAltComment = new System.Windows.Forms.ColumnHeader();
            this.colAltHidden = new System.Windows.Forms.ColumnHeader();
            this.colAltDuration = new System.Windows.Forms.ColumnHeader();
            this.tabAll = new System.Windows.Forms.TabPage();
            this.lbRejected = new NishBox.MultiLineListBox();
            this.RejectedListView = new System.Windows.Forms.ListView();
            this.colRejDate = new System.Windows.Forms.ColumnHeader();
            this.colRejChannel = new System.Windows.Forms.ColumnHeader();
            this.colRejTV = new System.Windows.Forms.ColumnHeader();
            this.colRejEp = new System.Windows.Forms.ColumnHeader();
            this.colRejReason = new System.Windows.Forms.ColumnHeader();
            this.colRejDuration = new System.Windows.Forms.ColumnHeader();
            this.tabBlocked = new System.Windows.Forms.TabPage();
            this.lbBlocked = new NishBox.MultiLineListBox();
            this.tabDuplicates = new System.Windows.Forms.TabPage();
            this.btnBlockDup = new System.Windows.Forms.Button();
            this.lbDuplicates = new NishBox.MultiLineListBox();
            this.DuplicatesListView = new System.Windows.Forms.ListView();
            this.colDupDate = new System.Windows.Forms.ColumnHeader();
            this.colDupChannel = new System.Windows.Forms.ColumnHeader();
            this.colDupTV = new System.Windows.Forms.ColumnHeader();
            this.colDupEp = new System.Windows.Forms.ColumnHeader();
            this.colDupDuration = new System.Windows.Forms.ColumnHeader();
            this.tabBrowser = new System.Windows.Forms.TabPage();
            this.tabControlBrowser = new System.Windows.Forms.TabControl();
            this.tabChannel = new System.Windows.Forms.TabPage();
            this.cbBrowserEpisode1 = new System.Windows.Forms.CheckBox();
            this.cbBrowserFirstRun = new System.Windows.Forms.CheckBox();
            this.cbBrowserYear = new System.Windows.Forms.CheckBox();
            this.cboxBrowserYears = new System.Windows.Forms.ComboBox();
            this.cbExcludeScheduled = new System.Windows.Forms.CheckBox();
            this.cbExcludeMasterList = new System.Windows.Forms.CheckBox();
            this.cbExcludeRecent = new System.Windows.Forms.CheckBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.cbDays = new System.Windows.Forms.ComboBox();
            this.gbMovies = new System.Windows.Forms.GroupBox();
            this.rbMovieNone = new System.Windows.Forms.RadioButton();
            this.rbShowMovies = new System.Windows.Forms.RadioButton();
            this.rbHideMovies = new System.Windows.Forms.RadioButton();
            this.cbChannel = new System.Windows.Forms.ComboBox();
            this.ChannelBrowserListView = new System.Windows.Forms.ListView();
            this.colChannelDate = new System.Windows.Forms.ColumnHeader();
            this.colChannelCh = new System.Windows.Forms.ColumnHeader();
            this.colChannelTV = new System.Windows.Forms.ColumnHeader();
            this.colChannelEp = new System.Windows.Forms.ColumnHeader();
            this.colChannelFreq = new System.Windows.Forms.ColumnHeader();
            this.btnSearchChannel = new System.Windows.Forms.Button();
            this.lbChannel = new NishBox.MultiLineListBox();
            this.tabLibrary = new System.Windows.Forms.TabPage();
            this.lbLibrary = new NishBox.MultiLineListBox();
            this.LibraryListView = new System.Windows.Forms.ListView();
            this.colLibDate = new System.Windows.Forms.ColumnHeader();
            this.colLibChannel = new System.Windows.Forms.ColumnHeader();
            this.colLibTV = new System.Windows.Forms.ColumnHeader();
            this.colLibEp = new System.Windows.Forms.ColumnHeader();
            this.colLibDuration = new System.Windows.Forms.ColumnHeader();
            this.colLibStatus = new System.Windows.Forms.ColumnHeader();
            this.colLibOrig = new System.Windows.Forms.ColumnHeader();
            this.tabBlockBuster = new System.Windows.Forms.TabPage();
            this.cboxBlockBuster = new System.Windows.Forms.ComboBox();
            this.btnBlockBuster = new System.Windows.Forms.Button();
            this.lblBlockBusterID = new System.Windows.Forms.Label();
            this.lbBlockBuster = new NishBox.MultiLineListBox();
            this.tvBlockBuster = new System.Windows.Forms.TreeView();
            this.tabNetFlix = new System.Windows.Forms.TabPage();
            this.cboxNetFlix = new System.Windows.Forms.ComboBox();
            this.btnNetFlixID = new System.Windows.Forms.Button();
            this.tbNetFlixID = new System.Windows.Forms.TextBox();
            this.lblNetFlixID = new System.Windows.Forms.Label();
            this.lbNetFlix = new NishBox.MultiLineListBox();
            this.tvNetFlix = new System.Windows.Forms.TreeView();
            this.tabSignal = new System.Windows.Forms.TabPage();
            this.lbTuner = new NishBox.MultiLineListBox();
            this.btnSignalUpdate = new System.Windows.Forms.Button();
            this.cboxSignalExtRec = new System.Windows.Forms.ComboBox();
            this.lblSignalExtRec = new System.Windows.Forms.Label();
            this.lblSignalNumberOfSessions = new System.Windows.Forms.Label();
            this.tbSignalNumberOfSessions = new System.Windows.Forms.TextBox();
            this.lblSignalLiveTV = new System.Windows.Forms.Label();
            this.lblSignalRecording = new System.Windows.Forms.Label();
            this.lblSignalLineup = new System.Windows.Forms.Label();
            this.cboxSignalLineup = new System.Windows.Forms.ComboBox();
            this.cbSignalActivate = new System.Windows.Forms.CheckBox();
            this.pbSignalStrength = new System.Windows.Forms.ProgressBar();
            this.lblSignalValue = new System.Windows.Forms.Label();
            this.lblSignalUpdate = new System.Windows.Forms.Label();
            this.cboxSignalUpdate = new System.Windows.Forms.ComboBox();
            this.lblSignalChannel = new System.Windows.Forms.Label();
            this.cboxSignalChannel = new System.Windows.Forms.ComboBox();
            this.lblSignalTuner = new System.Windows.Forms.Label();
            this.cboxSignalTuner = new System.Windows.Forms.ComboBox();
            this.lblSignal = new System.Windows.Forms.Label();
            this.tabExpert = new System.Windows.Forms.TabPage();
            this.tabControlExpert = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.cbAutoHD = new System.Windows.Forms.CheckBox();
            this.cbShowSqueeze = new System.Windows.Forms.CheckBox();
            this.cbOffPeak = new System.Windows.Forms.CheckBox();
            this.cbSmartSkip = new System.Windows.Forms.CheckBox();
            this.cboxWebAdmin = new System.Windows.Forms.ComboBox();
            this.lblWebAdmin = new System.Windows.Forms.Label();
            this.btnSaveProp = new System.Windows.Forms.Button();
            this.cbEditProp = new System.Windows.Forms.CheckBox();
            this.tbPadding = new System.Windows.Forms.TextBox();
            this.lblPadding = new System.Windows.Forms.Label();
            this.tbWebTimeout = new System.Windows.Forms.TextBox();
            this.lblWebTimeout = new System.Windows.Forms.Label();
            this.tbRecentRec = new System.Windows.Forms.TextBox();
            this.lblRecentRec = new System.Windows.Forms.Label();
            this.lblBTVVersion = new System.Windows.Forms.Label();
            this.lblServerVer = new System.Windows.Forms.Label();
            this.tabAutoConf = new System.Windows.Forms.TabPage();
            this.cbRecOnAnyChannel = new System.Windows.Forms.CheckBox();
            this.gbPriority = new System.Windows.Forms.GroupBox();
            this.rbEarly = new System.Windows.Forms.RadioButton();
            this.FavoriteListView = new System.Windows.Forms.ListView();
            this.colFavCh = new System.Windows.Forms.ColumnHeader();
            this.colFavName = new System.Windows.Forms.ColumnHeader();
            this.btnAddFavorite = new System.Windows.Forms.Button();
            this.lblFavorite = new System.Windows.Forms.Label();
            this.cbFavorite = new System.Windows.Forms.ComboBox();
            this.lblAutoConf = new System.Windows.Forms.Label();
            this.cbAutoSolveConf = new System.Windows.Forms.CheckBox();
            this.cbAutoRemDup = new System.Windows.Forms.CheckBox();
            this.tabAutoGuide = new System.Windows.Forms.TabPage();
            this.lblProgress = new System.Windows.Forms.Label();
            this.cbDailyUpdate = new System.Windows.Forms.ComboBox();
            this.pbUpdate = new System.Windows.Forms.ProgressBar();
            this.btnUpdateGuide = new System.Windows.Forms.Button();
            this.lblNextGuideDate = new System.Windows.Forms.Label();
            this.lblNextGuide = new System.Windows.Forms.Label();
            this.lblLastDayData = new System.Windows.Forms.Label();
            this.lblLastDay = new System.Windows.Forms.Label();
            this.lblLastGuideDate = new System.Windows.Forms.Label();
            this.lblLastGuide = new System.Windows.Forms.Label();
            this.lblGuide = new System.Windows.Forms.Label();
            this.tabAutoSearch = new System.Windows.Forms.TabPage();
            this.gbAdvSearch = new System.Windows.Forms.GroupBox();
            this.rbAdvNever = new System.Windows.Forms.RadioButton();
            this.rbAdvOnce = new System.Windows.Forms.RadioButton();
            this.rbAdvAlways = new System.Windows.Forms.RadioButton();
            this.rbAdvFirstRun = new System.Windows.Forms.RadioButton();
            this.lblAutoSearch = new System.Windows.Forms.Label();
            this.gbSearchByKeyword = new System.Windows.Forms.GroupBox();
            this.rbKeyNever = new System.Windows.Forms.RadioButton();
            this.rbKeyOnce = new System.Windows.Forms.RadioButton();
            this.rbKeyAlways = new System.Windows.Forms.RadioButton();
            this.rbKeyFirstRun = new System.Windows.Forms.RadioButton();
            this.gbSearchByTitle = new System.Windows.Forms.GroupBox();
            this.rbTitleNever = new System.Windows.Forms.RadioButton();
            this.rbTitleAlways = new System.Windows.Forms.RadioButton();
            this.rbTitleFirstRun = new System.Windows.Forms.RadioButton();
            this.gbSearchByChannel = new System.Windows.Forms.GroupBox();
            this.rbChannelNever = new System.Windows.Forms.RadioButton();
            this.rbChannelOnce = new System.Windows.Forms.RadioButton();
            this.rbChannelAlways = new System.Windows.Forms.RadioButton();
            this.rbChannelFirstRun = new System.Windows.Forms.RadioButton();
            this.cmConflict = new System.Windows.Forms.ContextMenu();
            this.miConfBlock = new System.Windows.Forms.MenuItem();
            this.miConfChange = new System.Windows.Forms.MenuItem();
            this.miConfAnyChannel = new System.Windows.Forms.MenuItem();
            this.miConfDoNothing = new System.Windows.Forms.MenuItem();
            this.miConfIgnore = new System.Windows.Forms.MenuItem();
            this.miConfEp = new System.Windows.Forms.MenuItem();
            this.miConfEpTemp = new System.Windows.Forms.MenuItem();
            this.miConfSerie = new System.Windows.Forms.MenuItem();
            this.miConfSerieTemp = new System.Windows.Forms.MenuItem();
            this.cmRecordings = new System.Windows.Forms.ContextMenu();
            this.miRecAlways = new System.Windows.Forms.MenuItem();
            this.miRecAnyChannel = new System.Windows.Forms.MenuItem();
            this.miRecChangeTuner = new System.Windows.Forms.MenuItem();
            this.miRecFirstRun = new System.Windows.Forms.MenuItem();
            this.miRecOnce = new System.Windows.Forms.MenuItem();
            this.miChangePriority = new System.Windows.Forms.MenuItem();
            this.miChPrioTop = new System.Windows.Forms.MenuItem();
            this.miChPrioMiddle = new System.Windows.Forms.MenuItem();
            this.miChPrioBottom = new System.Windows.Forms.MenuItem();
            this.miRecEpisodeSearch = new System.Windows.Forms.MenuItem();
            this.miRecAddThisSerie = new System.Windows.Forms.MenuItem();
            this.miMassRecord = new System.Windows.Forms.MenuItem();
            this.miRecRemove = new System.Windows.Forms.MenuItem();
            this.miRecDoNothing = new System.Windows.Forms.MenuItem();
            this.cmAlternatives = new System.Windows.Forms.ContextMenu();
            this.miAltAdd = new System.Windows.Forms.MenuItem();
            this.miAltAddAlways = new System.Windows.Forms.MenuItem();
            this.miAltAddFirstRun = new System.Windows.Forms.MenuItem();
            this.miAltAddOnce = new System.Windows.Forms.MenuItem();
            this.miAltReplace = new System.Windows.Forms.MenuItem();
            this.miAltRepAlways = new System.Windows.Forms.MenuItem();
            this.miAltRepFirstRun = new System.Windows.Forms.MenuItem();
            this.miAltRepOnce = new System.Windows.Forms.MenuItem();
            this.miAltDoNothing = new System.Windows.Forms.MenuItem();
            this.myTimer = new System.Timers.Timer();
            this.m_menu = new System.Windows.Forms.ContextMenu();
            this.miHide = new System.Windows.Forms.MenuItem();
            this.miShow = new System.Windows.Forms.MenuItem();
            this.miExit = new System.Windows.Forms.MenuItem();
            this.myNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmSearch = new System.Windows.Forms.ContextMenu();
            this.miSearchAddToRecent = new System.Windows.Forms.MenuItem();
            this.miSearchCopyInfo = new System.Windows.Forms.MenuItem();
            this.miSearchDelete = new System.Windows.Forms.MenuItem();
            this.miSearchEpisode = new System.Windows.Forms.MenuItem();
            this.miSearchAddEpisode = new System.Windows.Forms.MenuItem();
            this.miSearchAddSerie = new System.Windows.Forms.MenuItem();
            this.miSearchExclude = new System.Windows.Forms.MenuItem();
            this.miSearchRecord = new System.Windows.Forms.MenuItem();
            this.miSearchRecAlways = new System.Windows.Forms.MenuItem();
            this.miSearchRecFirstRun = new System.Windows.Forms.MenuItem();
            this.miSearchRecOnce = new System.Windows.Forms.MenuItem();
            this.miSearchDoNothing = new System.Windows.Forms.MenuItem();
            this.cmChannel = new System.Windows.Forms.ContextMenu();
            this.miChannelAddToRecent = new System.Windows.Forms.MenuItem();
            this.miChannelCopyInfo = new System.Windows.Forms.MenuItem();
            this.miChannelSearch = new System.Windows.Forms.MenuItem();
            this.miChannelEpisode = new System.Windows.Forms.MenuItem();
            this.miChannelSerie = new System.Windows.Forms.MenuItem();
            this.miChannelExclude = new System.Windows.Forms.MenuItem();
            this.miChannelRecording = new System.Windows.Forms.MenuItem();
            this.miChannelAlways = new System.Windows.Forms.MenuItem();
            this.miChannelFirstRun = new System.Windows.Forms.MenuItem();
            this.miChannelOnce = new System.Windows.Forms.MenuItem();
            this.miChannelSelection = new System.Windows.Forms.MenuItem();
            this.miChannelDeselect = new System.Windows.Forms.MenuItem();
            this.miChannelReverse = new System.Windows.Forms.MenuItem();
            this.miChannelSelect = new System.Windows.Forms.MenuItem();
            this.miChannelDoNothing = new System.Windows.Forms.MenuItem();
            this.cmChannelExp = new System.Windows.Forms.ContextMenu();
            this.miDelChannel = new System.Windows.Forms.MenuItem();
            this.guideTimer = new System.Timers.Timer();
            this.launchDelayed = new System.Timers.Timer();
            this.keepAliveTimer = new System.Timers.Timer();
            this.cmEpiRem = new System.Windows.Forms.ContextMenu();
            this.miEpiAddInfo = new System.Windows.Forms.MenuItem();
            this.miEpiMerge = new System.Windows.Forms.MenuItem();
            this.miEpiOver = new System.Windows.Forms.MenuItem();
            this.miEpiAddToRecent = new System.Windows.Forms.MenuItem();
            this.miEpiCopyInfo = new System.Windows.Forms.MenuItem();
            this.miEpiRemSearch = new System.Windows.Forms.MenuItem();
            this.miEpiRemEpiSearch = new System.Windows.Forms.MenuItem();
            this.miEpiRemSerieSearch = new System.Windows.Forms.MenuItem();
            this.miEpiRemove = new System.Windows.Forms.MenuItem();
            this.miEpiRemSelection = new System.Windows.Forms.MenuItem();
            this.miEpiRemDeselect = new System.Windows.Forms.MenuItem();
            this.miEpiRemReverse = new System.Windows.Forms.MenuItem();
            this.miEpiRemSelect = new System.Windows.Forms.MenuItem();
            this.miEpiReset = new System.Windows.Forms.MenuItem();
            this.miEpiStatus = new System.Windows.Forms.MenuItem();
            this.miEpiRemNothing = new System.Windows.Forms.MenuItem();
            this.signalTimer = new System.Timers.Timer();
            this.launchNego = new System.Timers.Timer();
            this.cbAutoSearchNetFlix = new System.Windows.Forms.CheckBox();
            this.cbAutoLaunch = new System.Windows.Forms.CheckBox();
            this.cbLaunchMin = new System.Windows.Forms.CheckBox();
            this.tbLaunchDelay = new System.Windows.Forms.TextBox();
            this.tbMaxSearch = new System.Windows.Forms.TextBox();
            this.confRefresh = new System.Windows.Forms.TextBox();
            this.tbBlockBusterID = new System.Windows.Forms.TextBox();
            this.rbFavorite = new System.Windows.Forms.RadioButton();
            this.cbReboot = new System.Windows.Forms.CheckBox();
            this.cboxDailyUpdate = new System.Windows.Forms.CheckBox();
            this.cbPartialGuide = new System.Windows.Forms.CheckBox();
            this.cbAutoGuide = new System.Windows.Forms.CheckBox();
            this.cbAutoRecAnyChannel = new System.Windows.Forms.CheckBox();
            this.cbAutoRecSearch = new System.Windows.Forms.CheckBox();
            this.tabControlMain.SuspendLayout();
            this.tabSearch.SuspendLayout();
            this.tabControlSearch.SuspendLayout();
            this.tabAbout.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.tabControlConfig.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.tabAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownFont)).BeginInit();
            this.tabFilters.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.gbAdvRating.SuspendLayout();
            this.gbGenre.SuspendLayout();
            this.gbAdvMovies.SuspendLayout();
            this.gbAdvanced.SuspendLayout();
            this.tabTitle.SuspendLayout();
            this.tabKeyword.SuspendLayout();
            this.tabEpisode.SuspendLayout();
            this.tabChannelSearch.SuspendLayout();
            this.gbChannelRating.SuspendLayout();
            this.gbChannelMovies.SuspendLayout();
            this.gbChannelGenre.SuspendLayout();
            this.tabJobs.SuspendLayout();
            this.tabControlJobs.SuspendLayout();
            this.tabUpcoming.SuspendLayout();
            this.tabForced.SuspendLayout();
            this.tabRecordings.SuspendLayout();
            this.tabRecent.SuspendLayout();
            this.tabRejected.SuspendLayout();
            this.tabControlRejected.SuspendLayout();
            this.tabConflict.SuspendLayout();
            this.tabAll.SuspendLayout();
            this.tabBlocked.SuspendLayout();
            this.tabDuplicates.SuspendLayout();
            this.tabBrowser.SuspendLayout();
            this.tabControlBrowser.SuspendLayout();
            this.tabChannel.SuspendLayout();
            this.gbMovies.SuspendLayout();
            this.tabLibrary.SuspendLayout();
            this.tabBlockBuster.SuspendLayout();
            this.tabNetFlix.SuspendLayout();
            this.tabSignal.SuspendLayout();
            this.tabExpert.SuspendLayout();
            this.tabControlExpert.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabAutoConf.SuspendLayout();
            this.gbPriority.SuspendLayout();
            this.tabAutoGuide.SuspendLayout();
            this.tabAutoSearch.SuspendLayout();
            this.gbAdvSearch.SuspendLayout();
            this.gbSearchByKeyword.SuspendLayout();
            this.gbSearchByTitle.SuspendLayout();
            this.gbSearchByChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guideTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.launchDelayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keepAliveTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signalTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.launchNego)).BeginInit();
            this.SuspendLayout();
            // 
            // ConflictsListView
            // 
            this.ConflictsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.colConfDate,
                        this.colConfChannel,
                        this.colConfTV,
                        this.colConfEp,
                        this.colConfDuration});
            this.ConflictsListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
            this.ConflictsListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
            this.ConflictsListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
            this.ConflictsListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.ConflictsListView.FullRowSelect = true;
            this.ConflictsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ConflictsListView.Location = new System.Drawing.Point(0, 0);
            this.ConflictsListView.MultiSelect = false;
            this.ConflictsListView.Name = "ConflictsListView";
            this.ConflictsListView.Size = new System.Drawing.Size(629, 216);
            this.ConflictsListView.TabIndex = 6;
            this.ConflictsListView.UseCompatibleStateImageBehavior = false;
            this.ConflictsListView.View = System.Windows.Forms.View.Details;
            this.ConflictsListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            this.ConflictsListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmConflict_MouseUp);
            // 
            // colConfDate
            // 
            this.colConfDate.Text = "Date and Time";
            this.colConfDate.Width = 120;
            // 
            // colConfChannel
            // 
            this.colConfChannel.Text = "Channel";
            this.colConfChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colConfTV
            // 
            this.colConfTV.Text = "TV Show or Movie";
            this.colConfTV.Width = 120;
            // 
            // colConfEp
            // 
            this.colConfEp.Text = "Episode";
            this.colConfEp.Width = 80;
            // 
            // colConfDuration
            // 
            this.colConfDuration.Text = "Duration";
            // 
            // BlockedListView
            // 
            this.BlockedListView.AllowColumnReorder = true;
            this.BlockedListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.colBloDate,
                        this.colBloChannel,
                        this.colBloTV,
                        this.colBloEp,
                        this.colBloDuration});
            this.BlockedListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.BlockedListView.FullRowSelect = true;
            this.BlockedListView.Location = new System.Drawing.Point(0, 0);
            this.BlockedListView.Name = "BlockedListView";
            this.BlockedListView.Size = new System.Drawing.Size(629, 192);
            this.BlockedListView.TabIndex = 7;
            this.BlockedListView.UseCompatibleStateImageBehavior = false;
            this.BlockedListView.View = System.Windows.Forms.View.Details;
            this.BlockedListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            this.BlockedListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmEpiRem_MouseUp);
            this.BlockedListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
            // 
            // colBloDate
            // 
            this.colBloDate.Text = "Date and Time";
            this.colBloDate.Width = 200;
            // 
            // colBloChannel
            // 
            this.colBloChannel.Text = "Channel";
            this.colBloChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBloChannel.Width = 100;
            // 
            // colBloTV
            // 
            this.colBloTV.Text = "TV Show or Movie";
            this.colBloTV.Width = 200;
            // 
            // colBloEp
            // 
            this.colBloEp.Text = "Episode";
            this.colBloEp.Width = 100;
            // 
            // colBloDuration
            // 
            this.colBloDuration.Text = "Duration";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabSearch);
            this.tabControlMain.Controls.Add(this.tabJobs);
            this.tabControlMain.Controls.Add(this.tabRejected);
            this.tabControlMain.Controls.Add(this.tabBrowser);
            this.tabControlMain.Controls.Add(this.tabExpert);
            this.tabControlMain.Controls.Add(this.tabConfiguration);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(14, 3);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(664, 390);
            this.tabControlMain.TabIndex = 8;
            // 
            // tabSearch
            // 
            this.tabSearch.Controls.Add(this.tabControlSearch);
            this.tabSearch.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
            this.tabSearch.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
            this.tabSearch.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
            this.tabSearch.Location = new System.Drawing.Point(4, 22);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Size = new System.Drawing.Size(656, 364);
            this.tabSearch.TabIndex = 10;
            this.tabSearch.Text = "Searches";
            // 
            // tabControlSearch
            // 
            this.tabControlSearch.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlSearch.Controls.Add(this.tabAbout);
            this.tabControlSearch.Controls.Add(this.tabAdvanced);
            this.tabControlSearch.Controls.Add(this.tabTitle);
            this.tabControlSearch.Controls.Add(this.tabKeyword);
            this.tabControlSearch.Controls.Add(this.tabEpisode);
            this.tabControlSearch.Controls.Add(this.tabChannelSearch);
            this.tabControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSearch.Location = new System.Drawing.Point(0, 0);
            this.tabControlSearch.Multiline = true;
            this.tabControlSearch.Name = "tabControlSearch";
            this.tabControlSearch.SelectedIndex = 0;
            this.tabControlSearch.Size = new System.Drawing.Size(656, 364);
            this.tabControlSearch.TabIndex = 0;
            // 
            // tabAbout
            // 
            this.tabAbout.BackColor = System.Drawing.Color.SkyBlue;
            this.tabAbout.Controls.Add(this.linkInstructions);
            this.tabAbout.Controls.Add(this.lblInstructions);
            this.tabAbout.Controls.Add(this.lblDonations);
            this.tabAbout.Controls.Add(this.linkDonations);
            this.tabAbout.Controls.Add(this.lblMelmetec);
            this.tabAbout.Controls.Add(this.lblForum);
            this.tabAbout.Controls.Add(this.lblEmailText);
            this.tabAbout.Controls.Add(this.lblEmail);
            this.tabAbout.Controls.Add(this.lblWeb);
            this.tabAbout.Controls.Add(this.linkWeb);
            this.tabAbout.Controls.Add(this.lblVersion);
            this.tabAbout.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
            this.tabAbout.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
            this.tabAbout.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
            this.tabAbout.Location = new System.Drawing.Point(23, 4);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Size = new System.Drawing.Size(629, 356);
            this.tabAbout.TabIndex = 3;
            this.tabAbout.Text = "About";
            // 
            // linkInstructions
            // 
            this.linkInstructions.Location = new System.Drawing.Point(256, 208);
            this.linkInstructions.Name = "linkInstructions";
            this.linkInstructions.Size = new System.Drawing.Size(328, 24);
            this.linkInstructions.TabIndex = 76;
            this.linkInstructions.TabStop = true;
            this.linkInstructions.Text = "help.negotiator.example/BTV-Nego/Nego-Instructions.html";
            this.linkInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkInstructions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Click_Link);
            // 
            // lblInstructions
            // 
            this.lblInstructions.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblInstructions.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstructions.Location = new System.Drawing.Point(96, 208);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(160, 24);
            this.lblInstructions.TabIndex = 75;
            this.lblInstructions.Text = "Instructions:";
            this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFontColors
            // 
            this.lblFontColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontColors.Location = new System.Drawing.Point(64, 104);
            this.lblFontColors.Name = "lblFontColors";
            this.lblFontColors.Size = new System.Drawing.Size(200, 28);
            this.lblFontColors.TabIndex = 69;
            this.lblFontColors.Text = "Fonts colors";
            this.lblFontColors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDonations
            // 
            this.lblDonations.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblDonations.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblDonations.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonations.Location = new System.Drawing.Point(96, 248);
            this.lblDonations.Name = "lblDonations";
            this.lblDonations.Size = new System.Drawing.Size(160, 24);
            this.lblDonations.TabIndex = 74;
            this.lblDonations.Text = "Donations:";
            this.lblDonations.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // linkDonations
            // 
            this.linkDonations.Location = new System.Drawing.Point(256, 248);
            this.linkDonations.Name = "linkDonations";
            this.linkDonations.Size = new System.Drawing.Size(328, 24);
            this.linkDonations.TabIndex = 73;
            this.linkDonations.TabStop = true;
            this.linkDonations.Text = myDonation;
            this.linkDonations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDonations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Click_Link);
            // 
            // lblMelmetec
            // 
            this.lblMelmetec.Location = new System.Drawing.Point(256, 96);
            this.lblMelmetec.Name = "lblMelmetec";
            this.lblMelmetec.Size = new System.Drawing.Size(168, 24);
            this.lblMelmetec.TabIndex = 6;
            this.lblMelmetec.Text = "Melmetec";
            this.lblMelmetec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblForum
            // 
            this.lblForum.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblForum.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblForum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForum.Location = new System.Drawing.Point(96, 96);
            this.lblForum.Name = "lblForum";
            this.lblForum.Size = new System.Drawing.Size(160, 24);
            this.lblForum.TabIndex = 5;
            this.lblForum.Text = "Forum ID:";
            this.lblForum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmailText
            // 
            this.lblEmailText.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblEmailText.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblEmailText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailText.Location = new System.Drawing.Point(96, 136);
            this.lblEmailText.Name = "lblEmailText";
            this.lblEmailText.Size = new System.Drawing.Size(160, 24);
            this.lblEmailText.TabIndex = 4;
            this.lblEmailText.Text = "E-mail:";
            this.lblEmailText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(256, 136);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(168, 24);
            this.lblEmail.TabIndex = 3;
            this.lblEmail.Text = "author@mail.example";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWeb
            // 
            this.lblWeb.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblWeb.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeb.Location = new System.Drawing.Point(96, 176);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(160, 24);
            this.lblWeb.TabIndex = 2;
            this.lblWeb.Text = "WEB site:";
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // linkWeb
            // 
            this.linkWeb.Location = new System.Drawing.Point(256, 176);
            this.linkWeb.Name = "linkWeb";
            this.linkWeb.Size = new System.Drawing.Size(328, 24);
            this.linkWeb.TabIndex = 1;
            this.linkWeb.TabStop = true;
            this.linkWeb.Text = myLink;
            this.linkWeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Click_Link);
            // 
            // lblVersion
            // 
            this.lblVersion.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblVersion.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(96, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(384, 24);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "BTV-Negociator version 3.00";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.BackColor = System.Drawing.Color.SkyBlue;
            this.tabConfiguration.Controls.Add(this.tabControlConfig);
            this.tabConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.Size = new System.Drawing.Size(656, 364);
            this.tabConfiguration.TabIndex = 9;
            this.tabConfiguration.Text = "Configuration";
            // 
            // tabControlConfig
            // 
            this.tabControlConfig.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlConfig.Controls.Add(this.tabParameters);
            this.tabControlConfig.Controls.Add(this.tabAppearance);
            this.tabControlConfig.Controls.Add(this.tabFilters);
            this.tabControlConfig.Controls.Add(this.tabLog);
            this.tabControlConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConfig.Location = new System.Drawing.Point(0, 0);
            this.tabControlConfig.Multiline = true;
            this.tabControlConfig.Name = "tabControlConfig";
            this.tabControlConfig.SelectedIndex = 0;
            this.tabControlConfig.Size = new System.Drawing.Size(656, 364);
            this.tabControlConfig.TabIndex = 0;
            // 
            // tabParameters
            // 
            this.tabParameters.BackColor = System.Drawing.Color.SkyBlue;
            this.tabParameters.Controls.Add(this.cbAutoSearchNetFlix);
            this.tabParameters.Controls.Add(this.cbAutoLaunch);
            this.tabParameters.Controls.Add(this.cbLaunchMin);
            this.tabParameters.Controls.Add(this.tbLaunchDelay);
            this.tabParameters.Controls.Add(this.lblLaunchDelay);
            this.tabParameters.Controls.Add(this.tbMaxSearch);
            this.tabParameters.Controls.Add(this.lblMaxSearch);
            this.tabParameters.Controls.Add(this.btnUpdate);
            this.tabParameters.Controls.Add(this.confRefresh);
            this.tabParameters.Controls.Add(this.lblRefresh);
            this.tabParameters.Controls.Add(this.btnSaveSettings);
            this.tabParameters.Controls.Add(this.btnCancel);
            this.tabParameters.Controls.Add(this.btnApply);
            this.tabParameters.Controls.Add(this.btnLoadDefaults);
            this.tabParameters.Controls.Add(this.confLanguage);
            this.tabParameters.Controls.Add(this.confPassword);
            this.tabParameters.Controls.Add(this.confPort);
            this.tabParameters.Controls.Add(this.confServer);
            this.tabParameters.Controls.Add(this.lblLang);
            this.tabParameters.Controls.Add(this.lblPw);
            this.tabParameters.Controls.Add(this.lblPort);
            this.tabParameters.Controls.Add(this.lblServer);
            this.tabParameters.Controls.Add(this.cbLogFile);
            this.tabParameters.Controls.Add(this.cbExpertMode);
            this.tabParameters.Controls.Add(this.cbAutoSearch);
            this.tabParameters.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
            this.tabParameters.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
            this.tabParameters.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
            this.tabParameters.Location = new System.Drawing.Point(23, 4);
            this.tabParameters.Name = "tabParameters";
            this.tabParameters.Size = new System.Drawing.Size(629, 356);
            this.tabParameters.TabIndex = 0;
            this.tabParameters.Text = "Parameters";
            this.tabParameters.UseVisualStyleBackColor = true;
            // 
            // lblLaunchDelay
            // 
            this.lblLaunchDelay.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblLaunchDelay.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblLaunchDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLaunchDelay.Location = new System.Drawing.Point(8, 208);
            this.lblLaunchDelay.Name = "lblLaunchDelay";
            this.lblLaunchDelay.Size = new System.Drawing.Size(168, 24);
            this.lblLaunchDelay.TabIndex = 83;
            this.lblLaunchDelay.Text = "Launch delay (s)";
            this.lblLaunchDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaxSearch
            // 
            this.lblMaxSearch.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblMaxSearch.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblMaxSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxSearch.Location = new System.Drawing.Point(8, 176);
            this.lblMaxSearch.Name = "lblMaxSearch";
            this.lblMaxSearch.Size = new System.Drawing.Size(168, 24);
            this.lblMaxSearch.TabIndex = 79;
            this.lblMaxSearch.Text = "Max. search";
            this.lblMaxSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(320, 192);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(136, 24);
            this.btnUpdate.TabIndex = 77;
            this.btnUpdate.Text = "Update recordings";
            this.btnUpdate.Click += new System.EventHandler(this.Click_Refresh);
            // 
            // lblRefresh
            // 
            this.lblRefresh.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblRefresh.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefresh.Location = new System.Drawing.Point(8, 144);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(168, 24);
            this.lblRefresh.TabIndex = 75;
            this.lblRefresh.Text = "Auto-refresh (h)";
            this.lblRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(320, 144);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(136, 24);
            this.btnSaveSettings.TabIndex = 68;
            this.btnSaveSettings.Text = "Save settings";
            this.btnSaveSettings.Click += new System.EventHandler(this.Click_SaveSettings);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(320, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(136, 24);
            this.btnCancel.TabIndex = 69;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.Click_Cancel);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(320, 32);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(136, 24);
            this.btnApply.TabIndex = 66;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.Click_Apply);
            // 
            // btnLoadDefaults
            // 
            this.btnLoadDefaults.Location = new System.Drawing.Point(320, 112);
            this.btnLoadDefaults.Name = "btnLoadDefaults";
            this.btnLoadDefaults.Size = new System.Drawing.Size(136, 24);
            this.btnLoadDefaults.TabIndex = 65;
            this.btnLoadDefaults.Text = "Load defaults";
            this.btnLoadDefaults.Click += new System.EventHandler(this.Click_LoadDefaults);
            // 
            // confLanguage
            // 
            this.confLanguage.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "Language", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.confLanguage.Location = new System.Drawing.Point(176, 112);
            this.confLanguage.Name = "confLanguage";
            this.confLanguage.Size = new System.Drawing.Size(80, 20);
            this.confLanguage.TabIndex = 64;
            // 
            // confPassword
            // 
            this.confPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.confPassword.Location = new System.Drawing.Point(176, 80);
            this.confPassword.Name = "confPassword";
            this.confPassword.Size = new System.Drawing.Size(80, 20);
            this.confPassword.TabIndex = 63;
            // 
            // confPort
            // 
            this.confPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "Port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.confPort.Location = new System.Drawing.Point(176, 48);
            this.confPort.Name = "confPort";
            this.confPort.Size = new System.Drawing.Size(80, 20);
            this.confPort.TabIndex = 62;
            // 
            // confServer
            // 
            this.confServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "HostName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.confServer.Location = new System.Drawing.Point(176, 16);
            this.confServer.Name = "confServer";
            this.confServer.Size = new System.Drawing.Size(80, 20);
            this.confServer.TabIndex = 61;
            // 
            // lblLang
            // 
            this.lblLang.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblLang.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLang.Location = new System.Drawing.Point(8, 112);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(168, 24);
            this.lblLang.TabIndex = 73;
            this.lblLang.Text = "Language";
            this.lblLang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPw
            // 
            this.lblPw.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblPw.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblPw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPw.Location = new System.Drawing.Point(8, 80);
            this.lblPw.Name = "lblPw";
            this.lblPw.Size = new System.Drawing.Size(168, 24);
            this.lblPw.TabIndex = 72;
            this.lblPw.Text = "Password";
            this.lblPw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPort
            // 
            this.lblPort.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblPort.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort.Location = new System.Drawing.Point(8, 48);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(168, 24);
            this.lblPort.TabIndex = 71;
            this.lblPort.Text = "Server\'s port";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblServer
            // 
            this.lblServer.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
            this.lblServer.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
            this.lblServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServer.Location = new System.Drawing.Point(8, 16);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(168, 24);
            this.lblServer.TabIndex = 70;
            this.lblServer.Text = "BTV Server";
            this.lblServer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbLogFile
            // 
            this.cbLogFile.Checked = true;
            this.cbLogFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLogFile.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "EnableLog", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbLogFile.Location = new System.Drawing.Point(320, 288);
            this.cbLogFile.Name = "cbLogFile";
            this.cbLogFile.Size = new System.Drawing.Size(280, 24);
            this.cbLogFile.TabIndex = 78;
            this.cbLogFile.Text = "Keep a log file";
            this.cbLogFile.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // cbExpertMode
            // 
            this.cbExpertMode.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "ExpertMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbExpertMode.Location = new System.Drawing.Point(320, 240);
            this.cbExpertMode.Name = "cbExpertMode";
            this.cbExpertMode.Size = new System.Drawing.Size(280, 24);
            this.cbExpertMode.TabIndex = 77;
            this.cbExpertMode.Text = "Enable expert mode";
            this.cbExpertMode.CheckedChanged += new System.EventHandler(this.cbExpertMode_CheckedChanged);
            // 
            // cbAutoSearch
            // 
            this.cbAutoSearch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "AutoSearch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAutoSearch.Location = new System.Drawing.Point(40, 264);
            this.cbAutoSearch.Name = "cbAutoSearch";
            this.cbAutoSearch.Size = new System.Drawing.Size(280, 24);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
