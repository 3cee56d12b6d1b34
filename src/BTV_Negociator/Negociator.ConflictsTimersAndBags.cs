/*
 * Handles search results, conflict resolution, the timer events and the property-bag helpers for
 * the Negociator form. recSearch and solveConflicts rate candidate airings and act only on the
 * top-rated airing per EPGID: they add it, force it out of the rejected list through
 * removeJobByBag, or switch the job to any channel. Both check the shared UpcomingBag and
 * RejectedBag fields, which Fill_Bag reloads from the scheduler. The timer handlers chain
 * together: launchNego_Elapsed sets up the refresh interval, DisplayTimeEvent reconnects and runs
 * the automatic update, and either that handler or guideUpdateEvent ends with autoFill and
 * possibleShutdown. Before bags are handed back to the scheduler, the cleanup helpers strip
 * display-only keys from them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using CG.FontCombo;
using Melmetec;
using Melmetec.Classes;
using Melmetec.Tools;
using BeyondTVLibrary;
using LaMarvin.Windows.Forms;
using NishBox;

namespace BTV_Negociator
{
    /// <summary>
    /// Main class Negociator
    /// </summary>
    public partial class Negociator : Form
    {
        #region Search
        /// <summary>
        /// When recOnce is true it takes precedence and recAlways is ignored; when both are false,
        /// airings are added as FIRSTRUN. Only once mode forces previously rejected airings; the
        /// other modes skip them.
        /// </summary>
        private void recSearch(bool recOnce, bool recAlways, SuperBag searchBag)
        {
            ArrayList candidates = new ArrayList();
            PropertyBagHelper bagHelper;
            string searchType = searchBag.Type;
            int rating;
            int found = 0;
            bool changed = false;
            bool anyFound = false;

            foreach(PropertyBagHelper item in searchBag)
            {
                bagHelper = Utils.copyMyBag(item);
                if(bagHelper["Start"] != "" && !ChannelsBag.IsHidden(bagHelper["UniqueChannelID"]))
                {
                    // Start, Duration and the clock are compared in the same tick units, so an
                    // airing is kept only if it starts more than one duration from now; for a
                    // one-hour show (36,000,000,000 ticks), it must begin over an hour ahead.
                    if(Convert.ToInt64(bagHelper["Start"]) > Convert.ToInt64(bagHelper["Duration"]) + DateTime.Now.ToFileTime())
                    {
                        // Earlier results and EPGIDs that repeat less often score higher; for
                        // example, with MaxSearch 100, the third kept airing (found = 2) whose
                        // EPGID appears twice in the bag scores 100 - 2 - 2 = 96.
                        rating = objPara.MaxSearch - found - searchBag.Count(bagHelper, "EPGID");
                        bagHelper["myRating"] = rating.ToString();
                        // For searches other than "title =", an airing gets a 500 bonus when
                        // UpcomingBag.ShowInConflict returns an empty string for it, which puts it
                        // ahead of any unbonused airing of the same EPGID.
                        if(searchType != "title =" && UpcomingBag.ShowInConflict(bagHelper) == "")
                        {
                            bagHelper["myRating"] = Convert.ToString(rating + 500);
                        }
                        if(bagHelper["myRating"] == "")
                        {
                            bagHelper["myRating"] = "0";
                        }
                        candidates.Add(Utils.copyMyBag(bagHelper));
                        anyFound = true;
                        found++;
                    }
                }
            }
            // Nothing is scheduled and no list view is refreshed when no airing passed the
            // filters.
            if(!anyFound)
                return;

            adjustRating(500, candidates);
            foreach(PropertyBagHelper candidate in candidates)
            {
                // Ratings are compared as strings with the maximum for the same EPGID, so only
                // top-rated airings go on; an EPGID already in UpcomingBag is skipped so that it
                // isn't scheduled twice.
                if(candidate["myRating"] != Utils.maxValue(candidate["EPGID"], candidates) || UpcomingBag.Contains(candidate, "EPGID"))
                    continue;

                string showText = candidate["DisplayTitle"] + " at " + Utils.DateToText(candidate["Start"]) + " on channel " + candidate["Channel"] + ".";
                if(recOnce)
                {
                    // cleanupUpBag renames Start and Duration to TargetStart and TargetDuration
                    // and drops the rating keys before the bag is passed to removeJobByBag.
                    if(RejectedBag.Contains(candidate, "EPGID"))
                    {
                        myLog("SEARCH: forcing " + showText);
                        removeJobByBag(new PVSPropertyBag[] { cleanupUpBag(Utils.copyMyBag(candidate)) }, "Rejected");
                    }
                    else
                    {
                        myLog("SEARCH: adding Once " + showText);
                        candidate["EPGRepeat"] = "ONCE";
                        addItemToRecord(Utils.copyMyBag(candidate), "Add");
                    }
                    changed = true;
                }
                else if(!RejectedBag.Contains(candidate, "EPGID"))
                {
                    // The RecordAnyChannel key is set only when the server version is 4.2 or
                    // later.
                    if(cbAutoRecAnyChannel.Checked && objPara.VersionBTV >= 4.2f)
                    {
                        candidate["RecordAnyChannel"] = "True";
                    }
                    if(recAlways)
                    {
                        myLog("SEARCH: adding Always " + showText);
                        candidate["EPGRepeat"] = "ALWAYS";
                    }
                    else
                    {
                        myLog("SEARCH: adding FirstRun " + showText);
                        candidate["EPGRepeat"] = "FIRSTRUN";
                    }
                    addItemToRecord(Utils.copyMyBag(candidate), "Add");
                    changed = true;
                }
            }
            // The list views are rebuilt once, after the whole loop, rather than once for each
            // added airing.
            if(changed)
            {
                Fill_AllListViews();
            }
        }
        #endregion //Search

        #region Conflicts
        /// <summary>
        /// Returns true after acting on the first alternative that holds the top rating for its
        /// EPGID, and false when no alternative qualifies. The type string only labels the log
        /// lines.
        /// </summary>
        private bool solveConflicts(PropertyBagHelper bagHelper, string type)
        {
            ArrayList alternatives = Fill_Alternatives(bagHelper);
            ArrayList rated = new ArrayList();
            int rating;

            foreach(PropertyBagHelper alternative in alternatives)
            {
                // Alternatives with a non-empty Type are skipped.
                if(alternative["Type"] != "")
                    continue;
                // Red alternatives are excluded, and so are airings on the same channel as the
                // conflicting job.
                if(alternative["Color"] != "Red" && alternative["Channel"] != bagHelper["Channel"])
                {
                    rating = 0;
                    if(alternative["Color"] == "Green")
                    {
                        rating = 500;
                    }
                    // A green alternative starts at 500; each alternative then adds MaxSearch
                    // minus the number of entries with its EPGID already rated. With MaxSearch
                    // 100, a green airing whose EPGID was rated once before gets 500 + 99 = 599.
                    rating += objPara.MaxSearch - Utils.timesInArray(alternative["EPGID"], rated);
                    alternative["myRating"] = rating.ToString();
                    rated.Add(alternative);
                }
            }
            adjustRating(500, rated);

            foreach(PropertyBagHelper best in rated)
            {
                if(best["myRating"] != Utils.maxValue(best["EPGID"], rated))
                    continue;

                // On 4.2+ servers with this option checked, the original job is changed to record
                // on any channel and the chosen alternative itself is not scheduled.
                if(objPara.VersionBTV >= 4.2f && cbRecOnAnyChannel.Checked)
                {
                    myLog("CONFLICT" + type + ": changing " + bagHelper["DisplayTitle"] + " to record on any channel.");
                    bagHelper["RecordAnyChannel"] = "True";
                    addItemToRecord(bagHelper, "Change");
                }
                else if(RejectedBag.Contains(best, "FULL"))
                {
                    myLog("CONFLICT" + type + ": forcing " + best["DisplayTitle"] + " at " + Utils.DateToText(best["Start"]) + " on channel " + best["Channel"] + ".");
                    removeJobByBag(new PVSPropertyBag[] { cleanupUpBag(best) }, "Rejected");
                }
                else
                {
                    myLog("CONFLICT" + type + ": adding " + best["DisplayTitle"] + " at " + Utils.DateToText(best["Start"]) + " on channel " + best["Channel"] + ".");
                    // mergeHelpers writes the original job's GUID, priority, rules and recording
                    // options onto the alternative airing and returns that same object.
                    addItemToRecord(mergeHelpers(bagHelper, best), "Add");
                }
                Fill_AllListViews();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only a rejection of type "Conflict" counts, and only when neither its GenericID nor its
        /// EPGID is listed in ConflictExcBag and the EPGID is neither upcoming nor recently
        /// recorded.
        /// </summary>
        private bool realConflict(PropertyBagHelper bagHelper)
        {
            if(bagHelper["RejectionEnum"] != "Conflict" || ConflictExcBag.Contains(bagHelper, "GenericID+") || ConflictExcBag.Contains(bagHelper, "EPGID+"))
                return false;

            return !UpcomingBag.Contains(bagHelper, "EPGID") && !RecentBag.Contains(bagHelper, "EPGID");
        }
        #endregion //Conflicts

        #region TimerEvents
        private void DisplayTimeEvent(object source, ElapsedEventArgs e)
        {
            // 86,400,000 ms is 24 hours. The first tick comes after the delay computed by
            // changeTimer; this line then switches the timer to a daily period so that later ticks
            // fall at the same time of day.
            if(cboxDailyUpdate.Checked && cbAutoGuide.Checked && cbDailyUpdate.Text != "" && myTimer.Interval != 86400000d)
            {
                myTimer.Interval = 86400000d;
            }
            // The handler reconnects on every tick and gives up with a log entry when the
            // connection fails.
            connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
            if(!objPara.Connected)
            {
                myLog("Automatic update failed to connect to the BTV web server...");
                return;
            }
            myLog("Performing an automatic update.");
            if(cbAutoGuide.Checked)
            {
                // On this path autoFill and possibleShutdown are not called here; guideUpdateEvent
                // calls them when it sees the guide update finish.
                autoGuideUpdate();
            }
            else
            {
                autoFill();
                possibleShutdown();
            }
        }

        private void guideUpdateEvent(object source, ElapsedEventArgs e)
        {
            string status = "";
            string description = "";
            BTVGuideUpdater updater = new BTVGuideUpdater(objPara.HostName, objPara.Port);
            uint progress = myGetProgress(updater, out status, out description);
            // The status is split on underscores into at most three parts and the third part is
            // read as the state, so a status with fewer than two underscores throws here.
            string state = status.Split(new char[] { '_' }, 3)[2];

            // While the state is still "Start", a reported 100 is not shown on the bar. A finished
            // previous run therefore can't end polling before the new run reports progress, and
            // the first other value moves the state to "Running".
            if(objState.Updating != "Start" || progress != 100)
            {
                pbUpdate.Value = Convert.ToInt32(progress);
                objState.Updating = "Running";
            }
            lblProgress.Text = progress.ToString() + "% - " + description;

            // Polling stops when the bar reaches 100 during a running update, or as soon as the
            // server reports ABORTED or SUCCESS, even if progress is below 100.
            if((pbUpdate.Value == 100 && objState.Updating == "Running") || state == "ABORTED" || state == "SUCCESS")
            {
                guideTimer.Stop();
                myLog("GUIDE: Update completed");
                pbUpdate.Visible = false;
                lblProgress.Visible = false;
                btnUpdateGuide.Enabled = true;
                objState.Updating = "Done";
                fillGuideData();
                autoFill();
                possibleShutdown();
            }
        }

        private void keepAliveEvent(object sender, ElapsedEventArgs e)
        {
            if(objPara.Connected)
            {
                connectToLicenseManager(objPara.HostName, objPara.Port, objPara.Password);
            }
            else
            {
                // The keep-alive timer stops itself once the connection is lost and does not
                // restart on its own.
                keepAliveTimer.Stop();
            }
        }

        private void launchDelayEvent(object source, ElapsedEventArgs e)
        {
            // The timer is stopped first so that the delayed initialisation runs only once.
            launchDelayed.Stop();
            Negociator_Init();
        }

        private void launchNego_Elapsed(object sender, ElapsedEventArgs e)
        {
            changeInterval(objPara.RefreshTimer);
            Fill_DailyUpdate();
            Fill_DaysOfData();
            Fill_ExtendRecording();
            Fill_BlockBusterType();
            Fill_NetFlixType();
            Fill_Rating();
            Fill_SignalUpdate();
            Fill_Years();
            UpdateControls();
            ReadLanguageFromFile();
            Fill_WebAdmin();
            hideVSCroll();
            fillConfiguration();
            myIcon();

            // Initialisation is delayed when a non-zero launch delay is set with minimised launch,
            // or when auto-launch has a path set; otherwise it runs at once.
            if((tbLaunchDelay.Text != "0" && cbLaunchMin.Checked) || (cbAutoLaunch.Checked && objPara.Path != ""))
            {
                // LaunchDelay is given in seconds; a zero or negative value falls back to a 60,000
                // ms delay.
                if(objPara.LaunchDelay > 0)
                    launchDelayed.Interval = Convert.ToDouble(objPara.LaunchDelay) * 1000d;
                else
                    launchDelayed.Interval = 60000d;
                launchDelayed.Start();
                return;
            }
            Negociator_Init();
        }

        private void SignalEvent(object sender, ElapsedEventArgs e)
        {
            if(!objPara.Connected)
            {
                // When the connection is lost, the signal option is unchecked and the session and
                // tuner are not updated.
                cbSignalActivate.Checked = false;
                return;
            }
            updateSessionAndTuner();
        }
        #endregion //TimerEvents

        #region Timers
        /// <summary>
        /// The text is a number of hours: "1.5" becomes 5,400,000 ms and starts the timer if it is
        /// stopped, while "0" stops it. Text that can't be parsed, or a negative value (which
        /// System.Timers.Timer rejects), lands in the catch block, which resets the setting to "0"
        /// and stops the timer.
        /// </summary>
        private void changeInterval(string textIntervalInHours)
        {
            try
            {
                double hours = Convert.ToDouble(Utils.FixDecimal(textIntervalInHours));
                if(hours != 0d)
                {
                    myTimer.Interval = hours * 3600000d;
                    if(!myTimer.Enabled)
                    {
                        myTimer.Start();
                    }
                }
                else
                {
                    myTimer.Stop();
                }
                // The value is saved to the configuration only when the refresh box is enabled, so
                // a one-off delay from changeTimer does not overwrite the saved refresh setting
                // while that box is disabled.
                if(confRefresh.Enabled)
                {
                    objPara.RefreshTimer = textIntervalInHours;
                    confRefresh.Text = textIntervalInHours;
                }
            }
            catch(Exception ex)
            {
                if(objText.UseAnInteger != null)
                {
                    MessageBoxEx.Show(objText.UseAnInteger + ".   " + ex.ToString(), objPara.TimeOut);
                }
                confRefresh.Text = "0";
                objPara.RefreshTimer = "0";
                myTimer.Stop();
            }
        }

        private void changeTimer()
        {
            int index = cbDailyUpdate.Items.IndexOf(cbDailyUpdate.Text);
            // Each list entry after the first adds half an hour: index 1 is 0:00 and index 17 is
            // 8:00.
            float targetHour = (index - 1f) * 0.5f;
            float currentHour = DateTime.Now.Hour;

            if(DateTime.Now.AddHours(12d).Day != DateTime.Now.Day && currentHour < 12f)
            {
                currentHour += 12f;
            }
            float now = currentHour + DateTime.Now.Minute / 60f;
            // A target time already passed today moves to tomorrow. At 22:30 (22.5) with an 8:00
            // target, the target becomes 32 and the delay is 9.5 hours; if now equals the target
            // exactly, the delay is 0 and changeInterval stops the timer.
            if(now > targetHour)
            {
                targetHour += 24f;
            }
            float delay = targetHour - now;
            changeInterval(delay.ToString());
        }

        private void possibleShutdown()
        {
            PropertyBagHelper nowHelper = new PropertyBagHelper();
            BTVLiveTVManager liveManager = new BTVLiveTVManager(objPara.HostName, objPara.Port);
            // 9,000,000,000 ticks of 100 ns is 900 seconds, so nowHelper spans the next 15 minutes
            // and is used to look for recordings that overlap that window.
            nowHelper["Start"] = DateTime.Now.ToFileTime().ToString();
            nowHelper["Duration"] = Convert.ToString(9000000000ul);

            // A reboot is considered only when the option is both checked and enabled and the
            // server is connected.
            if(!(cbReboot.Checked && objPara.Connected && cbReboot.Enabled))
                return;

            // Any open live-TV session cancels the reboot.
            if(myGetSessions(liveManager).Length != 0)
            {
                myLog("REBOOT: Cancelled, live TV was in use");
                return;
            }
            if(UpcomingBag.ShowInConflict(nowHelper) != "")
            {
                myLog("REBOOT: Cancelled due to a recording within 15 minutes");
                return;
            }
            if(InitiateSystemShutdown.Shutdown(objPara.HostName, "BTV-Negociator requested a reboot", 0L, true, true))
                myLog("REBOOT: Rebooting now");
            else
                myLog("REBOOT: Failed, probably due to a lack of priviledges...");
        }
        #endregion //Timers

        #region Bags
        /// <summary>
        /// The returned object is mainHelper itself, changed in place; ParentGUID and the optional
        /// recording keys are copied only when the original job has them, so the alternative's own
        /// values stay otherwise.
        /// </summary>
        private PropertyBagHelper mergeHelpers(PropertyBagHelper originalHelper, PropertyBagHelper mainHelper)
        {
            PropertyBagHelper merged = mainHelper;
            merged["GUID"] = originalHelper["GUID"];
            merged["Priority"] = originalHelper["Priority"];
            merged["Rules"] = originalHelper["Rules"];
            merged["EPGRepeat"] = originalHelper["EPGRepeat"];
            if(originalHelper["ParentGUID"] != "")
            {
                merged["ParentGUID"] = originalHelper["ParentGUID"];
            }

            string[] optionalKeys = { "FileFormatTranscode", "MountPointName", "AutoTranscode", "GuidQuality",
                "TargetDirectoryTranscode", "TranscodeQuality", "DeleteOnAutoTranscode", "GenChapterList",
                "GenChapterListDeferred", "Fixed", "AutoTranscodeQuality", "ExtendEnd", "ExtendStart" };
            foreach(string key in optionalKeys)
            {
                if(originalHelper.Contains(key))
                {
                    merged[key] = originalHelper[key];
                }
            }
            return merged;
        }

        private PropertyBagHelper getBagHelperByGuid(string jobGUID, BTVScheduler scheduler)
        {
            PVSPropertyBag[] bags;
            // The list to search follows whichever list view has focus: the duplicates and
            // upcoming views search upcoming recordings, the recent view searches recent ones, and
            // anything else searches all recordings.
            if(DuplicatesListView.ContainsFocus || UpcomingListView.ContainsFocus)
                bags = myGetUpcomingRecordings(scheduler);
            else if(RecentListView.ContainsFocus)
                bags = myGetRecentRecordings(scheduler);
            else
                bags = myGetRecordings(scheduler);

            foreach(PVSPropertyBag bag in bags)
            {
                PropertyBagHelper helper = new PropertyBagHelper(bag);
                if(helper["GUID"] == jobGUID)
                    return helper;
            }
            // Returns null when no bag in that list has the GUID.
            return null;
        }

        private PVSPropertyBag cleanupBag(PropertyBagHelper baseHelper)
        {
            // Callers that don't say otherwise are treated as non-manual, so the required text
            // keys are added.
            return cleanupBag(baseHelper, true);
        }

        /// <summary>
        /// The helper passed in is changed in place: computed and display-only keys are removed,
        /// and for non-manual jobs Actors, Credits, Description and Genre are added as empty
        /// strings when missing.
        /// </summary>
        private PVSPropertyBag cleanupBag(PropertyBagHelper baseHelper, bool isNotManual)
        {
            if(baseHelper == null)
                return null;

            string[] removedKeys = { "Color", "Comment", "Conflict", "End", "Extension", "Frequency", "Hidden",
                "IsHD", "myRating", "myFullName", "TempName", "NumberOfAlt", "ParentGUID", "Reason",
                "EpisodeTitle", "OriginalAirDate", "PreviousTimeslot", "RejectionReason", "SeriesKey",
                "SeriesTitle", "SearchTitle", "StationName", "StationCallsign" };
            foreach(string key in removedKeys)
            {
                if(baseHelper.Contains(key))
                {
                    baseHelper.Remove(key);
                }
            }

            if(isNotManual)
            {
                string[] requiredKeys = { "Actors", "Credits", "Description", "Genre" };
                foreach(string key in requiredKeys)
                {
                    if(!baseHelper.Contains(key))
                    {
                        baseHelper[key] = "";
                    }
                }
            }
            return baseHelper.ToPropertyBag();
        }

        private PVSPropertyBag cleanupUpBag(PropertyBagHelper baseHelper)
        {
            string[] removedKeys = { "Color", "Comment", "Conflict", "Extension", "Hidden", "myRating",
                "NumberOfAlt", "ParentGUID", "Reason", "RejectionReason" };
            foreach(string key in removedKeys)
            {
                if(baseHelper.Contains(key))
                {
                    baseHelper.Remove(key);
                }
            }

            // Start and Duration are renamed only when the Target keys are absent; if a Target key
            // already exists, the plain key is left as it is.
            if(!baseHelper.Contains("TargetDuration"))
            {
                baseHelper["TargetDuration"] = baseHelper["Duration"];
                baseHelper.Remove("Duration");
            }
            if(!baseHelper.Contains("TargetStart"))
            {
                baseHelper["TargetStart"] = baseHelper["Start"];
                baseHelper.Remove("Start");
            }
            // For any UniqueChannelID whose length isn't 16, DisplayedChannelID is taken from
            // Channel.
            if(baseHelper["UniqueChannelID"].Length != 16)
            {
                baseHelper["DisplayedChannelID"] = baseHelper["Channel"];
            }
            if(!baseHelper.Contains("EpisodeDescription"))
            {
                baseHelper["EpisodeDescription"] = baseHelper["Description"];
            }
            if(!baseHelper.Contains("SearchDisplayTitle"))
            {
                baseHelper["SearchDisplayTitle"] = baseHelper["DisplayTitle"];
            }
            if(!baseHelper.Contains("TMSChannel"))
            {
                baseHelper["TMSChannel"] = baseHelper["Channel"];
            }
            return baseHelper.ToPropertyBag();
        }

        private void Fill_ChannelsBag()
        {
            BTVSettings settings = new BTVSettings(objPara.HostName, objPara.Port);
            int index = 0;

            ChannelsBag = new SuperBag("Channels", Utils.channelsXMLToBagHelper(settings.GetUnifiedLineup()));
            Fill_ComboBox(ChannelsBag);
            LineupBag = new SuperBag("Lineup", Utils.lineupXMLToBagHelper(settings.GetUserLineups()));
            Fill_Lineup(LineupBag);

            // LineupsBag has one entry per lineup, in LineupBag order, and each entry is named by
            // its lineup's Guid; GetUserLineups is fetched again for each lineup.
            LineupsBag = new SuperBag[LineupBag.Length];
            foreach(PropertyBagHelper lineup in LineupBag)
            {
                LineupsBag[index] = new SuperBag(lineup["Guid"], Utils.lineupChannelsXMLToBagHelper(settings.GetUserLineups(), lineup["Guid"]));
                index++;
            }
        }

        private SuperBag Fill_Bag(string bagCondition)
        {
            BTVScheduler scheduler = new BTVScheduler(objPara.HostName, objPara.Port);
            SuperBag bag = new SuperBag();

            // Each known condition also replaces its matching shared field and clears the related
            // views. "Upcoming2" is only returned and not stored, "Rejected" is stored without
            // clearing any view, and an unknown condition returns the empty bag created above.
            switch(bagCondition)
            {
                case "Forced":
                    bag = new SuperBag(bagCondition, myGetForcedRecordings(scheduler));
                    ForcedBag = bag;
                    ForcedListView.Items.Clear();
                    lbForced.Items.Clear();
                    break;
                case "Recent":
                    bag = new SuperBag(bagCondition, myGetRecentRecordings(scheduler));
                    RecentBag = bag;
                    RecentListView.Items.Clear();
                    lbRecent.Items.Clear();
                    break;
                case "Recordings":
                    bag = new SuperBag(bagCondition, myGetRecordings(scheduler));
                    RecordingsBag = bag;
                    RecordingsListView.Items.Clear();
                    break;
                case "Upcoming":
                    bag = new SuperBag(bagCondition, myGetUpcomingRecordings(scheduler));
                    UpcomingBag = bag;
                    UpcomingListView.Items.Clear();
                    break;
                case "Upcoming2":
                    bag = new SuperBag(bagCondition, myGetUpcomingRecordings2(scheduler));
                    break;
                case "Rejected":
                    bag = new SuperBag(bagCondition, myGetRejectedRecordings(scheduler));
                    RejectedBag = bag;
                    break;
            }
            return bag;
        }

        private int Fill_AllAltBag(PropertyBagHelper baseHelper)
        {
            ArrayList alternatives = new ArrayList();
            BTVGuideData guideData = new BTVGuideData(objPara.HostName, objPara.Port);
            PVSPropertyBag[] episodes = myGetEpisodesByEPGID(baseHelper["EPGID"], guideData);

            // Existing AllAltBag entries are kept and new airings are appended, so the bag grows
            // across calls until it is reset elsewhere.
            foreach(PropertyBagHelper existing in AllAltBag)
            {
                alternatives.Add(existing);
            }
            foreach(PVSPropertyBag episode in episodes)
            {
                PropertyBagHelper helper = new PropertyBagHelper(episode, 0);
                // Only airings with the same EPGID that start after the current UTC file time are
                // kept; NumberOfAlt records the count of every episode returned, including the
                // ones filtered out here.
                if(baseHelper["EPGID"] == helper["EPGID"] && Convert.ToInt64(helper["Start"]) > DateTime.Now.ToFileTimeUtc())
                {
                    helper["NumberOfAlt"] = episodes.Length.ToString();
                    alternatives.Add(helper);
                }
            }
            AllAltBag = new SuperBag("AllAlternatives", alternatives);
            return AllAltBag.Rank(baseHelper, "FULL");
        }
        #endregion //Bags

        #region SharedDelegates
        public delegate void AddTextDelegate(MultiLineListBox lb, string text);
        //
        public delegate void ChangeCursorDelegate(Control ctl, Cursor newCursor);
        //
        public delegate void EnableTabDelegate(Control ctl, bool myBool);
        #endregion //SharedDelegates()
    }
}
