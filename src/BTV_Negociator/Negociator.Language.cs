/*
 * Localizes the main form by reading a plain-text language file of key=value lines and putting
 * each value into the captions of tabs, labels, buttons, check boxes, radio buttons, menu items
 * and list columns, or into string fields of objText. The file name is the Language setting plus
 * ".txt" under objPara.Path, and the method falls back to English when that file is missing. Lines
 * are read one at a time, and each key is trimmed and lowercased before a single switch maps it to
 * every control or field that shares that wording. Keys the switch does not know are ignored, and
 * controls whose key is absent keep whatever text they already had, so loading only overwrites and
 * never clears.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using BeyondTVLibrary;

namespace BTV_Negociator
{
    public partial class Negociator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the chosen language file and applies its strings in one pass, touching only
        /// control captions, objText fields and, on fallback, the language setting. Because every
        /// case simply assigns, calling it again with another language overwrites the texts the new
        /// file names and leaves the rest as they were.
        /// </summary>
        private void ReadLanguageFromFile()
        {
            // The setting value is used unchanged as the file's base name, so a setting of
            // "French" looks for "French.txt".
            String strFileName = Properties.Settings.Default.Language + ".txt";
            // Folder and file name are joined by plain string concatenation with no separator
            // added, so objPara.Path has to end with a directory separator for the lookup to reach
            // the intended folder.
            if (!File.Exists(objPara.Path + strFileName))
            {
                // The notice is built from fixed English text because no strings from any language
                // file have been read yet at this point.
                String strMessage = "Sorry, the language file ";
                // The message names only the file name, not the folder it was looked for in.
                strMessage = strMessage + strFileName + " does not exist, using English instead.";
                // objPara.TimeOut is handed to MessageBoxEx together with the text, and the notice
                // comes before any file is opened.
                MessageBoxEx.Show(strMessage, objPara.TimeOut);
                // objPara.Language and the Language setting are both switched to English, so later
                // reads of either agree with the file actually loaded. The setting changes only in
                // memory, because this method does not call Save.
                objPara.Language = "English";
                // The name is rebuilt from the new language, giving "English.txt". Its existence
                // is not checked again, so if English.txt is also missing, the StreamReader
                // constructor below throws FileNotFoundException out of this method.
                strFileName = objPara.Language + ".txt";
                // This assignment keeps the stored setting in step with objPara.Language, which
                // was just set above.
                Properties.Settings.Default.Language = objPara.Language;
            }
            // The reader decodes the file as UTF-7, so a language file's bytes are read under that
            // encoding before lines are split into keys and values.
            TextReader reader = new StreamReader(objPara.Path + strFileName, Encoding.UTF7);
            // Peek returns -1 at end of stream, so the loop runs through the last line, including
            // a final line with no trailing newline.
            while (reader.Peek() != -1)
            {
                // The ListViewItem only holds the line text. Only its Text property is read, and
                // the item is not added to any list here.
                ListViewItem aLine = new ListViewItem();
                // ReadLine returns the line without its line-break characters, so the value never
                // carries a trailing newline.
                aLine.Text = reader.ReadLine();
                // Empty lines are skipped here. A line of only spaces passes this test but
                // contains no '=', so the length check below drops it.
                if (aLine.Text != "")
                {
                    // Extract the Control name from the string, and the content to assign to it.
                    String[] strLanguageline = aLine.Text.Split(new char[] { '=' }, 2);
                    // A line without '=' splits into one element and is skipped, so lines without
                    // '=' can sit in the file harmlessly. Split is limited to two parts, so only
                    // the first '=' separates key from value: "search = Find = Go" gives key
                    // "search" and value "Find = Go".
                    if (strLanguageline.Length < 2) continue;
                    // The key is trimmed and lowercased with the current culture, so "About", "
                    // ABOUT " and "about" all reach the same case below.
                    strLanguageline[0] = strLanguageline[0].Trim().ToLower(CultureInfo.CurrentCulture);
                    // Only whitespace at the ends of the value is removed, so spaces at the edges
                    // of a translation are lost. Where the interface needs a separator, the case
                    // adds it itself.
                    strLanguageline[1] = strLanguageline[1].Trim();
                    // Each case assigns the same value to every control or field that shares that
                    // wording. If a key appears twice in the file, both lines are applied in
                    // order, so the later one wins.
                    switch (strLanguageline[0])
                    {
                        // Keys that name a tab set that tab page's header directly, with no suffix
                        // added.
                        case "about": tabAbout.Text = strLanguageline[1]; break;
                        // objText fields are not controls. They hold strings that other code
                        // reads, so these cases change nothing visible when the file is loaded.
                        case "aconflictexists": objText.AConflictExists = strLanguageline[1]; break;
                        case "activate": cbSignalActivate.Text = strLanguageline[1]; break;
                        // objText.Actors gets ": " appended, so text placed after it needs no
                        // separator, while the check box keeps the bare word. For example,
                        // "actors=Acteurs" gives "Acteurs: " and "Acteurs".
                        case "actors": objText.Actors = strLanguageline[1] + ": "; cbAdvActor.Text = strLanguageline[1]; break;
                        // One "add" entry labels seven controls: miAltAdd and six Add buttons.
                        case "add": miAltAdd.Text = strLanguageline[1]; btnAddAdvancedSearch.Text = strLanguageline[1]; btnAddChannelSearch.Text = strLanguageline[1]; btnAddSearchByEpisode.Text = strLanguageline[1]; btnAddSearchByKeyword.Text = strLanguageline[1]; btnAddSearchByTitle.Text = strLanguageline[1]; btnAddFavorite.Text = strLanguageline[1]; break;
                        case "addinfo": miEpiAddInfo.Text = strLanguageline[1]; break;
                        case "addpriority": cbAddPriority.Text = strLanguageline[1]; break;
                        case "addthisepisode": miSearchAddEpisode.Text = strLanguageline[1]; miEpiRemEpiSearch.Text = strLanguageline[1]; miChannelEpisode.Text = strLanguageline[1]; break;
                        case "addthisserie": miSearchAddSerie.Text = strLanguageline[1]; miEpiRemSerieSearch.Text = strLanguageline[1]; miRecAddThisSerie.Text = strLanguageline[1]; miChannelSerie.Text = strLanguageline[1]; break;
                        case "addtorecentrecordings": miEpiAddToRecent.Text = strLanguageline[1]; miSearchAddToRecent.Text = strLanguageline[1]; miChannelAddToRecent.Text = strLanguageline[1]; break;
                        case "advanced": tabAdvanced.Text = strLanguageline[1]; break;
                        case "advancedsearch": gbAdvSearch.Text = strLanguageline[1]; break;
                        case "alternaterec": lblAlternatives.Text = strLanguageline[1]; break;
                        case "all": cbAdvAll.Text = strLanguageline[1]; break;
                        case "anytuner": objText.AnyTuner = strLanguageline[1]; break;
                        case "appearance": tabAppearance.Text = strLanguageline[1]; break;
                        case "apply": btnApply.Text = strLanguageline[1]; break;
                        // "always" sets objText.Always plus four menu items and four radio
                        // buttons, so one translation labels every one of these choices alike.
                        case "always": objText.Always = strLanguageline[1]; miAltAddAlways.Text = strLanguageline[1]; miAltRepAlways.Text = strLanguageline[1]; miChannelAlways.Text = strLanguageline[1]; miSearchRecAlways.Text = strLanguageline[1]; rbAdvAlways.Text = strLanguageline[1]; rbChannelAlways.Text = strLanguageline[1]; rbKeyAlways.Text = strLanguageline[1]; rbTitleAlways.Text = strLanguageline[1]; break;
                        case "autoguide": cbAutoGuide.Text = strLanguageline[1]; break;
                        case "autohd": cbAutoHD.Text = strLanguageline[1]; break;
                        case "autolaunch": cbAutoLaunch.Text = strLanguageline[1]; break;
                        case "autorefresh": lblRefresh.Text = strLanguageline[1]; break;
                        case "autorecording": lblAutoSearch.Text = strLanguageline[1]; break;
                        case "autorecanychannel": cbAutoRecAnyChannel.Text = strLanguageline[1]; break;
                        case "autorecsearch": cbAutoRecSearch.Text = strLanguageline[1]; break;
                        case "autoremovedup": cbAutoRemDup.Text = strLanguageline[1]; break;
                        // The NetFlix check box reuses the translated word with " NetFlix"
                        // appended, so "autosearch=Auto search" gives "Auto search NetFlix" there.
                        case "autosearch": cbAutoSearch.Text = strLanguageline[1]; cbAutoSearchNetFlix.Text = strLanguageline[1] + " NetFlix"; break;
                        case "autosolveconf": cbAutoSolveConf.Text = strLanguageline[1]; break;
                        case "backgroundcolors": lblBackgroundColors.Text = strLanguageline[1]; break;
                        case "badformat": objText.BadFormat = strLanguageline[1]; break;
                        case "bottom": miChPrioBottom.Text = strLanguageline[1]; break;
                        case "blocked": tabBlocked.Text = strLanguageline[1]; break;
                        case "blockedbysystem": cbBlockedBySystem.Text = strLanguageline[1]; break;
                        case "blockedbyuser": cbBlockedByUser.Text = strLanguageline[1]; break;
                        case "blockit": miConfBlock.Text = strLanguageline[1]; break;
                        case "browser": tabBrowser.Text = strLanguageline[1]; break;
                        // The version number appended here comes from the version constant, not
                        // from the language file.
                        case "btvnegociator": this.Text = strLanguageline[1]; myNotifyIcon.Text = strLanguageline[1]; lblVersion.Text = strLanguageline[1] + ": " + version; break;
                        // lblServer shows the bare text and lblServerVer shows it followed by ":
                        // ". For example, "btvserver=Server" gives "Server" and "Server: ".
                        case "btvserver": lblServer.Text = strLanguageline[1]; lblServerVer.Text = strLanguageline[1] + ": "; break;
                        case "cancel": btnCancel.Text = strLanguageline[1]; break;
                        // "channel" covers twelve column headers, two tab pages and one label. A
                        // new control that should show this word has to be added to this case,
                        // because nothing here is found automatically.
                        case "channel": colAltChannel.Text = strLanguageline[1]; colBloChannel.Text = strLanguageline[1]; colConfChannel.Text = strLanguageline[1]; colChannelCh.Text = strLanguageline[1]; colDupChannel.Text = strLanguageline[1]; colFavCh.Text = strLanguageline[1]; colForChannel.Text = strLanguageline[1]; colLibChannel.Text = strLanguageline[1]; colRecChannel.Text = strLanguageline[1]; colRecentChannel.Text = strLanguageline[1]; colRejChannel.Text = strLanguageline[1]; colUpChannel.Text = strLanguageline[1]; tabChannel.Text = strLanguageline[1]; tabChannelSearch.Text = strLanguageline[1]; lblSignalChannel.Text = strLanguageline[1]; break;
                        case "channelunavailable": cbChannelUnavailable.Text = strLanguageline[1]; break;
                        case "changepriority": miChangePriority.Text = strLanguageline[1]; break;
                        case "changetoalways": miConfChange.Text = strLanguageline[1]; miRecAlways.Text = strLanguageline[1]; break;
                        case "changetoanychannel": miRecAnyChannel.Text = strLanguageline[1]; miConfAnyChannel.Text = strLanguageline[1]; break;
                        case "changetoanytuner": miRecChangeTuner.Text = strLanguageline[1]; break;
                        case "changetofirstrun": miRecFirstRun.Text = strLanguageline[1]; break;
                        case "changetoonce": miRecOnce.Text = strLanguageline[1]; break;
                        case "colorrestriction": objText.ColorRestriction = strLanguageline[1]; break;
                        case "configurationfont": lblConfFont.Text = strLanguageline[1]; break;
                        case "configurationpages": lblConfColor.Text = strLanguageline[1]; lblConfFontColor.Text = strLanguageline[1]; break;
                        case "conflictprotection": cbConfProtection.Text = strLanguageline[1]; break;
                        case "conflictresolution": lblAutoConf.Text = strLanguageline[1]; break;
                        case "conflicts": cbConflicts.Text = strLanguageline[1]; colAltNewConf.Text = strLanguageline[1]; tabConflict.Text = strLanguageline[1]; tabAutoConf.Text = strLanguageline[1]; break;
                        case "comment": colAltComment.Text = strLanguageline[1]; break;
                        case "copyinformations": miEpiCopyInfo.Text = strLanguageline[1]; miSearchCopyInfo.Text = strLanguageline[1]; miChannelCopyInfo.Text = strLanguageline[1]; break;
                        // objText.Credits is wrapped as " - " + value + ": ", so "credits=Credits"
                        // becomes " - Credits: ", while cbAdvCredit gets the plain word.
                        case "credits": objText.Credits = " - " + strLanguageline[1] + ": "; cbAdvCredit.Text = strLanguageline[1]; break;
                        case "daily": objText.Daily = strLanguageline[1]; break;
                        case "dailyguideupdate": cboxDailyUpdate.Text = strLanguageline[1]; break;
                        case "daystoshow": lblChannelDays.Text = strLanguageline[1]; lblDays.Text = strLanguageline[1]; break;
                        // "dateandtime" fills ten column headers with the same caption.
                        case "dateandtime": colAltDate.Text = strLanguageline[1]; colBloDate.Text = strLanguageline[1]; colChannelDate.Text = strLanguageline[1]; colConfDate.Text = strLanguageline[1]; colDupDate.Text = strLanguageline[1]; colForDate.Text = strLanguageline[1]; colLibDate.Text = strLanguageline[1]; colRecentDate.Text = strLanguageline[1]; colRejDate.Text = strLanguageline[1]; colUpDate.Text = strLanguageline[1]; break;
                        case "delayconflictwarning": cbDelayConf.Text = strLanguageline[1]; break;
                        case "deletesearch": miSearchDelete.Text = strLanguageline[1]; break;
                        // As with actors, the objText copy gets a trailing ": " and the check box
                        // gets the plain word.
                        case "description": objText.Description = strLanguageline[1] + ": "; cbAdvDescription.Text = strLanguageline[1]; break;
                        case "deselectall": miChannelDeselect.Text = strLanguageline[1]; miEpiRemDeselect.Text = strLanguageline[1]; break;
                        // The code adds ": " itself, so the language file should hold the word
                        // alone, without a colon; lblEmailText and lblWeb below follow the same
                        // rule.
                        case "donations": lblDonations.Text = strLanguageline[1] + ": "; break;
                        // miConfDoNothing and miRecDoNothing take the same caption as the other
                        // "do nothing" items.
                        case "donothing": miConfDoNothing.Text = strLanguageline[1]; miRecDoNothing.Text = strLanguageline[1]; miAltDoNothing.Text = strLanguageline[1]; miSearchDoNothing.Text = strLanguageline[1]; miEpiRemNothing.Text = strLanguageline[1]; miChannelDoNothing.Text = strLanguageline[1]; break;
                        case "duplicates": tabDuplicates.Text = strLanguageline[1]; break;
                        // "duration" fills nine column headers, and no field of objText takes this
                        // key.
                        case "duration": colAltDuration.Text = strLanguageline[1]; colBloDuration.Text = strLanguageline[1]; colConfDuration.Text = strLanguageline[1]; colDupDuration.Text = strLanguageline[1]; colLibDuration.Text = strLanguageline[1]; colRecentDuration.Text = strLanguageline[1]; colRejDuration.Text = strLanguageline[1]; colRecDuration.Text = strLanguageline[1]; colUpDuration.Text = strLanguageline[1]; break;
                        case "earlierrecording": rbEarly.Text = strLanguageline[1]; break;
                        case "editproperties": cbEditProp.Text = strLanguageline[1]; break;
                        case "email": lblEmailText.Text = strLanguageline[1] + ": "; break;
                        case "enableexpertmode": cbExpertMode.Text = strLanguageline[1]; break;
                        case "enableincguide": cbPartialGuide.Text = strLanguageline[1]; break;
                        case "enableshowsqueeze": cbShowSqueeze.Text = strLanguageline[1]; break;
                        // Besides nine column headers, "episode" also labels a tab page, a check
                        // box and a menu item.
                        case "episode": colBloEp.Text = strLanguageline[1]; colChannelEp.Text = strLanguageline[1]; colConfEp.Text = strLanguageline[1]; colDupEp.Text = strLanguageline[1]; colForEp.Text = strLanguageline[1]; colLibEp.Text = strLanguageline[1]; colRecentEp.Text = strLanguageline[1]; colRejEp.Text = strLanguageline[1]; colUpEp.Text = strLanguageline[1]; tabEpisode.Text = strLanguageline[1]; cbAdvEpisode.Text = strLanguageline[1]; miConfEp.Text = strLanguageline[1]; break;
                        case "episodetemp": miConfEpTemp.Text = strLanguageline[1]; break;
                        case "episodesearch": miSearchEpisode.Text = strLanguageline[1]; miRecEpisodeSearch.Text = strLanguageline[1]; miEpiRemSearch.Text = strLanguageline[1]; miChannelSearch.Text = strLanguageline[1]; break;
                        case "exclude": rbChannelGenreExclude.Text = strLanguageline[1]; rbGenreExclude.Text = strLanguageline[1]; rbGenreExclude.Text = strLanguageline[1]; rbGenreExclude.Text = strLanguageline[1]; rbGenreExclude.Text = strLanguageline[1]; rbGenreExclude.Text = strLanguageline[1]; break;
                        case "excluded": objText.Excluded = strLanguageline[1] + ": "; break;
                        case "excludehidden": cbExcludeHidden.Text = strLanguageline[1]; break;
                        case "excludemasterlist": cbExcludeMasterList.Text = strLanguageline[1]; break;
                        case "excluderecent": cbExcludeRecent.Text = strLanguageline[1]; break;
                        case "excludescheduled": cbExcludeScheduled.Text = strLanguageline[1]; break;
                        case "excluderesult": miSearchExclude.Text = strLanguageline[1]; miChannelExclude.Text = strLanguageline[1]; break;
                        case "exit": miExit.Text = strLanguageline[1]; break;
                        case "expertmode": tabExpert.Text = strLanguageline[1]; break;
                        case "extendedinformations": cbExtendedInfo.Text = strLanguageline[1]; break;
                        case "extendrecording": lblSignalExtRec.Text = strLanguageline[1]; break;
                        case "favoritechannels": rbFavorite.Text = strLanguageline[1]; lblFavorite.Text = strLanguageline[1]; break;
                        case "frequency": colRecFrequency.Text = strLanguageline[1]; colChannelFreq.Text = strLanguageline[1]; break;
                        case "filters": tabFilters.Text = strLanguageline[1]; break;
                        case "firstairing": colLibOrig.Text = strLanguageline[1]; break;
                        case "firstepisode": cbEpisode1.Text = strLanguageline[1]; cbBrowserEpisode1.Text = strLanguageline[1]; cbChannelEpisode1.Text = strLanguageline[1]; break;
                        // "firstrun" fills objText.FirstRun and eleven controls: three check
                        // boxes, four menu items and four radio buttons.
                        case "firstrun": objText.FirstRun = strLanguageline[1]; cbBrowserFirstRun.Text = strLanguageline[1]; cbChannelFirstRun.Text = strLanguageline[1]; cbFirstRun.Text = strLanguageline[1]; miAltAddFirstRun.Text = strLanguageline[1]; miAltRepFirstRun.Text = strLanguageline[1]; miChannelFirstRun.Text = strLanguageline[1]; miSearchRecFirstRun.Text = strLanguageline[1]; rbAdvFirstRun.Text = strLanguageline[1]; rbChannelFirstRun.Text = strLanguageline[1]; rbKeyFirstRun.Text = strLanguageline[1]; rbTitleFirstRun.Text = strLanguageline[1]; break;
                        case "fontforlist": lblListFont.Text = strLanguageline[1]; break;
                        case "fontcolors": lblFontColors.Text = strLanguageline[1]; break;
                        case "forced": tabForced.Text = strLanguageline[1]; break;
                        case "found": objText.Found = strLanguageline[1] + ": "; break;
                        case "fullpath": objText.FullPath = strLanguageline[1]; break;
                        case "general": tabGeneral.Text = strLanguageline[1]; break;
                        // objText.Genre takes the same " - " prefix and ": " suffix as Credits and
                        // Rating, so "genre=Genre" becomes " - Genre: ".
                        case "genre": objText.Genre = " - " + strLanguageline[1] + ": "; break;
                        case "genrefilter": gbChannelGenre.Text = strLanguageline[1]; gbGenre.Text = strLanguageline[1]; break;
                        // Only ":" is appended here, with no trailing space, unlike the ": " used
                        // for the donation and e-mail labels.
                        case "globalpadding": lblPadding.Text = strLanguageline[1] + ":"; break;
                        case "guide": tabAutoGuide.Text = strLanguageline[1]; break;
                        case "guideupdate": lblGuide.Text = strLanguageline[1]; break;
                        case "hide": miHide.Text = strLanguageline[1]; break;
                        case "hidden": colAltHidden.Text = strLanguageline[1]; break;
                        case "hidefromrejected": lblFilter.Text = strLanguageline[1]; break;
                        case "hidemovies": rbAdvHideMovies.Text = strLanguageline[1]; rbChannelHideMovies.Text = strLanguageline[1]; rbHideMovies.Text = strLanguageline[1]; break;
                        case "ignorethisconflict": miConfIgnore.Text = strLanguageline[1]; break;
                        case "inconflictwith": objText.InConflictWith = strLanguageline[1]; break;
                        case "inhd": objText.InHD = strLanguageline[1]; break;
                        case "keepalogfile": cbLogFile.Text = strLanguageline[1]; break;
                        case "keyword": tabKeyword.Text = strLanguageline[1]; break;
                        case "language": lblLang.Text = strLanguageline[1]; break;
                        case "lastdayofdata": lblLastDay.Text = strLanguageline[1]; break;
                        case "lastguideupdate": lblLastGuide.Text = strLanguageline[1]; break;
                        case "launchdelay": lblLaunchDelay.Text = strLanguageline[1]; break;
                        case "launchmin": cbLaunchMin.Text = strLanguageline[1]; break;
                        case "library": tabLibrary.Text = strLanguageline[1]; break;
                        case "lineup": lblSignalLineup.Text = strLanguageline[1]; break;
                        case "lists": lblListColor.Text = strLanguageline[1]; lblListFontColor.Text = strLanguageline[1]; break;
                        case "livetv": lblSignalLiveTV.Text = strLanguageline[1]; break;
                        case "loaddefaults": btnLoadDefaults.Text = strLanguageline[1]; break;
                        case "manual": objText.Manual = strLanguageline[1]; break;
                        case "maybe": objText.Maybe = strLanguageline[1]; break;
                        case "massrecord": miMassRecord.Text = strLanguageline[1]; break;
                        case "maxsearch": lblMaxSearch.Text = strLanguageline[1]; break;
                        case "merge": miEpiMerge.Text = strLanguageline[1]; break;
                        case "middle": miChPrioMiddle.Text = strLanguageline[1]; break;
                        case "moviefilter": gbAdvMovies.Text = strLanguageline[1]; gbChannelMovies.Text = strLanguageline[1]; gbMovies.Text = strLanguageline[1]; break;
                        // For "never", objText.Never and four radio buttons are set; no menu item
                        // in this case takes the key.
                        case "never": objText.Never = strLanguageline[1]; rbAdvNever.Text = strLanguageline[1]; rbChannelNever.Text = strLanguageline[1]; rbKeyNever.Text = strLanguageline[1]; rbTitleNever.Text = strLanguageline[1]; break;
                        case "nextguideupdate": lblNextGuide.Text = strLanguageline[1]; break;
                        case "no": objText.No = strLanguageline[1]; break;
                        case "noalternatives": objText.NoAlternatives = strLanguageline[1]; break;
                        case "noconnect": objText.NoConnect = strLanguageline[1]; break;
                        // "none" labels seven radio buttons and leaves objText untouched.
                        case "none": rbAdvNone.Text = strLanguageline[1]; rbAdvRatingNone.Text = strLanguageline[1]; rbChannelGenreNone.Text = strLanguageline[1]; rbChannelRatingNone.Text = strLanguageline[1]; rbChannelMoviesNone.Text = strLanguageline[1]; rbGenreNone.Text = strLanguageline[1]; rbMovieNone.Text = strLanguageline[1]; break;
                        case "notfirstrun": cbNotFirstRun.Text = strLanguageline[1]; break;
                        case "numberofsessions": lblSignalNumberOfSessions.Text = strLanguageline[1]; break;
                        case "offpeak": cbOffPeak.Text = strLanguageline[1]; break;
                        // objText.On is stored as ", " + value + " ", so "on=on" becomes ", on ".
                        // It carries separators on both sides, so text can be joined to it
                        // directly.
                        case "on": objText.On = ", " + strLanguageline[1] + " "; break;
                        case "once": objText.Once = strLanguageline[1]; miAltAddOnce.Text = strLanguageline[1]; miAltRepOnce.Text = strLanguageline[1]; miChannelOnce.Text = strLanguageline[1]; miSearchRecOnce.Text = strLanguageline[1]; rbAdvOnce.Text = strLanguageline[1]; rbChannelOnce.Text = strLanguageline[1]; rbKeyOnce.Text = strLanguageline[1]; break;
                        case "only": rbChannelGenreOnly.Text = strLanguageline[1]; rbGenreOnly.Text = strLanguageline[1]; break;
                        case "overwrite": miEpiOver.Text = strLanguageline[1]; break;
                        case "parameters": tabParameters.Text = strLanguageline[1]; break;
                        case "password": lblPw.Text = strLanguageline[1]; break;
                        case "port": lblPort.Text = strLanguageline[1]; break;
                        case "possibleconflict": objText.PossibleConflict = strLanguageline[1]; break;
                        case "priority": gbPriority.Text = strLanguageline[1]; break;
                        // Rating follows the " - X: " form for objText and the plain text for the
                        // two group boxes.
                        case "rating": objText.Rating = " - " + strLanguageline[1] + ": "; gbAdvRating.Text = strLanguageline[1]; gbChannelRating.Text = strLanguageline[1]; break;
                        case "reason": colRejReason.Text = strLanguageline[1]; break;
                        case "rebootafterupdate": cbReboot.Text = strLanguageline[1]; break;
                        case "recent": tabRecent.Text = strLanguageline[1]; break;
                        // A ":" with no trailing space is appended here, as for the global padding
                        // label.
                        case "recentrecordings": lblRecentRec.Text = strLanguageline[1] + ":"; break;
                        case "record": miSearchRecord.Text = strLanguageline[1]; miChannelRecording.Text = strLanguageline[1]; break;
                        case "recordedrecently": cbRecRecently.Text = strLanguageline[1]; break;
                        case "recordingatalternatetime": cbAltRecording.Text = strLanguageline[1]; break;
                        case "recordingfailed": cbRecordingFailed.Text = strLanguageline[1]; break;
                        case "recording": lblSignalRecording.Text = strLanguageline[1]; break;
                        case "recordings": tabRecordings.Text = strLanguageline[1]; break;
                        case "recordingjobs": tabJobs.Text = strLanguageline[1]; break;
                        // The "rejected" key sets tabAll, while "rejectedrecordings" on the next
                        // line sets tabRejected. The key, not the control name, decides which
                        // caption a control receives.
                        case "rejected": tabAll.Text = strLanguageline[1]; break;
                        case "rejectedrecordings": tabRejected.Text = strLanguageline[1]; break;
                        case "removedup": btnBlockDup.Text = strLanguageline[1]; break;
                        case "removeit": miRecRemove.Text = strLanguageline[1]; miEpiRemove.Text = strLanguageline[1]; break;
                        case "replace": miAltReplace.Text = strLanguageline[1]; break;
                        case "resettofirstairing": miEpiReset.Text = strLanguageline[1]; break;
                        case "restart": objText.Restart = strLanguageline[1]; break;
                        case "reverseselection": miChannelReverse.Text = strLanguageline[1]; miEpiRemReverse.Text = strLanguageline[1]; break;
                        case "safe": objText.Safe = strLanguageline[1]; break;
                        case "save": btnSaveProp.Text = strLanguageline[1]; break;
                        case "savesettings": btnSaveSettings.Text = strLanguageline[1]; break;
                        // "search" labels six buttons, btnNetFlixID and btnBlockBuster among them.
                        case "search": btnSearchByEpisode.Text = strLanguageline[1]; btnSearchByKeyword.Text = strLanguageline[1]; btnSearchByTitle.Text = strLanguageline[1]; btnSearchChannel.Text = strLanguageline[1]; btnNetFlixID.Text = strLanguageline[1]; btnBlockBuster.Text = strLanguageline[1]; break;
                        case "searches": tabSearch.Text = strLanguageline[1]; tabAutoSearch.Text = strLanguageline[1]; break;
                        case "searchin": gbAdvanced.Text = strLanguageline[1]; break;
                        case "searchbychannel": gbSearchByChannel.Text = strLanguageline[1]; break;
                        case "searchbyepisode": lblSearchByEpisode.Text = strLanguageline[1]; break;
                        case "searchbykeyword": lblSearchByKeyword.Text = strLanguageline[1]; gbSearchByKeyword.Text = strLanguageline[1]; break;
                        case "searchbytitle": lblSearchByTitle.Text = strLanguageline[1]; gbSearchByTitle.Text = strLanguageline[1]; break;
                        case "selectall": miChannelSelect.Text = strLanguageline[1]; miEpiRemSelect.Text = strLanguageline[1]; break;
                        case "selection": miChannelSelection.Text = strLanguageline[1]; break;
                        case "serie": miConfSerie.Text = strLanguageline[1]; break;
                        case "serietemp": miConfSerieTemp.Text = strLanguageline[1]; break;
                        case "solveanychannel": cbRecOnAnyChannel.Text = strLanguageline[1]; break;
                        case "show": miShow.Text = strLanguageline[1]; break;
                        case "showepnumber": cbShowEpisodeNumber.Text = strLanguageline[1]; break;
                        case "showonlymovies": rbAdvShowMovies.Text = strLanguageline[1]; rbChannelShowMovies.Text = strLanguageline[1]; rbShowMovies.Text = strLanguageline[1]; break;
                        case "signalstrength": lblSignal.Text = strLanguageline[1]; break;
                        case "smartskip": cbSmartSkip.Text = strLanguageline[1]; break;
                        case "stationname": colFavName.Text = strLanguageline[1]; break;
                        case "status": colLibStatus.Text = strLanguageline[1]; break;
                        case "togglewatchedstatus": miEpiStatus.Text = strLanguageline[1]; break;
                        case "top": miChPrioTop.Text = strLanguageline[1]; break;
                        case "title": tabTitle.Text = strLanguageline[1]; cbAdvTitle.Text = strLanguageline[1]; break;
                        // "tuner" covers two column headers, two labels and a tab page.
                        case "tuner": colRecTuner.Text = strLanguageline[1]; colUpTuner.Text = strLanguageline[1]; lblSignalTuner.Text = strLanguageline[1]; lblTunerSelection.Text = strLanguageline[1]; tabSignal.Text = strLanguageline[1]; break;
                        // colRecTitle takes the "tvshowormovie" wording along with the nine other
                        // column headers in this case.
                        case "tvshowormovie": colBloTV.Text = strLanguageline[1]; colChannelTV.Text = strLanguageline[1]; colConfTV.Text = strLanguageline[1]; colDupTV.Text = strLanguageline[1]; colForTV.Text = strLanguageline[1]; colLibTV.Text = strLanguageline[1]; colRecTitle.Text = strLanguageline[1]; colRecentTV.Text = strLanguageline[1]; colRejTV.Text = strLanguageline[1]; colUpTV.Text = strLanguageline[1]; break;
                        case "upcoming": tabUpcoming.Text = strLanguageline[1]; break;
                        case "updatefrequency": lblSignalUpdate.Text = strLanguageline[1]; break;
                        case "updatenow": btnUpdateGuide.Text = strLanguageline[1]; btnSignalUpdate.Text = strLanguageline[1]; break;
                        case "updaterecordings": btnUpdate.Text = strLanguageline[1]; break;
                        case "unsaved": objText.Unsaved = strLanguageline[1]; break;
                        case "useaninteger": objText.UseAnInteger = strLanguageline[1]; break;
                        case "usesourcename": cbTunerName.Text = strLanguageline[1]; break;
                        // Both web labels, this one and the timeout label below, get ":" with no
                        // space.
                        case "webadmin": lblWebAdmin.Text = strLanguageline[1] + ":"; break;
                        case "webservicetimeout": lblWebTimeout.Text = strLanguageline[1] + ":"; break;
                        case "website": lblWeb.Text = strLanguageline[1] + ": "; break;
                        case "warning": objText.Warning = strLanguageline[1]; break;
                        case "warninglivetv": objText.WarningLiveTV = strLanguageline[1]; break;
                        case "weekly": objText.Weekly = strLanguageline[1]; break;
                        // "year" labels three check boxes and sets no objText field.
                        case "year": cbAdvYear.Text = strLanguageline[1]; cbBrowserYear.Text = strLanguageline[1]; cbChannelYear.Text = strLanguageline[1]; break;
                        // objText.Yes and objText.No only store the words, and nothing in this
                        // method displays them.
                        case "yes": objText.Yes = strLanguageline[1]; break;
                        // Unknown or misspelled keys fall through here and are dropped without any
                        // message. A typo in a language file therefore leaves that control's
                        // earlier caption in place.
                        default: break;
                    }
                }
            }
            // Closing the reader releases the language file once every line has been applied.
            reader.Close();
        }
    }
}
