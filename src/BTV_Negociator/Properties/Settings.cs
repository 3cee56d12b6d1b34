/*
 * Keeps the program's per-user options as typed properties over ApplicationSettingsBase. Each
 * property reads and writes the base indexer under its own name and falls back to the text in its
 * DefaultSettingValue while nothing is stored. One shared instance, Default, is built with the
 * class and wrapped by Synchronized. Callers change properties on it and then call Save, which
 * rewrites every property before the base provider persists them. Several number-like values, such
 * as Port, MaxSearch, FontSize, LaunchDelay and Refresh, are declared as strings, so whoever reads
 * them must parse them.
 */
namespace BTV_Negociator.Properties
{
    using System.Configuration;

    /// <summary>
    /// The user's settings, kept from one run to the next. Every value has a working default.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a wrapper whose value reads and writes take a lock. The static
        /// initializer builds it once, before the class is first used.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Always hands back that one instance, so every caller shares the same loaded values and
        /// the same unsaved changes.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Saves every setting. Each value is set again first: Mono's settings provider writes a
        /// value that still equals its default as an empty element, which reads back as blank.
        /// </summary>
        public override void Save()
        {
            // Properties holds one entry per setting declared below, so the loop visits each of
            // them, whether or not it was ever changed.
            foreach (SettingsProperty property in Properties)
            {
                // Reading through the indexer loads the value: the stored one, or the default
                // converted to the property's type. Writing it back leaves the value as it was but
                // marks it as set rather than defaulted. For example, an untouched Port reads
                // "8129" and is written back as "8129". Any SettingChanging or PropertyChanged
                // handlers fire once per setting on every Save.
                this[property.Name] = this[property.Name];
            }
            // Must come after the loop, because the base provider writes the values as the loop
            // has just marked them.
            base.Save();
        }

        /// <summary>
        /// User scope lets the value be changed and saved at run time, per user. The key in the
        /// accessors must equal the property name, because the base registers each setting under
        /// its member's name and an unknown key throws.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AddPriority
        {
            // The cast relies on the base converting the stored or default text to the property's
            // declared type; the default "False" reads as false.
            get { return (bool)this["AddPriority"]; }
            set { this["AddPriority"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoGuideUpdate
        {
            get { return (bool)this["AutoGuideUpdate"]; }
            set { this["AutoGuideUpdate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoLaunch
        {
            get { return (bool)this["AutoLaunch"]; }
            set { this["AutoLaunch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoRecordAnyChannel
        {
            get { return (bool)this["AutoRecordAnyChannel"]; }
            set { this["AutoRecordAnyChannel"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoRecordResults
        {
            get { return (bool)this["AutoRecordResults"]; }
            set { this["AutoRecordResults"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoRemoveDuplicates
        {
            get { return (bool)this["AutoRemoveDuplicates"]; }
            set { this["AutoRemoveDuplicates"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoSearch
        {
            get { return (bool)this["AutoSearch"]; }
            set { this["AutoSearch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoSearchNetFlix
        {
            get { return (bool)this["AutoSearchNetFlix"]; }
            set { this["AutoSearchNetFlix"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoSolveConflicts
        {
            get { return (bool)this["AutoSolveConflicts"]; }
            set { this["AutoSolveConflicts"] = value; }
        }

        /// <summary>
        /// Colors are kept as text, and "skyblue" is a color name rather than a Color value, so
        /// whoever applies it must convert it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("skyblue")]
        public string BackColor
        {
            get { return (string)this["BackColor"]; }
            set { this["BackColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BlockBusterID
        {
            get { return (string)this["BlockBusterID"]; }
            set { this["BlockBusterID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BlockedByTheSystem
        {
            get { return (bool)this["BlockedByTheSystem"]; }
            set { this["BlockedByTheSystem"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BlockedByUser
        {
            get { return (bool)this["BlockedByUser"]; }
            set { this["BlockedByUser"] = value; }
        }

        /// <summary>
        /// CallUpgrade, EnableLog and ExcludeHidden are the only booleans here that start as true;
        /// every other boolean starts false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool CallUpgrade
        {
            get { return (bool)this["CallUpgrade"]; }
            set { this["CallUpgrade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ChannelUnaivalable
        {
            get { return (bool)this["ChannelUnaivalable"]; }
            set { this["ChannelUnaivalable"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ConflictProtection
        {
            get { return (bool)this["ConflictProtection"]; }
            set { this["ConflictProtection"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Conflicts
        {
            get { return (bool)this["Conflicts"]; }
            set { this["Conflicts"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DailyUpdate
        {
            get { return (bool)this["DailyUpdate"]; }
            set { this["DailyUpdate"] = value; }
        }

        /// <summary>
        /// Declared as int, unlike LaunchDelay, MaxSearch or Refresh, so the base converts it and
        /// callers get a number directly.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DailyUpdateTime
        {
            get { return (int)this["DailyUpdateTime"]; }
            set { this["DailyUpdateTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DelayConflictWarnings
        {
            get { return (bool)this["DelayConflictWarnings"]; }
            set { this["DelayConflictWarnings"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool EnableLog
        {
            get { return (bool)this["EnableLog"]; }
            set { this["EnableLog"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ExcludeHidden
        {
            get { return (bool)this["ExcludeHidden"]; }
            set { this["ExcludeHidden"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExpertMode
        {
            get { return (bool)this["ExpertMode"]; }
            set { this["ExpertMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExtendedInfo
        {
            get { return (bool)this["ExtendedInfo"]; }
            set { this["ExtendedInfo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool FavoriteChannels
        {
            get { return (bool)this["FavoriteChannels"]; }
            set { this["FavoriteChannels"] = value; }
        }

        /// <summary>
        /// A font family name kept as text; the size is kept separately in FontSize.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Microsoft Sans Serif")]
        public string Font
        {
            get { return (string)this["Font"]; }
            set { this["Font"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("black")]
        public string FontColor
        {
            get { return (string)this["FontColor"]; }
            set { this["FontColor"] = value; }
        }

        /// <summary>
        /// Kept as text. "7.8" is a decimal number with a dot, and turning it into a float is left
        /// to whoever reads the setting.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("7.8")]
        public string FontSize
        {
            get { return (string)this["FontSize"]; }
            set { this["FontSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("localhost")]
        public string HostName
        {
            get { return (string)this["HostName"]; }
            set { this["HostName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("English")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>
        /// Text with default "0"; it must be parsed before it can be used as a number.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string LaunchDelay
        {
            get { return (string)this["LaunchDelay"]; }
            set { this["LaunchDelay"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool LaunchMinimized
        {
            get { return (bool)this["LaunchMinimized"]; }
            set { this["LaunchMinimized"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("white")]
        public string ListBackColor
        {
            get { return (string)this["ListBackColor"]; }
            set { this["ListBackColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Microsoft Sans Serif")]
        public string ListFont
        {
            get { return (string)this["ListFont"]; }
            set { this["ListFont"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("black")]
        public string ListFontColor
        {
            get { return (string)this["ListFontColor"]; }
            set { this["ListFontColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("7.8")]
        public string ListFontSize
        {
            get { return (string)this["ListFontSize"]; }
            set { this["ListFontSize"] = value; }
        }

        /// <summary>
        /// The default "0, 0" becomes a Point through Point's type converter, read as x then y.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public global::System.Drawing.Point Location
        {
            get { return (global::System.Drawing.Point)this["Location"]; }
            set { this["Location"] = value; }
        }

        /// <summary>
        /// Text default "50", the same number as the int default of MaxSearch in ClassParameters.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("50")]
        public string MaxSearch
        {
            get { return (string)this["MaxSearch"]; }
            set { this["MaxSearch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NetFlixID
        {
            get { return (string)this["NetFlixID"]; }
            set { this["NetFlixID"] = value; }
        }

        /// <summary>
        /// The only 64-bit setting here; it starts at 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public long NextNetFlixSearch
        {
            get { return (long)this["NextNetFlixSearch"]; }
            set { this["NextNetFlixSearch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool NotAFirstRun
        {
            get { return (bool)this["NotAFirstRun"]; }
            set { this["NotAFirstRun"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PartialGuide
        {
            get { return (bool)this["PartialGuide"]; }
            set { this["PartialGuide"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        /// <summary>
        /// Text default "8129", the same number that ClassParameters uses for its int port.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("8129")]
        public string Port
        {
            get { return (string)this["Port"]; }
            set { this["Port"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RebootAfterUpdate
        {
            get { return (bool)this["RebootAfterUpdate"]; }
            set { this["RebootAfterUpdate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RecordOnAnyChannel
        {
            get { return (bool)this["RecordOnAnyChannel"]; }
            set { this["RecordOnAnyChannel"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RecordedRecently
        {
            get { return (bool)this["RecordedRecently"]; }
            set { this["RecordedRecently"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RecordingAtAlternate
        {
            get { return (bool)this["RecordingAtAlternate"]; }
            set { this["RecordingAtAlternate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RecordingFailed
        {
            get { return (bool)this["RecordingFailed"]; }
            set { this["RecordingFailed"] = value; }
        }

        /// <summary>
        /// Text default "0"; it is not parsed or range-checked here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string Refresh
        {
            get { return (string)this["Refresh"]; }
            set { this["Refresh"] = value; }
        }

        /// <summary>
        /// The four Search settings start as the text "Never" rather than as booleans, so each can
        /// hold any string a caller stores.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Never")]
        public string SearchAdvanced
        {
            get { return (string)this["SearchAdvanced"]; }
            set { this["SearchAdvanced"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Never")]
        public string SearchChannel
        {
            get { return (string)this["SearchChannel"]; }
            set { this["SearchChannel"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Never")]
        public string SearchKeyword
        {
            get { return (string)this["SearchKeyword"]; }
            set { this["SearchKeyword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Never")]
        public string SearchTitle
        {
            get { return (string)this["SearchTitle"]; }
            set { this["SearchTitle"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowEpisodeNumber
        {
            get { return (bool)this["ShowEpisodeNumber"]; }
            set { this["ShowEpisodeNumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowTunerName
        {
            get { return (bool)this["ShowTunerName"]; }
            set { this["ShowTunerName"] = value; }
        }

        /// <summary>
        /// The default "680, 428" becomes a Size through Size's type converter, read as width then
        /// height.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("680, 428")]
        public global::System.Drawing.Size Size
        {
            get { return (global::System.Drawing.Size)this["Size"]; }
            set { this["Size"] = value; }
        }
    }
}
