// Stand-in for the PVR server: the scheduler. Jobs, forced, blocked and recent entries are kept as
// given; the upcoming and rejected recordings are worked out from them and the guide on every read.
namespace BeyondTVLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    internal class ScheduleItem
    {
        public Airing Airing;
        public PropertyBagHelper Owner;
        public int Tuner = -1;
        public string Reason = "";
    }

    internal partial class Server
    {
        private static readonly string[] PerAiringKeys = { "Start", "TargetStart", "TargetDuration", "SourceIndex",
            "SuggestedVideoDeviceGuid", "RejectionEnum", "RejectionReason", "RecordingInProgress" };

        /// <summary>Keys that only the client writes on its rows; never stored or handed back.</summary>
        private static readonly string[] ReservedKeys = { "Type", "Color", "Conflict", "Comment", "Frequency", "Reason",
            "Hidden", "NoAlternatives", "NumberOfAlt", "myRating" };

        private static readonly Dictionary<string, string> ReasonTexts = new Dictionary<string, string>
        {
            { "BlockedByUser", "Blocked by the user" }, { "BlockedBySystem", "Blocked by the system" },
            { "RecordingFailed", "The recording failed" }, { "ChannelUnavailable", "No tuner receives this channel" },
            { "RecordedRecently", "Recorded recently" }, { "NotFirstRun", "Not a first run" },
            { "RecordingAtAlternateTime", "Recording at an alternate time" }, { "Conflict", "No tuner is free" }
        };

        #region Jobs

        private static bool IsGuid(string text)
        {
            Guid guid;
            return Guid.TryParse(text, out guid);
        }

        private static PropertyBagHelper NormalisedJob(PVSPropertyBag bag, string guid)
        {
            PropertyBagHelper job = new PropertyBagHelper(bag);
            if (job["StartDateTime"] == "" && job["Start"] != "") job["StartDateTime"] = StartDateTime(Convert.ToUInt64(job["Start"]));
            foreach (string key in PerAiringKeys) job.Remove(key);
            job["GUID"] = guid;
            return job;
        }

        public void AddRecordingJob(PVSPropertyBag bag, int priority)
        {
            string guid = new PropertyBagHelper(bag)["GUID"];
            if (!IsGuid(guid)) guid = Guid.NewGuid().ToString();
            PropertyBagHelper job = NormalisedJob(bag, guid);
            int index = JobIndex(guid);
            if (index >= 0) jobs[index] = job;
            else if (priority != 0) jobs.Insert(0, job);
            else jobs.Add(job);
        }

        public void EditRecordingJob(Guid guid, PVSPropertyBag bag)
        {
            int index = JobIndex(guid.ToString());
            if (index >= 0) jobs[index] = NormalisedJob(bag, jobs[index]["GUID"]);
        }

        public void RemoveRecordingJob(Guid guid)
        {
            int index = JobIndex(guid.ToString());
            if (index >= 0) jobs.RemoveAt(index);
        }

        public void ReprioritizeJob(Guid guid, uint position)
        {
            int index = JobIndex(guid.ToString());
            if (index < 0) return;
            PropertyBagHelper job = jobs[index];
            jobs.RemoveAt(index);
            jobs.Insert((int)Math.Min(position, (uint)jobs.Count), job);
        }

        public PVSPropertyBag[] GetJobs()
        {
            return jobs.Select((job, index) =>
            {
                PropertyBagHelper copy = new PropertyBagHelper(job.ToPropertyBag());
                copy["Priority"] = index.ToString();
                return copy.ToPropertyBag();
            }).ToArray();
        }

        private int JobIndex(string guid)
        {
            return jobs.FindIndex(j => string.Equals(j["GUID"].Trim('{', '}'), guid.Trim('{', '}'), StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region Forced, blocked and recent entries

        /// <summary>An entry as stored: Start and Duration set, the rest taken from its airing.</summary>
        private PropertyBagHelper Entry(PropertyBagHelper entry)
        {
            entry["Start"] = First(entry["TargetStart"], entry["Start"], entry["ActualStart"]);
            entry["Duration"] = First(entry["TargetDuration"], entry["Duration"], entry["RealDuration"]);
            foreach (string key in ReservedKeys) entry.Remove(key);
            Airing airing = AiringOf(entry);
            if (airing != null)
            {
                foreach (PVSProperty property in airing.Bag)
                {
                    if (entry[property.Name] == "") entry[property.Name] = property.Value;
                }
            }
            Channel channel = ChannelOf(entry["UniqueChannelID"]);
            if (entry["Channel"] == "") entry["Channel"] = channel.Number;
            if (entry["StationName"] == "") entry["StationName"] = channel.Name;
            if (!IsGuid(entry["GUID"])) entry["GUID"] = Guid.NewGuid().ToString();
            return entry;
        }

        private static string First(params string[] values)
        {
            return values.FirstOrDefault(v => v != "") ?? "";
        }

        private Airing AiringOf(PropertyBagHelper entry)
        {
            return airings.FirstOrDefault(a => a.Channel == entry["UniqueChannelID"] && a.Start.ToString() == entry["Start"]
                && (entry["EPGID"] == "" || SameEpisode(a.EPGID, entry["EPGID"])));
        }

        private static bool SameIdentity(PropertyBagHelper a, PropertyBagHelper b)
        {
            return a["UniqueChannelID"] == b["UniqueChannelID"] && a["Start"] == b["Start"]
                && (a["EPGID"] == "" || b["EPGID"] == "" || SameEpisode(a["EPGID"], b["EPGID"]));
        }

        private void AddEntries(List<PropertyBagHelper> list, List<PropertyBagHelper> opposite, PVSPropertyBag[] bags)
        {
            foreach (PVSPropertyBag bag in bags)
            {
                PropertyBagHelper entry = Entry(new PropertyBagHelper(bag));
                opposite.RemoveAll(e => SameIdentity(e, entry));
                if (!list.Any(e => SameIdentity(e, entry))) list.Add(entry);
            }
        }

        private void RemoveEntries(List<PropertyBagHelper> list, PVSPropertyBag[] bags)
        {
            foreach (PVSPropertyBag bag in bags)
            {
                PropertyBagHelper given = new PropertyBagHelper(bag);
                PropertyBagHelper entry = Entry(new PropertyBagHelper(bag));
                list.RemoveAll(e => (given["GUID"] != "" && e["GUID"] == given["GUID"]) || SameIdentity(e, entry));
            }
        }

        public void AddForcedRecordings(PVSPropertyBag[] bags)
        {
            AddEntries(forced, blocked, bags);
        }

        public void AddBlockedRecordings(PVSPropertyBag[] bags)
        {
            AddEntries(blocked, forced, bags);
        }

        public void AddRecentRecordings(PVSPropertyBag[] bags)
        {
            AddEntries(recent, new List<PropertyBagHelper>(), bags);
        }

        public void RemoveForcedRecordings(PVSPropertyBag[] bags)
        {
            RemoveEntries(forced, bags);
        }

        public void RemoveBlockedRecordings(PVSPropertyBag[] bags)
        {
            RemoveEntries(blocked, bags);
        }

        public void RemoveRecentRecordings(PVSPropertyBag[] bags)
        {
            RemoveEntries(recent, bags);
        }

        public PVSPropertyBag[] GetForcedRecordings()
        {
            Expire();
            return forced.Select(e => e.ToPropertyBag()).ToArray();
        }

        public PVSPropertyBag[] GetRecentRecordings()
        {
            Expire();
            return recent.Select(e => e.ToPropertyBag()).ToArray();
        }

        /// <summary>Drops recent entries older than RecentRecsDays (0: never) and forced ones that have ended.</summary>
        private void Expire()
        {
            ulong now = Now;
            uint days = GetPropertyAsInt("RecentRecsDays");
            if (days > 0)
            {
                ulong oldest = (ulong)DateTime.Now.AddDays(-days).ToFileTimeUtc();
                recent.RemoveAll(e => Convert.ToUInt64(e["Start"]) < oldest);
            }
            forced.RemoveAll(e => Convert.ToUInt64(e["Start"]) + Convert.ToUInt64(e["Duration"] == "" ? "0" : e["Duration"]) <= now);
        }

        #endregion

        #region Scheduling

        /// <summary>The airings a job may record, preferred first for a one-time job.</summary>
        private List<Airing> Candidates(PropertyBagHelper job, ulong now)
        {
            bool anyChannel = job["RecordAnyChannel"].ToLower() == "true";
            if (job["Rules"] == "Manual")
            {
                DateTime local = new DateTime(Convert.ToInt32(job["TimeParameterYear"]), Convert.ToInt32(job["TimeParameterMonth"]),
                    Convert.ToInt32(job["TimeParameterDay"]), Convert.ToInt32(job["TimeParameterHour"]), Convert.ToInt32(job["TimeParameterMinute"]), 0, DateTimeKind.Local);
                ulong duration = Convert.ToUInt64(job["Duration"] == "" ? "0" : job["Duration"]);
                if (duration < TicksPerMinute) duration *= TicksPerMinute;
                Channel channel = ChannelOf(job["UniqueChannelID"]);
                PropertyBagHelper bag = new PropertyBagHelper();
                bag["EPGID"] = "";
                bag["Title"] = job["DisplayTitle"];
                bag["DisplayTitle"] = job["DisplayTitle"];
                bag["Start"] = ((ulong)local.ToFileTimeUtc()).ToString();
                bag["Duration"] = duration.ToString();
                bag["UniqueChannelID"] = channel.Id;
                bag["Channel"] = channel.Number;
                bag["StationName"] = channel.Name;
                Airing manual = new Airing { Bag = bag, Channel = channel.Id, EPGID = "", Start = (ulong)local.ToFileTimeUtc(), Duration = duration };
                return manual.End > now ? new List<Airing> { manual } : new List<Airing>();
            }
            string epgid = job["EPGID"];
            List<Airing> live = airings.Where(a => a.End > now && (anyChannel || a.Channel == job["UniqueChannelID"])).ToList();
            if (job["EPGRepeat"] == "ALWAYS" || job["EPGRepeat"] == "FIRSTRUN")
            {
                return live.Where(a => SameSeries(a.EPGID, epgid)).ToList();
            }
            List<Airing> episode = live.Where(a => SameEpisode(a.EPGID, epgid)).ToList();
            Airing preferred = episode.FirstOrDefault(a => a.Channel == job["UniqueChannelID"] && StartDateTime(a.Start) == job["StartDateTime"])
                ?? episode.FirstOrDefault(a => a.Channel == job["UniqueChannelID"]);
            if (!anyChannel) return preferred == null ? new List<Airing>() : new List<Airing> { preferred };
            if (preferred != null)
            {
                episode.Remove(preferred);
                episode.Insert(0, preferred);
            }
            return episode;
        }

        private bool Receives(int tuner, string channel, string pinned)
        {
            List<string> lineup;
            return lineupChannels.TryGetValue(tuners[tuner].Lineup, out lineup) && lineup.Contains(channel)
                && (pinned == "" || string.Equals(pinned.Trim('{', '}'), tuners[tuner].Guid.Trim('{', '}'), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Whether some tuner (the pinned one, if any) receives the channel.</summary>
        private bool Receivable(string channel, string pinned)
        {
            return Enumerable.Range(0, tuners.Count).Any(t => Receives(t, channel, pinned));
        }

        private string Filter(Airing airing, PropertyBagHelper job)
        {
            PropertyBagHelper identity = airing.Bag;
            if (blocked.Any(e => SameIdentity(e, identity))) return "BlockedByUser";
            if (airing.SystemBlock) return "BlockedBySystem";
            if (airing.Failed) return "RecordingFailed";
            if (!Receivable(airing.Channel, job["RequestedVideoDeviceGuid"])) return "ChannelUnavailable";
            if (airing.EPGID != "" && recent.Any(e => SameEpisode(e["EPGID"], airing.EPGID))) return "RecordedRecently";
            if (job["EPGRepeat"] == "FIRSTRUN" && !IsFirstRun(airing)) return "NotFirstRun";
            return "";
        }

        private static bool IsFirstRun(Airing airing)
        {
            if (airing.FirstRun.HasValue) return airing.FirstRun.Value;
            string oad = airing.Bag["OriginalAirDate"];
            if (oad.Length != 8) return true;
            DateTime aired = DateTime.ParseExact(oad, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            return Math.Abs((DateTime.FromFileTimeUtc((long)airing.Start).ToLocalTime().Date - aired).TotalDays) <= 7;
        }

        private int FreeTuner(List<ScheduleItem> scheduled, Airing airing, string pinned)
        {
            for (int t = 0; t < tuners.Count; t++)
            {
                if (Receives(t, airing.Channel, pinned)
                    && !scheduled.Any(s => s.Tuner == t && s.Airing.Start < airing.End && airing.Start < s.Airing.End))
                {
                    return t;
                }
            }
            return -1;
        }

        /// <summary>Works out the upcoming recordings and the rejected airings with their reasons.</summary>
        private void Compute(out List<ScheduleItem> scheduled, out List<ScheduleItem> rejected)
        {
            Expire();
            ulong now = Now;
            List<ScheduleItem> upcoming = new List<ScheduleItem>();
            List<ScheduleItem> refused = new List<ScheduleItem>();
            Action<Airing, PropertyBagHelper, string> reject = (airing, owner, reason) =>
            {
                if (!refused.Any(r => r.Airing == airing)) refused.Add(new ScheduleItem { Airing = airing, Owner = owner, Reason = reason });
            };
            foreach (PropertyBagHelper entry in forced)
            {
                Airing airing = AiringOf(entry);
                if (airing == null || airing.End <= now || upcoming.Any(s => s.Airing == airing)) continue;
                PropertyBagHelper owner = jobs.FirstOrDefault(j => Candidates(j, now).Contains(airing));
                if (owner == null)
                {
                    owner = new PropertyBagHelper();
                    owner["GUID"] = entry["GUID"];
                    owner["EPGRepeat"] = "ONCE";
                    owner["Rules"] = "EPG";
                }
                int tuner = FreeTuner(upcoming, airing, owner["RequestedVideoDeviceGuid"]);
                if (!Receivable(airing.Channel, owner["RequestedVideoDeviceGuid"])) reject(airing, owner, "ChannelUnavailable");
                else if (tuner < 0) reject(airing, owner, "Conflict");
                else upcoming.Add(new ScheduleItem { Airing = airing, Owner = owner, Tuner = tuner });
            }
            foreach (PropertyBagHelper job in jobs)
            {
                bool anyChannel = job["RecordAnyChannel"].ToLower() == "true";
                List<Airing> candidates = Candidates(job, now);
                List<List<Airing>> groups = new List<List<Airing>>();
                foreach (Airing airing in candidates)
                {
                    List<Airing> group = job["EPGRepeat"] == "ONCE" || job["Rules"] == "Manual" ? groups.FirstOrDefault()
                        : groups.FirstOrDefault(g => SameEpisode(g[0].EPGID, airing.EPGID));
                    if (group == null) groups.Add(group = new List<Airing>());
                    group.Add(airing);
                }
                foreach (List<Airing> group in groups.OrderBy(g => g.Min(a => a.Start)))
                {
                    Dictionary<Airing, string> reasons = group.ToDictionary(a => a, a => Filter(a, job));
                    List<Airing> eligible = group.Where(a => reasons[a] == "").ToList();
                    bool satisfied = group.Any(a => upcoming.Any(s => s.Airing == a))
                        || (anyChannel && group[0].EPGID != "" && upcoming.Any(s => SameEpisode(s.Airing.EPGID, group[0].EPGID)));
                    Airing chosen = null;
                    if (!satisfied)
                    {
                        foreach (Airing airing in eligible)
                        {
                            int tuner = FreeTuner(upcoming, airing, job["RequestedVideoDeviceGuid"]);
                            if (tuner >= 0)
                            {
                                upcoming.Add(new ScheduleItem { Airing = airing, Owner = job, Tuner = tuner });
                                chosen = airing;
                                break;
                            }
                        }
                    }
                    bool conflictGiven = satisfied || chosen != null;
                    foreach (Airing airing in group.Where(a => a != chosen))
                    {
                        if (reasons[airing] != "") reject(airing, job, reasons[airing]);
                        else if (!conflictGiven)
                        {
                            reject(airing, job, "Conflict");
                            conflictGiven = true;
                        }
                        else reject(airing, job, "RecordingAtAlternateTime");
                    }
                }
            }
            refused.RemoveAll(r => upcoming.Any(s => s.Airing == r.Airing));
            scheduled = upcoming.OrderBy(s => s.Airing.Start).ThenBy(s => s.Tuner).ToList();
            rejected = refused.OrderBy(r => r.Airing.Start).ToList();
        }

        private PropertyBagHelper ItemBag(ScheduleItem item)
        {
            PropertyBagHelper bag = new PropertyBagHelper(item.Airing.Bag.ToPropertyBag());
            string owner = item.Owner["GUID"];
            bag["GUID"] = StableGuid(owner + "|" + item.Airing.Channel + "|" + item.Airing.Start);
            bag["ParentGUID"] = IsGuid(owner) ? owner : StableGuid(owner);
            bag["Rules"] = item.Owner["Rules"];
            bag["EPGRepeat"] = item.Owner["EPGRepeat"];
            if (item.Owner["RecordAnyChannel"] != "") bag["RecordAnyChannel"] = item.Owner["RecordAnyChannel"];
            if (item.Owner["RequestedVideoDeviceGuid"] != "") bag["RequestedVideoDeviceGuid"] = item.Owner["RequestedVideoDeviceGuid"];
            if (item.Tuner >= 0)
            {
                bag["SourceIndex"] = item.Tuner.ToString();
                bag["SuggestedVideoDeviceGuid"] = tuners[item.Tuner].Guid;
            }
            if (item.Reason != "")
            {
                bag["RejectionEnum"] = item.Reason;
                bag["RejectionReason"] = ReasonTexts[item.Reason];
            }
            return bag;
        }

        private static string StableGuid(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).ToString();
            }
        }

        public PVSPropertyBag[] GetUpcomingRecordings()
        {
            List<ScheduleItem> scheduled, rejected;
            Compute(out scheduled, out rejected);
            return scheduled.Select(s => ItemBag(s).ToPropertyBag()).ToArray();
        }

        public PVSPropertyBag[] GetRejectedRecordings()
        {
            List<ScheduleItem> scheduled, rejected;
            Compute(out scheduled, out rejected);
            return rejected.Select(r => ItemBag(r).ToPropertyBag()).ToArray();
        }

        public PVSPropertyBag[] GetExistingConflicts(Guid guid)
        {
            List<ScheduleItem> scheduled, rejected;
            Compute(out scheduled, out rejected);
            List<Airing> conflicts = rejected.Where(r => r.Reason == "Conflict" && ItemBag(r)["ParentGUID"] == guid.ToString())
                .Select(r => r.Airing).ToList();
            return scheduled.Where(s => conflicts.Any(c => s.Airing.Start < c.End && c.Start < s.Airing.End))
                .Select(s => ItemBag(s).ToPropertyBag()).ToArray();
        }

        #endregion

        #region Dispatcher and live TV

        private List<PropertyBagHelper> Active()
        {
            List<ScheduleItem> scheduled, rejected;
            Compute(out scheduled, out rejected);
            ulong now = Now;
            return scheduled.Where(s => s.Airing.Start <= now && now < s.Airing.End).Select(s =>
            {
                PropertyBagHelper bag = ItemBag(s);
                bag["RecordingInProgress"] = "true";
                return bag;
            }).ToList();
        }

        public PVSPropertyBag[] GetActiveRecordings()
        {
            return Active().Select(b => b.ToPropertyBag()).ToArray();
        }

        private PropertyBagHelper Session(Guid session)
        {
            return sessions.FirstOrDefault(s => string.Equals(s["GUID"].Trim('{', '}'), session.ToString(), StringComparison.OrdinalIgnoreCase));
        }

        private bool Recording(PropertyBagHelper session)
        {
            int tuner = tuners.FindIndex(t => t.Device == session["VideoDeviceFriendlyName"] && t.Input == session["CrossbarInputFriendlyName"]);
            return Active().Any(a => a["SourceIndex"] == tuner.ToString());
        }

        public PVSPropertyBag[] GetSessions()
        {
            return sessions.Select(s =>
            {
                s["RecordingInProgress"] = Recording(s) ? "true" : "false";
                return s.ToPropertyBag();
            }).ToArray();
        }

        public string GetChannel(Guid session)
        {
            PropertyBagHelper bag = Session(session);
            return bag == null ? "" : bag["UniqueChannelID"];
        }

        public void SetChannel(Guid session, string uniqueChannelID)
        {
            PropertyBagHelper bag = Session(session);
            if (bag == null) return;
            bag["UniqueChannelID"] = uniqueChannelID;
            bag["Channel"] = ChannelOf(uniqueChannelID).Number;
            settings["CurrentChannel"] = uniqueChannelID;
        }

        public PVSPropertyBag GetSessionProps(Guid session)
        {
            PropertyBagHelper bag = Session(session);
            return bag == null ? new PVSPropertyBag() : bag.ToPropertyBag();
        }

        public void EndSession(Guid session)
        {
            PropertyBagHelper bag = Session(session);
            if (bag != null) sessions.Remove(bag);
        }

        public bool IsRecording(Guid session)
        {
            PropertyBagHelper bag = Session(session);
            return bag != null && Recording(bag);
        }

        public int GetSignalStrength(Guid session)
        {
            PropertyBagHelper bag = Session(session);
            if (bag == null) return -1;
            Tuner tuner = tuners.FirstOrDefault(t => t.Device == bag["VideoDeviceFriendlyName"] && t.Input == bag["CrossbarInputFriendlyName"]);
            return tuner == null ? 75 : tuner.Signal;
        }

        #endregion
    }
}
