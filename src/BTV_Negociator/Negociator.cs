/*
 * Declares the fields behind the Negociator window, a Windows Forms Form: three private string
 * constants and several hundred control, menu, column, timer and tray fields, with no methods or
 * logic here. The fields are grouped by the tab or feature they serve. These include nested
 * TabControls holding ListViews, TreeViews and list boxes, settings check boxes and text boxes,
 * six System.Timers.Timer instances and a NotifyIcon with its menu. Every reference field starts
 * as null, so each must be assigned before any code touches it, or a NullReferenceException
 * results.
 */
using System.IO.Pipes;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using BeyondTVLibrary;
using LaMarvin.Windows.Forms; // ColorPicker
using CG.FontCombo;
using System.Xml.Serialization;
using System.Net.NetworkInformation;


namespace BTV_Negociator
{
	#region  Main Class Negociator form

	public partial class Negociator : System.Windows.Forms.Form
	{

		#region Variables

		/// <summary>
		/// A private compile-time constant, so only this class can read it and changing it needs a
		/// rebuild. The literal already begins with the word "version", so any text that shows it
		/// should not add that word again.
		/// </summary>
		private const string version = "version 3.65";
		/// <summary>
		/// Both link constants are compile-time strings with no handling attached. Whatever opens
		/// them decides how the address is turned into a navigable target.
		/// </summary>
		private const string myLink = "software.example/Nego.html";
		private const string myDonation = "software.example/Donation.html";

		#endregion

		#region Designer Code

		/// <summary>
		/// The only field typed from BeyondTVLibrary. Like every field here it is null until
		/// assigned, so the order of setup matters for anything that reads it.
		/// </summary>
		private BeyondTVLibrary.BTVLicenseManager licenseManager;
		private CG.FontCombo.CGFontCombo m_fontListCombo;
		private CG.FontCombo.CGFontCombo m_fontCombo;
		private LaMarvin.Windows.Forms.ColorPicker Background;
		private LaMarvin.Windows.Forms.ColorPicker colorFontList;
		private LaMarvin.Windows.Forms.ColorPicker colorFont;
		private LaMarvin.Windows.Forms.ColorPicker listBackground;
		private NishBox.MultiLineListBox lbAdvanced;
		private NishBox.MultiLineListBox lbBlocked;
		private NishBox.MultiLineListBox lbChannel;
		private NishBox.MultiLineListBox lbDuplicates;
		private NishBox.MultiLineListBox lbEpisode;
		private NishBox.MultiLineListBox lbForced;
		private NishBox.MultiLineListBox lbKeyword;
		private NishBox.MultiLineListBox lbRecent;
		private NishBox.MultiLineListBox lbRejected;
		private NishBox.MultiLineListBox lbTitle;
		private NishBox.MultiLineListBox lbUpcoming;
		/// <summary>
		/// A ColumnHeader's position in the ListView comes from the order it is added to that
		/// ListView's Columns collection, not from the order of these declarations. Reordering the
		/// declarations changes nothing on screen.
		/// </summary>
		private System.Windows.Forms.ColumnHeader colAltDate;
		private System.Windows.Forms.ColumnHeader colAltChannel;
		private System.Windows.Forms.ColumnHeader colAltNewConf;
		private System.Windows.Forms.ColumnHeader colBloChannel;
		private System.Windows.Forms.ColumnHeader colBloDate;
		private System.Windows.Forms.ColumnHeader colBloEp;
		private System.Windows.Forms.ColumnHeader colBloTV;
		private System.Windows.Forms.ColumnHeader colConfChannel;
		private System.Windows.Forms.ColumnHeader colConfDate;
		private System.Windows.Forms.ColumnHeader colConfEp;
		private System.Windows.Forms.ColumnHeader colConfTV;
		private System.Windows.Forms.ColumnHeader colForChannel;
		private System.Windows.Forms.ColumnHeader colForDate;
		private System.Windows.Forms.ColumnHeader colForEp;
		private System.Windows.Forms.ColumnHeader colForTV;
		private System.Windows.Forms.ColumnHeader colRejChannel;
		private System.Windows.Forms.ColumnHeader colRejDate;
		private System.Windows.Forms.ColumnHeader colRejEp;
		private System.Windows.Forms.ColumnHeader colRejReason;
		private System.Windows.Forms.ColumnHeader colRejTV;
		private System.Windows.Forms.ColumnHeader colUpChannel;
		private System.Windows.Forms.ColumnHeader colUpDate;
		private System.Windows.Forms.ColumnHeader colUpEp;
		private System.Windows.Forms.ColumnHeader colUpTV;
		private System.Windows.Forms.Label lblAlternatives;
		/// <summary>
		/// In Details view each row's SubItems line up with Columns by index, and SubItems[0] is
		/// the item's own Text. Inserting or reordering a column header therefore shifts which
		/// value appears under which heading unless the rows are built to match.
		/// </summary>
		private System.Windows.Forms.ListView AlternativesListView;
		private System.Windows.Forms.ListView BlockedListView;
		private System.Windows.Forms.ListView ConflictsListView;
		private System.Windows.Forms.ListView ForcedListView;
		private System.Windows.Forms.ListView RejectedListView;
		private System.Windows.Forms.ListView UpcomingListView;
		/// <summary>
		/// A TabPage shows only while it sits in a TabControl's TabPages collection. Setting
		/// Visible or calling Hide on a page does not remove its tab header, so hiding a tab means
		/// removing the page from that collection.
		/// </summary>
		private System.Windows.Forms.TabPage tabBlocked;
		private System.Windows.Forms.TabPage tabConflict;
		private System.Windows.Forms.TabPage tabForced;
		private System.Windows.Forms.TabPage tabUpcoming;
		private System.Windows.Forms.ColumnHeader colAltComment;
		/// <summary>
		/// A ContextMenu appears through a control's ContextMenu property or an explicit Show call.
		/// Its Popup event fires just before display, which is the point where items can be enabled
		/// or disabled to suit the current selection.
		/// </summary>
		private System.Windows.Forms.ContextMenu cmConflict;
		/// <summary>
		/// MenuItem acts through its Click event. Its Checked and RadioCheck properties only change
		/// how the item is drawn and do not make items exclusive by themselves.
		/// </summary>
		private System.Windows.Forms.MenuItem miConfDoNothing;
		private System.Windows.Forms.TabPage tabRecordings;
		private System.Windows.Forms.ColumnHeader colRecTitle;
		private System.Windows.Forms.ColumnHeader colRecChannel;
		private System.Windows.Forms.ColumnHeader colRecFrequency;
		private System.Windows.Forms.ListView RecordingsListView;
		private System.Windows.Forms.ContextMenu cmRecordings;
		private System.Windows.Forms.MenuItem miRecDoNothing;
		private System.Windows.Forms.TabPage tabRecent;
		private System.Windows.Forms.ListView RecentListView;
		private System.Windows.Forms.ColumnHeader colRecentDate;
		private System.Windows.Forms.ColumnHeader colRecentTV;
		private System.Windows.Forms.ColumnHeader colRecentEp;
		private System.Windows.Forms.ColumnHeader colRecentChannel;
		private System.Windows.Forms.ColumnHeader colAltHidden;
		private System.Windows.Forms.ContextMenu cmAlternatives;
		private System.Windows.Forms.MenuItem miAltAdd;
		private System.Windows.Forms.MenuItem miAltAddAlways;
		private System.Windows.Forms.MenuItem miAltAddFirstRun;
		private System.Windows.Forms.MenuItem miAltAddOnce;
		private System.Windows.Forms.MenuItem miAltReplace;
		private System.Windows.Forms.MenuItem miAltRepAlways;
		private System.Windows.Forms.MenuItem miAltRepFirstRun;
		private System.Windows.Forms.MenuItem miAltRepOnce;
		private System.Windows.Forms.MenuItem miAltDoNothing;
		private System.Windows.Forms.CheckBox cbAddPriority;
		/// <summary>
		/// System.Timers.Timer starts disabled and, when SynchronizingObject is not set, raises
		/// Elapsed on a thread-pool thread. Any handler that touches these controls must marshal
		/// back to the UI thread with Invoke or BeginInvoke, or WinForms may throw a cross-thread
		/// exception.
		/// </summary>
		private System.Timers.Timer myTimer;

		// For Negociator's Configuration & Parameter Tab Controls 
		private System.Windows.Forms.TabPage tabConfiguration;
		private System.Windows.Forms.TabPage tabParameters;
		private System.Windows.Forms.TabPage tabFilters;
        private System.Windows.Forms.TabPage tabAppearance;
		/// <summary>
		/// NumericUpDown holds a decimal Value that defaults to a 0 to 100 range with no decimal
		/// places. Assigning a Value outside Minimum and Maximum throws
		/// ArgumentOutOfRangeException, so the range must be set before a stored value is loaded.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numUpDownList;
        private System.Windows.Forms.NumericUpDown numUpDownFont;
        private System.Windows.Forms.Label lblListFont;
		private System.Windows.Forms.Label lblConfFont;
		private System.Windows.Forms.Label lblFontColors;
        private System.Windows.Forms.Label lblListFontColor;
        private System.Windows.Forms.Label lblConfFontColor;
		private System.Windows.Forms.Label lblBackgroundColors;
        private System.Windows.Forms.Label lblListColor;
        private System.Windows.Forms.Label lblConfColor;
		private System.Windows.Forms.Label lblFilter;
		/// <summary>
		/// A CheckBox raises CheckedChanged whenever Checked changes, including when code sets it.
		/// Loading saved settings into these filter boxes can therefore run their handlers unless
		/// the loading code guards against that.
		/// </summary>
		private System.Windows.Forms.CheckBox cbRecordingFailed;
		private System.Windows.Forms.CheckBox cbChannelUnavailable;
		private System.Windows.Forms.CheckBox cbBlockedBySystem;
		private System.Windows.Forms.CheckBox cbRecRecently;
		private System.Windows.Forms.CheckBox cbAltRecording;
		private System.Windows.Forms.CheckBox cbConflicts;
		private System.Windows.Forms.CheckBox cbBlockedByUser;
		private System.Windows.Forms.CheckBox cbNotFirstRun;
		private System.Windows.Forms.CheckBox cbConfProtection;
		private System.Windows.Forms.CheckBox cbExcludeHidden;
		private System.Windows.Forms.CheckBox cbExtendedInfo;
		/// <summary>
		/// A TextBox only holds a string. Code that needs a number here has to parse it and decide
		/// what to do with empty or non-numeric input; for example, int.Parse("") throws, while
		/// int.TryParse("") returns false and yields 0.
		/// </summary>
		private System.Windows.Forms.TextBox confRefresh;
		private System.Windows.Forms.Label lblRefresh;
		private System.Windows.Forms.Button btnSaveSettings;
		/// <summary>
		/// Button Click also fires through PerformClick and, if the button is set as the form's
		/// AcceptButton or CancelButton, through the Enter or Escape keys.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnLoadDefaults;
		private System.Windows.Forms.TextBox confLanguage;
		/// <summary>
		/// PasswordChar and UseSystemPasswordChar only change how the text is drawn. The Text
		/// property still returns the typed characters unchanged.
		/// </summary>
		private System.Windows.Forms.TextBox confPassword;
		/// <summary>
		/// The text here has to be parsed before use. TCP and UDP port numbers run from 0 to 65535,
		/// and the .NET endpoint classes throw ArgumentOutOfRangeException for values outside that
		/// range, so 70000 would fail while 8080 would pass.
		/// </summary>
		private System.Windows.Forms.TextBox confPort;
		private System.Windows.Forms.TextBox confServer;
		private System.Windows.Forms.Label lblLang;
		private System.Windows.Forms.Label lblPw;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.Label lblServer;

		// For About tab Control
		private System.Windows.Forms.TabPage tabAbout;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// A LinkLabel does not navigate by itself. Clicking it only raises LinkClicked, and the
		/// handler decides what to open.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkWeb;
		private System.Windows.Forms.Label lblWeb;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblEmailText;
		private System.Windows.Forms.Button btnUpdate;

        // For Minimize to notify system tray
        private System.Windows.Forms.NotifyIcon myNotifyIcon;
        /// <summary>
        /// The designer-style container: disposing it disposes each component added to it, such as
        /// timers or the tray icon if they were added. Child controls are disposed through their
        /// parent control instead, and a NotifyIcon left undisposed can stay in the tray after
        /// exit.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// This menu is separate from the tab context menus. The tray icon shows its own
		/// ContextMenu only when that menu is assigned to the icon.
		/// </summary>
		private System.Windows.Forms.ContextMenu m_menu;
		private System.Windows.Forms.MenuItem miShow;
		private System.Windows.Forms.MenuItem miHide;
		private System.Windows.Forms.MenuItem miExit;
		private System.Windows.Forms.Label lblForum;
		private System.Windows.Forms.Label lblMelmetec;

		// For Search Tab Control
		private System.Windows.Forms.TabPage tabSearch;
		/// <summary>
		/// Each nested TabControl keeps its own SelectedIndex. Switching the outer tab does not
		/// reset the inner one, so code that reads the current page must check the right control.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlSearch;
		private System.Windows.Forms.TabPage tabTitle;
		private System.Windows.Forms.TabPage tabKeyword;
		private System.Windows.Forms.TabPage tabEpisode;
		private System.Windows.Forms.MenuItem miRecRemove;
		private System.Windows.Forms.CheckBox cbAutoSearch;
		/// <summary>
		/// TreeView.SelectedNode is null when no node is selected. Handlers that act on the
		/// selected node, such as context-menu actions, need to handle that case.
		/// </summary>
		private System.Windows.Forms.TreeView tvTitle;
		private System.Windows.Forms.TreeView tvKeyword;
		/// <summary>
		/// Another free-text number field. Its text must be parsed, and empty, negative or
		/// non-numeric input needs a deliberate rule before it is used as a limit.
		/// </summary>
		private System.Windows.Forms.TextBox tbMaxSearch;
		private System.Windows.Forms.Label lblMaxSearch;
		private System.Windows.Forms.TextBox tbSearchByTitle;
		private System.Windows.Forms.Label lblSearchByTitle;
		private System.Windows.Forms.Button btnAddSearchByTitle;
		private System.Windows.Forms.Button btnSearchByTitle;
		private System.Windows.Forms.Button btnSearchByKeyword;
		private System.Windows.Forms.Button btnAddSearchByKeyword;
		private System.Windows.Forms.TextBox tbSearchByKeyword;
		private System.Windows.Forms.Label lblSearchByKeyword;
        
		private System.Windows.Forms.ContextMenu cmSearch;
        private System.Windows.Forms.MenuItem miSearchDoNothing;
        private System.Windows.Forms.MenuItem miSearchDelete;
        private System.Windows.Forms.MenuItem miSearchExclude;
        private System.Windows.Forms.MenuItem miSearchEpisode;
        private System.Windows.Forms.MenuItem miSearchAddEpisode;
        private System.Windows.Forms.MenuItem miSearchAddSerie;
        private System.Windows.Forms.MenuItem miSearchRecord;
        private System.Windows.Forms.MenuItem miSearchRecOnce;
        private System.Windows.Forms.MenuItem miSearchRecFirstRun;
        private System.Windows.Forms.MenuItem miSearchRecAlways;
        private System.Windows.Forms.TreeView tvEpisode;
        private System.Windows.Forms.Button btnSearchByEpisode;
        private System.Windows.Forms.TextBox tbSearchByEpisode;
        private System.Windows.Forms.Label lblSearchByEpisode;
        private System.Windows.Forms.Button btnAddSearchByEpisode;
        private System.Windows.Forms.MenuItem miRecEpisodeSearch;
        private System.Windows.Forms.MenuItem miRecAddThisSerie;

		/// <summary>
		/// The top-level TabControl. Its SelectedTab is one of its own pages, never a page of a
		/// nested TabControl, so comparing it against an inner page such as tabTitle is always
		/// false.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabControl tabControlConfig;
		private System.Windows.Forms.TabPage tabAll;
		private System.Windows.Forms.TabPage tabJobs;
		private System.Windows.Forms.TabPage tabRejected;
		private System.Windows.Forms.TabControl tabControlJobs;
		private System.Windows.Forms.MenuItem miMassRecord;
		private System.Windows.Forms.TabPage tabDuplicates;
		private System.Windows.Forms.ListView DuplicatesListView;
		private System.Windows.Forms.ColumnHeader colRecDuration;
		private System.Windows.Forms.MenuItem miConfBlock;
		private System.Windows.Forms.MenuItem miConfChange;
		private System.Windows.Forms.TabPage tabChannel;
		private System.Windows.Forms.Button btnSearchChannel;
		private System.Windows.Forms.ListView ChannelBrowserListView;
		private System.Windows.Forms.ColumnHeader colChannelDate;
		private System.Windows.Forms.ColumnHeader colChannelCh;
		private System.Windows.Forms.ColumnHeader colChannelEp;
		private System.Windows.Forms.ColumnHeader colChannelFreq;
		private System.Windows.Forms.ColumnHeader colChannelTV;
		/// <summary>
		/// A ComboBox reports SelectedIndex -1 and SelectedItem null when nothing is chosen, for
		/// example before a list is loaded. Reading the selection must allow for that.
		/// </summary>
		private System.Windows.Forms.ComboBox cbChannel;
		private System.Windows.Forms.ContextMenu cmChannel;
		private System.Windows.Forms.MenuItem miChannelSelection;
		private System.Windows.Forms.MenuItem miChannelRecording;
		private System.Windows.Forms.MenuItem miChannelDeselect;
		private System.Windows.Forms.MenuItem miChannelSelect;
		private System.Windows.Forms.MenuItem miChannelOnce;
		private System.Windows.Forms.MenuItem miChannelFirstRun;
		private System.Windows.Forms.MenuItem miChannelAlways;
		private System.Windows.Forms.MenuItem miChannelDoNothing;
		private System.Windows.Forms.MenuItem miChannelSearch;
		private System.Windows.Forms.MenuItem miChannelEpisode;
		private System.Windows.Forms.MenuItem miChannelSerie;
		private System.Windows.Forms.MenuItem miChannelReverse;
		private System.Windows.Forms.MenuItem miRecAlways;
		private System.Windows.Forms.MenuItem miRecFirstRun;
		private System.Windows.Forms.MenuItem miRecOnce;
		private System.Windows.Forms.MenuItem miChannelExclude;
		private System.Windows.Forms.ColumnHeader colDupDate;
		private System.Windows.Forms.ColumnHeader colDupChannel;
		private System.Windows.Forms.ColumnHeader colDupTV;
		private System.Windows.Forms.ColumnHeader colDupEp;
		private System.Windows.Forms.CheckBox cbExpertMode;
		private System.Windows.Forms.CheckBox cbAutoRemDup;
		private System.Windows.Forms.CheckBox cbAutoSolveConf;
		private System.Windows.Forms.CheckBox cbAutoRecSearch;
		/// <summary>
		/// With AutoCheck on, which is the default, radio buttons in the same parent container are
		/// mutually exclusive. Each GroupBox in this form therefore forms its own one-choice set,
		/// and moving a button to another parent moves it into that set.
		/// </summary>
		private System.Windows.Forms.RadioButton rbTitleFirstRun;
		private System.Windows.Forms.GroupBox gbSearchByTitle;
		private System.Windows.Forms.RadioButton rbTitleAlways;
		private System.Windows.Forms.GroupBox gbSearchByKeyword;
		private System.Windows.Forms.RadioButton rbKeyAlways;
		private System.Windows.Forms.RadioButton rbKeyFirstRun;
		private System.Windows.Forms.RadioButton rbKeyOnce;
        private System.Windows.Forms.Button btnBlockDup;
        private System.Windows.Forms.RadioButton rbKeyNever;
        private System.Windows.Forms.RadioButton rbTitleNever;
		private System.Windows.Forms.CheckBox cbLogFile;
		private System.Windows.Forms.TabPage tabAutoSearch;
		private System.Windows.Forms.TabPage tabExpert;
		private System.Windows.Forms.TabControl tabControlExpert;
		private System.Windows.Forms.TabPage tabAutoConf;
		private System.Windows.Forms.Label lblAutoConf;
		private System.Windows.Forms.Label lblAutoSearch;
		/// <summary>
		/// Like other combo fields here, its items and selection start empty, so SelectedItem is
		/// null until something fills and selects it.
		/// </summary>
		private System.Windows.Forms.ComboBox cbFavorite;
		private System.Windows.Forms.Label lblFavorite;
		private System.Windows.Forms.Button btnAddFavorite;
		private System.Windows.Forms.ListView FavoriteListView;
		private System.Windows.Forms.ColumnHeader colFavCh;
		private System.Windows.Forms.ColumnHeader colFavName;
		private System.Windows.Forms.GroupBox gbPriority;
		private System.Windows.Forms.RadioButton rbFavorite;
		private System.Windows.Forms.RadioButton rbEarly;
		private System.Windows.Forms.ContextMenu cmChannelExp;
		private System.Windows.Forms.MenuItem miDelChannel;
		private System.Windows.Forms.TabPage tabAutoGuide;
		private System.Windows.Forms.Label lblGuide;
		private System.Windows.Forms.CheckBox cbAutoGuide;
		private System.Windows.Forms.Label lblLastGuide;
		private System.Windows.Forms.Label lblLastGuideDate;
		private System.Windows.Forms.Label lblLastDayData;
		private System.Windows.Forms.Label lblLastDay;
		private System.Windows.Forms.Label lblNextGuideDate;
		private System.Windows.Forms.Label lblNextGuide;
		private System.Windows.Forms.Button btnUpdateGuide;
		/// <summary>
		/// ProgressBar.Value must stay within Minimum and Maximum, which default to 0 and 100.
		/// Assigning 101, or a count larger than a changed Maximum, throws
		/// ArgumentOutOfRangeException, so progress values need clamping or scaling.
		/// </summary>
		private System.Windows.Forms.ProgressBar pbUpdate;
		/// <summary>
		/// A second System.Timers.Timer with the same threading rule: Elapsed runs off the UI
		/// thread unless SynchronizingObject is set, and the timer does nothing until enabled.
		/// </summary>
		private System.Timers.Timer guideTimer;
		private System.Windows.Forms.CheckBox cbPartialGuide;
		/// <summary>
		/// The delay text must be parsed. Timer.Interval is a double in milliseconds that must be
		/// above 0 and no more than Int32.MaxValue, or setting it throws ArgumentException; 30
		/// seconds becomes 30000.
		/// </summary>
		private System.Windows.Forms.TextBox tbLaunchDelay;
		private System.Windows.Forms.Label lblLaunchDelay;
		private System.Windows.Forms.CheckBox cbLaunchMin;
		/// <summary>
		/// AutoReset defaults to true, so a System.Timers.Timer fires repeatedly. A delay meant to
		/// happen once needs AutoReset set to false or the timer stopped in its handler.
		/// </summary>
		private System.Timers.Timer launchDelayed;
		/// <summary>
		/// Prefixes do not track control type. This cb-named field is a ComboBox while the next,
		/// cbox-named field is a CheckBox, and other cb fields are check boxes, so go by the
		/// declared type.
		/// </summary>
		private System.Windows.Forms.ComboBox cbDailyUpdate;
		private System.Windows.Forms.CheckBox cboxDailyUpdate;
        private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.TabPage tabAdvanced;
		private System.Windows.Forms.TreeView tvAdvanced;
        private System.Windows.Forms.TextBox tbAdvanced;
		private System.Windows.Forms.GroupBox gbAdvanced;
		private System.Windows.Forms.CheckBox cbAdvYear;
		/// <summary>
		/// The year choice is read from a ComboBox and arrives as an object or string. It must be
		/// converted before any numeric comparison, and SelectedIndex -1 means no year is chosen.
		/// </summary>
		private System.Windows.Forms.ComboBox cbAdvYears;
		private System.Windows.Forms.CheckBox cbReboot;
		private System.Windows.Forms.GroupBox gbAdvMovies;
		private System.Windows.Forms.RadioButton rbAdvNone;
		private System.Windows.Forms.RadioButton rbAdvShowMovies;
		private System.Windows.Forms.RadioButton rbAdvHideMovies;
		private System.Windows.Forms.Label lblServerVer;
		private System.Windows.Forms.Label lblBTVVersion;
		private System.Windows.Forms.CheckBox cbAutoLaunch;
		private System.Windows.Forms.GroupBox gbAdvSearch;
		private System.Windows.Forms.RadioButton rbAdvNever;
		private System.Windows.Forms.RadioButton rbAdvOnce;
		private System.Windows.Forms.RadioButton rbAdvAlways;
		private System.Windows.Forms.RadioButton rbAdvFirstRun;
		private System.Windows.Forms.Label lblDonations;
		private System.Windows.Forms.LinkLabel linkDonations;
		/// <summary>
		/// Another Timers.Timer. If its Elapsed handler runs longer than the interval, the next
		/// event can start on another pool thread while the first is still running, so shared state
		/// needs care.
		/// </summary>
		private System.Timers.Timer keepAliveTimer;
        private System.Windows.Forms.ContextMenu cmEpiRem;
        private System.Windows.Forms.MenuItem miEpiRemSearch;
        private System.Windows.Forms.MenuItem miEpiRemEpiSearch;
        private System.Windows.Forms.MenuItem miEpiRemSerieSearch;
        private System.Windows.Forms.MenuItem miEpiRemove;
        private System.Windows.Forms.MenuItem miEpiRemNothing;
		private System.Windows.Forms.Button btnAddAdvancedSearch;
		/// <summary>
		/// The tuner choice list follows the usual ComboBox rule: -1 and null when empty or
		/// unselected.
		/// </summary>
		private System.Windows.Forms.ComboBox cbTuners;
		private System.Windows.Forms.ColumnHeader colForDuration;
		private System.Windows.Forms.ColumnHeader colUpDuration;
		private System.Windows.Forms.ColumnHeader colRecentDuration;
		private System.Windows.Forms.ColumnHeader colConfDuration;
		private System.Windows.Forms.ColumnHeader colAltDuration;
		private System.Windows.Forms.ColumnHeader colBloDuration;
		private System.Windows.Forms.ColumnHeader colRejDuration;
		private System.Windows.Forms.ColumnHeader colDupDuration;
		private System.Windows.Forms.MenuItem miRecAnyChannel;
		private System.Windows.Forms.CheckBox cbRecOnAnyChannel;
		private System.Windows.Forms.MenuItem miConfAnyChannel;
		private System.Windows.Forms.CheckBox cbAutoRecAnyChannel;
		private System.Windows.Forms.CheckBox cbShowEpisodeNumber;
		private System.Windows.Forms.TabPage tabGeneral;
		private System.Windows.Forms.Label lblRecentRec;
		private System.Windows.Forms.TextBox tbRecentRec;
		/// <summary>
		/// The timeout is typed as text and must be parsed, with a rule for empty, zero or negative
		/// values before it reaches any network call.
		/// </summary>
		private System.Windows.Forms.TextBox tbWebTimeout;
		private System.Windows.Forms.Label lblWebTimeout;
		/// <summary>
		/// The padding text must be parsed too. A non-numeric entry makes int.Parse throw
		/// FormatException, while TryParse returns false.
		/// </summary>
		private System.Windows.Forms.TextBox tbPadding;
		private System.Windows.Forms.Label lblPadding;
		private System.Windows.Forms.CheckBox cbEditProp;
		private System.Windows.Forms.Button btnSaveProp;
		private System.Windows.Forms.Label lblWebAdmin;
		private System.Windows.Forms.ComboBox cboxWebAdmin;
		private System.Windows.Forms.Label lblTunerSelection;
		private System.Windows.Forms.MenuItem miChPrioTop;
		private System.Windows.Forms.MenuItem miChPrioMiddle;
		private System.Windows.Forms.MenuItem miChPrioBottom;
		private System.Windows.Forms.MenuItem miChangePriority;
		private System.Windows.Forms.CheckBox cbSmartSkip;
		private System.Windows.Forms.CheckBox cbOffPeak;
		private System.Windows.Forms.CheckBox cbShowSqueeze;
		private System.Windows.Forms.TabPage tabSignal;
		private System.Windows.Forms.Label lblSignal;
		private System.Windows.Forms.Label lblSignalTuner;
		private System.Windows.Forms.ComboBox cboxSignalTuner;
		private System.Windows.Forms.Label lblSignalChannel;
		private System.Windows.Forms.ComboBox cboxSignalChannel;
		private System.Windows.Forms.Label lblSignalUpdate;
		private System.Windows.Forms.ComboBox cboxSignalUpdate;
		private System.Windows.Forms.Label lblSignalValue;
		private System.Windows.Forms.CheckBox cbSignalActivate;
		/// <summary>
		/// Signal polling also uses a Timers.Timer. Updating pbSignalStrength or labels from its
		/// Elapsed handler has to go through the UI thread.
		/// </summary>
		private System.Timers.Timer signalTimer;
		/// <summary>
		/// Signal readings shown here must fit the bar's Minimum and Maximum, which default to 0
		/// and 100. A reading outside that range throws ArgumentOutOfRangeException unless it is
		/// clamped first.
		/// </summary>
		private System.Windows.Forms.ProgressBar pbSignalStrength;
        private System.Windows.Forms.CheckBox cbDelayConf;
        private System.Windows.Forms.MenuItem miConfIgnore;
        private System.Windows.Forms.MenuItem miConfEp;
        private System.Windows.Forms.MenuItem miConfEpTemp;
        private System.Windows.Forms.MenuItem miConfSerie;
        private System.Windows.Forms.MenuItem miConfSerieTemp;
		private System.Windows.Forms.Label lblSignalLineup;
		private System.Windows.Forms.Label lblSignalRecording;
		private System.Windows.Forms.Label lblSignalLiveTV;
		private System.Windows.Forms.Label lblSignalNumberOfSessions;
		/// <summary>
		/// The session count is plain text. Parse it and reject zero, negative or empty input
		/// before using it as a count.
		/// </summary>
		private System.Windows.Forms.TextBox tbSignalNumberOfSessions;
		private System.Windows.Forms.Button btnSignalUpdate;
		private System.Windows.Forms.ComboBox cboxSignalLineup;
		private System.Windows.Forms.ComboBox cboxSignalExtRec;
		private System.Windows.Forms.Label lblSignalExtRec;
		private NishBox.MultiLineListBox lbTuner;
		private System.Windows.Forms.TabPage tabBrowser;
		private System.Windows.Forms.TabControl tabControlBrowser;
		private System.Windows.Forms.CheckBox cbAutoHD;
		private System.Windows.Forms.TabPage tabLibrary;
		private System.Windows.Forms.ListView LibraryListView;
        private NishBox.MultiLineListBox lbLibrary;
		private System.Windows.Forms.ColumnHeader colLibDate;
		private System.Windows.Forms.ColumnHeader colLibChannel;
		private System.Windows.Forms.ColumnHeader colLibTV;
		private System.Windows.Forms.ColumnHeader colLibEp;
		private System.Windows.Forms.ColumnHeader colLibDuration;
		private System.Windows.Forms.MenuItem miEpiCopyInfo;
		private System.Windows.Forms.MenuItem miSearchCopyInfo;
		private System.Windows.Forms.MenuItem miChannelCopyInfo;
		private System.Windows.Forms.MenuItem miEpiAddInfo;
		private System.Windows.Forms.MenuItem miEpiMerge;
		private System.Windows.Forms.MenuItem miEpiOver;
		private System.Windows.Forms.MenuItem miEpiAddToRecent;
		private System.Windows.Forms.MenuItem miChannelAddToRecent;
        private System.Windows.Forms.MenuItem miSearchAddToRecent;
        private System.Windows.Forms.MenuItem miEpiRemSelection;
        private System.Windows.Forms.MenuItem miEpiRemDeselect;
        private System.Windows.Forms.MenuItem miEpiRemSelect;
        private System.Windows.Forms.MenuItem miEpiRemReverse;
        private System.Windows.Forms.MenuItem miRecChangeTuner;
        private System.Windows.Forms.ColumnHeader colUpTuner;
        private System.Windows.Forms.ColumnHeader colRecTuner;
		private System.Windows.Forms.CheckBox cbTunerName;
		/// <summary>
		/// The last of the six Timers.Timer fields. Like the others it starts disabled, defaults to
		/// a 100 ms interval and repeats until AutoReset is cleared.
		/// </summary>
		private System.Timers.Timer launchNego;
		private System.Windows.Forms.ColumnHeader colLibStatus;
		private System.Windows.Forms.MenuItem miEpiStatus;
		private System.Windows.Forms.ColumnHeader colLibOrig;
		private System.Windows.Forms.MenuItem miEpiReset;
		private System.Windows.Forms.CheckBox cbFirstRun;
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.LinkLabel linkInstructions;
		private System.Windows.Forms.GroupBox gbGenre;
		private System.Windows.Forms.RadioButton rbGenreNone;
		private System.Windows.Forms.RadioButton rbGenreOnly;
		private System.Windows.Forms.RadioButton rbGenreExclude;
		private System.Windows.Forms.ComboBox cboxGenre;
		private System.Windows.Forms.CheckBox cbEpisode1;
		private System.Windows.Forms.TabPage tabChannelSearch;
		private System.Windows.Forms.TreeView tvChannel;
		private NishBox.MultiLineListBox lbChannelSearch;
		private System.Windows.Forms.GroupBox gbSearchByChannel;
		private System.Windows.Forms.RadioButton rbChannelNever;
		private System.Windows.Forms.RadioButton rbChannelOnce;
		private System.Windows.Forms.RadioButton rbChannelAlways;
		private System.Windows.Forms.RadioButton rbChannelFirstRun;
		private System.Windows.Forms.GroupBox gbChannelGenre;
		private System.Windows.Forms.TextBox tbChannelTitle;
		private System.Windows.Forms.Label lblChannelDays;
		private System.Windows.Forms.ComboBox cboxChannelDays;
		private System.Windows.Forms.ComboBox cboxChannels;
		private System.Windows.Forms.CheckBox cbChannelEpisode1;
		private System.Windows.Forms.CheckBox cbChannelFirstRun;
		private System.Windows.Forms.CheckBox cbChannelYear;
		private System.Windows.Forms.ComboBox cboxChannelYears;
		private System.Windows.Forms.Button btnAddChannelSearch;
        private System.Windows.Forms.RadioButton rbChannelShowMovies;
		private System.Windows.Forms.RadioButton rbChannelHideMovies;
		private System.Windows.Forms.RadioButton rbChannelGenreNone;
		private System.Windows.Forms.RadioButton rbChannelGenreOnly;
		private System.Windows.Forms.RadioButton rbChannelGenreExclude;
		private System.Windows.Forms.ComboBox cboxChannelGenre;
		private System.Windows.Forms.RadioButton rbChannelMoviesNone;
		private System.Windows.Forms.GroupBox gbChannelMovies;
		/// <summary>
		/// The movie filter's three radio buttons share this GroupBox, so exactly one of them is
		/// checked once a choice is made. Before any choice is made, none may be checked.
		/// </summary>
		private System.Windows.Forms.GroupBox gbMovies;
		private System.Windows.Forms.RadioButton rbMovieNone;
		private System.Windows.Forms.RadioButton rbShowMovies;
		private System.Windows.Forms.RadioButton rbHideMovies;
		private System.Windows.Forms.Label lblDays;
		private System.Windows.Forms.ComboBox cbDays;
		private System.Windows.Forms.CheckBox cbExcludeScheduled;
		private System.Windows.Forms.CheckBox cbExcludeMasterList;
		private System.Windows.Forms.CheckBox cbExcludeRecent;
		private System.Windows.Forms.CheckBox cbBrowserEpisode1;
		private System.Windows.Forms.CheckBox cbBrowserFirstRun;
		private System.Windows.Forms.CheckBox cbBrowserYear;
		private System.Windows.Forms.ComboBox cboxBrowserYears;
		/// <summary>
		/// The rating radio buttons are exclusive within this GroupBox, while cboxAdvRatings sits
		/// alongside them. A rating comparison needs both a checked button and a non-null combo
		/// selection.
		/// </summary>
		private System.Windows.Forms.GroupBox gbAdvRating;
		private System.Windows.Forms.RadioButton rbAdvRatingGreater;
		private System.Windows.Forms.RadioButton rbAdvRatingEqual;
		private System.Windows.Forms.RadioButton rbAdvRatingLess;
		private System.Windows.Forms.ComboBox cboxAdvRatings;
		private System.Windows.Forms.RadioButton rbAdvRatingNone;
		private System.Windows.Forms.GroupBox gbChannelRating;
		private System.Windows.Forms.RadioButton rbChannelRatingNone;
		private System.Windows.Forms.RadioButton rbChannelRatingGreater;
		private System.Windows.Forms.RadioButton rbChannelRatingEqual;
		private System.Windows.Forms.RadioButton rbChannelRatingLess;
		private System.Windows.Forms.ComboBox cboxChannelRatings;
		private System.Windows.Forms.CheckBox cbAdvActor;
		private System.Windows.Forms.CheckBox cbAdvEpisode;
		private System.Windows.Forms.CheckBox cbAdvDescription;
		private System.Windows.Forms.CheckBox cbAdvAll;
		private System.Windows.Forms.CheckBox cbAdvTitle;
		private System.Windows.Forms.CheckBox cbAdvCredit;
		private System.Windows.Forms.TabPage tabNetFlix;
		private System.Windows.Forms.TreeView tvNetFlix;
		private NishBox.MultiLineListBox lbNetFlix;
		private System.Windows.Forms.Button btnNetFlixID;
		private System.Windows.Forms.TextBox tbNetFlixID;
		private System.Windows.Forms.Label lblNetFlixID;
		private System.Windows.Forms.TabPage tabLog;
		private NishBox.MultiLineListBox lbLog;
		private System.Windows.Forms.ComboBox cboxNetFlix;
		private System.Windows.Forms.CheckBox cbAutoSearchNetFlix;
		private System.Windows.Forms.TabPage tabBlockBuster;
		private System.Windows.Forms.ComboBox cboxBlockBuster;
		private System.Windows.Forms.Button btnBlockBuster;
		private System.Windows.Forms.TextBox tbBlockBusterID;
		private System.Windows.Forms.Label lblBlockBusterID;
		private NishBox.MultiLineListBox lbBlockBuster;
		private System.Windows.Forms.TreeView tvBlockBuster;
		/// <summary>
		/// Another nested TabControl with its own independent selection, following the same rule as
		/// the other inner tab controls.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlRejected;
		#endregion
    }

	#endregion
}
