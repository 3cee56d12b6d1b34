// Stand-in for the PVR server: one in-process server whose state is loaded from an XML data file
// (BTV_STANDIN_DATA, else BTVStandIn.xml beside the program) and kept in memory. The schedule is
// worked out from it on every read (Schedule.cs). Written from the program's callers, see README.md.
namespace BeyondTVLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Security;
    using System.Text;
    using System.Xml;

    internal class Channel
    {
        public string Id, Number, Name, Callsign;
        public bool Hidden;
    }

    internal class Tuner
    {
        public string Guid, Name, Device, Input, Lineup;
        public int Signal;
    }

    internal class Airing
    {
        public PropertyBagHelper Bag;
        public string Channel, EPGID;
        public ulong Start, Duration;
        public bool? FirstRun;
        public bool SystemBlock, Failed;

        public ulong End
        {
            get { return Start + Duration; }
        }
    }

    internal class LogEntry
    {
        public ulong Sequence;
        public uint Id;
        public bool Dismissed;
    }

    internal partial class Server
    {
        public static readonly object Gate = new object();
        private static Server instance;
        private static string loadedFrom;

        private const ulong TicksPerMinute = 600000000UL;
        private readonly DateTime started = DateTime.Now;
        private string version = "4.9.3", password = "", license = "", host = "localhost";
        private int port = 8129;
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        private readonly List<KeyValuePair<string, List<string>>> categories = new List<KeyValuePair<string, List<string>>>();
        private readonly List<Channel> channels = new List<Channel>();
        private readonly List<KeyValuePair<string, string>> lineupNames = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<string, List<string>> lineupChannels = new Dictionary<string, List<string>>();
        private readonly List<Tuner> tuners = new List<Tuner>();
        private readonly List<Airing> airings = new List<Airing>();
        private readonly List<PropertyBagHelper> jobs = new List<PropertyBagHelper>();
        private readonly List<PropertyBagHelper> forced = new List<PropertyBagHelper>();
        private readonly List<PropertyBagHelper> blocked = new List<PropertyBagHelper>();
        private readonly List<PropertyBagHelper> recent = new List<PropertyBagHelper>();
        private readonly List<PropertyBagHelper> library = new List<PropertyBagHelper>();
        private readonly List<PropertyBagHelper> sessions = new List<PropertyBagHelper>();
        private readonly List<PropertyBagHelper> tasks = new List<PropertyBagHelper>();
        private readonly List<KeyValuePair<LogEntry, string>> log = new List<KeyValuePair<LogEntry, string>>();
        private ulong lastUpdate, nextUpdate;
        private int updateSeconds = 20;
        private string updateType = "", updateState = "GUIDE_UPDATE_IDLE";
        private DateTime updateStarted;

        /// <summary>
        /// The server for a client of hostName:port; fails as an unreachable server does when the
        /// address is not the data file's. The data file is read again when its name changes.
        /// </summary>
        public static Server Connect(string hostName, int port)
        {
            string file = Environment.GetEnvironmentVariable("BTV_STANDIN_DATA");
            if (string.IsNullOrEmpty(file))
            {
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BTVStandIn.xml");
            }
            if (instance == null || loadedFrom != file)
            {
                if (!File.Exists(file))
                {
                    throw new WebException("Unable to connect to the remote server: no data file " + file, WebExceptionStatus.ConnectFailure);
                }
                instance = new Server(file);
                loadedFrom = file;
            }
            if (!instance.IsLocal(hostName) || port != instance.port)
            {
                throw new WebException("Unable to connect to the remote server " + hostName + ":" + port, WebExceptionStatus.ConnectFailure);
            }
            return instance;
        }

        private bool IsLocal(string hostName)
        {
            string name = (hostName ?? "").Trim().ToLower();
            if (name == host.ToLower()) return true;
            bool local = host.ToLower() == "localhost" || host == "127.0.0.1" || host.ToLower() == Dns.GetHostName().ToLower();
            return local && (name == "localhost" || name == "127.0.0.1" || name == Dns.GetHostName().ToLower());
        }

        #region Loading

        private Server(string file)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(file);
            XmlElement root = document.DocumentElement;
            version = Attr(root, "version", version);
            password = Attr(root, "password", "");
            license = Attr(root, "license", "");
            host = Attr(root, "host", host);
            port = Convert.ToInt32(Attr(root, "port", "8129"));
            settings["RecentRecsDays"] = "14";
            settings["WebServiceTimeout"] = "30";
            settings["Pad"] = "0";
            settings["StoreDefault"] = @"D:\Recordings\";
            settings["WebAdminOption"] = "0";
            settings["GenChapterList"] = "0";
            settings["GenChapterListDeferred"] = "0";
            settings["AutoTranscode"] = "0";
            settings["AutoTranscodeHD"] = "0";
            foreach (XmlElement set in Elements(root, "Settings/Set")) settings[set.GetAttribute("name")] = set.GetAttribute("value");
            XmlElement guide = (XmlElement)root.SelectSingleNode("Guide");
            if (guide != null)
            {
                lastUpdate = guide.HasAttribute("lastUpdate") ? Time(guide.GetAttribute("lastUpdate")) : 0;
                nextUpdate = guide.HasAttribute("nextUpdate") ? Time(guide.GetAttribute("nextUpdate")) : 0;
                updateSeconds = Convert.ToInt32(Attr(guide, "updateSeconds", "20"));
                foreach (XmlElement category in Elements(guide, "Category"))
                {
                    categories.Add(new KeyValuePair<string, List<string>>(category.GetAttribute("name"),
                        Elements(category, "Sub").Select(s => s.GetAttribute("name")).ToList()));
                }
            }
            foreach (XmlElement c in Elements(root, "Channels/Channel"))
            {
                channels.Add(new Channel { Id = c.GetAttribute("id"), Number = c.GetAttribute("number"), Name = c.GetAttribute("name"),
                    Callsign = c.GetAttribute("callsign"), Hidden = c.GetAttribute("hidden") == "true" });
            }
            if (!settings.ContainsKey("CurrentChannel"))
            {
                Channel first = channels.FirstOrDefault(c => !c.Hidden);
                settings["CurrentChannel"] = first == null ? "" : first.Id;
            }
            foreach (XmlElement l in Elements(root, "Lineups/Lineup"))
            {
                lineupNames.Add(new KeyValuePair<string, string>(l.GetAttribute("guid"), l.GetAttribute("name")));
                lineupChannels[l.GetAttribute("guid")] = l.GetAttribute("channels").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            foreach (XmlElement t in Elements(root, "Tuners/Tuner"))
            {
                tuners.Add(new Tuner { Guid = t.GetAttribute("guid"), Name = t.GetAttribute("name"), Device = t.GetAttribute("device"),
                    Input = t.GetAttribute("input"), Lineup = t.GetAttribute("lineup"), Signal = Convert.ToInt32(Attr(t, "signal", "75")) });
            }
            foreach (XmlElement a in Elements(root, "Airings/A")) airings.Add(LoadAiring(a));
            airings.Sort((x, y) => x.Start.CompareTo(y.Start));
            foreach (XmlElement j in Elements(root, "Jobs/Job")) jobs.Add(LoadJob(j));
            foreach (XmlElement e in Elements(root, "Blocked/E")) blocked.Add(Entry(LoadEntry(e)));
            foreach (XmlElement e in Elements(root, "Forced/E")) forced.Add(Entry(LoadEntry(e)));
            foreach (XmlElement e in Elements(root, "Recent/E")) recent.Add(Entry(LoadEntry(e)));
            foreach (XmlElement m in Elements(root, "Library/M")) library.Add(LoadMedia(m));
            foreach (XmlElement s in Elements(root, "Sessions/S"))
            {
                Tuner tuner = tuners.FirstOrDefault(t => t.Guid == s.GetAttribute("tuner")) ?? new Tuner();
                PropertyBagHelper session = new PropertyBagHelper();
                session["GUID"] = s.GetAttribute("guid");
                session["VideoDeviceFriendlyName"] = tuner.Device;
                session["CrossbarInputFriendlyName"] = tuner.Input;
                session["UniqueChannelID"] = s.GetAttribute("ch");
                session["Channel"] = ChannelOf(s.GetAttribute("ch")).Number;
                session["Viewing"] = Attr(s, "viewing", "0");
                Extras(s, session);
                sessions.Add(session);
            }
            foreach (XmlElement e in Elements(root, "Log/Err"))
            {
                LogError(Convert.ToUInt32(e.GetAttribute("id")), Convert.ToInt32(Attr(e, "sev", "1")), e.GetAttribute("text"));
            }
        }

        private Airing LoadAiring(XmlElement a)
        {
            Channel channel = ChannelOf(a.GetAttribute("ch"));
            string epgid = a.GetAttribute("id");
            PropertyBagHelper bag = new PropertyBagHelper();
            bag["EPGID"] = epgid;
            Optional(bag, "SeriesKey", epgid.Length >= 8 ? epgid.Substring(0, 8) + "0000" : "");
            bag["Title"] = a.GetAttribute("title");
            bag["DisplayTitle"] = a.GetAttribute("title");
            Optional(bag, "EpisodeTitle", a.GetAttribute("ep"));
            Optional(bag, "Description", a.GetAttribute("desc"));
            Optional(bag, "Genre", a.GetAttribute("genre"));
            Optional(bag, "Rating", a.GetAttribute("rating"));
            Optional(bag, "MPAA", a.GetAttribute("mpaa"));
            Optional(bag, "MovieYear", a.GetAttribute("year"));
            Optional(bag, "OriginalAirDate", AirDate(a.GetAttribute("oad")));
            Optional(bag, "IsHD", a.HasAttribute("hd") ? (a.GetAttribute("hd") == "true" ? "Y" : "N") : "");
            ulong start = Time(a.GetAttribute("at"));
            ulong duration = Convert.ToUInt64(Attr(a, "min", "30")) * TicksPerMinute;
            bag["Start"] = start.ToString();
            bag["Duration"] = duration.ToString();
            bag["UniqueChannelID"] = channel.Id;
            bag["Channel"] = channel.Number;
            bag["StationName"] = channel.Name;
            Optional(bag, "StationCallsign", channel.Callsign);
            Extras(a, bag);
            return new Airing
            {
                Bag = bag, Channel = channel.Id, EPGID = epgid, Start = start, Duration = duration,
                FirstRun = a.HasAttribute("first") ? a.GetAttribute("first") == "true" : (bool?)null,
                SystemBlock = a.GetAttribute("sysblock") == "true", Failed = a.GetAttribute("failed") == "true"
            };
        }

        private PropertyBagHelper LoadJob(XmlElement j)
        {
            PropertyBagHelper job = new PropertyBagHelper();
            job["GUID"] = j.GetAttribute("guid");
            job["Rules"] = Attr(j, "rules", "EPG");
            Channel channel = ChannelOf(j.GetAttribute("ch"));
            job["UniqueChannelID"] = channel.Id;
            job["Channel"] = channel.Number;
            ulong duration = Convert.ToUInt64(Attr(j, "min", "0")) * TicksPerMinute;
            if (job["Rules"] == "Manual")
            {
                DateTime start = DateTime.FromFileTimeUtc((long)Time(j.GetAttribute("at"))).ToLocalTime();
                job["ManualRepeat"] = "Once";
                job["TimeParameterYear"] = start.Year.ToString();
                job["TimeParameterMonth"] = start.Month.ToString();
                job["TimeParameterDay"] = start.Day.ToString();
                job["TimeParameterHour"] = start.Hour.ToString();
                job["TimeParameterMinute"] = start.Minute.ToString();
                job["DisplayTitle"] = j.GetAttribute("title");
                job["Title"] = j.GetAttribute("title");
                job["Duration"] = duration.ToString();
            }
            else
            {
                job["EPGRepeat"] = Attr(j, "repeat", "ONCE");
                job["EPGID"] = j.GetAttribute("id");
                if (j.HasAttribute("at")) job["StartDateTime"] = StartDateTime(Time(j.GetAttribute("at")));
                Airing airing = airings.FirstOrDefault(a => SameEpisode(a.EPGID, job["EPGID"]) && a.Channel == channel.Id)
                    ?? airings.FirstOrDefault(a => SameEpisode(a.EPGID, job["EPGID"]));
                job["Title"] = airing == null ? j.GetAttribute("title") : airing.Bag["Title"];
                job["DisplayTitle"] = airing == null ? j.GetAttribute("title") : airing.Bag["DisplayTitle"];
                job["Duration"] = duration == 0 && airing != null ? airing.Duration.ToString() : duration.ToString();
            }
            if (j.GetAttribute("anyChannel") == "true") job["RecordAnyChannel"] = "True";
            if (j.HasAttribute("tuner")) job["RequestedVideoDeviceGuid"] = j.GetAttribute("tuner");
            Extras(j, job);
            return job;
        }

        private PropertyBagHelper LoadEntry(XmlElement e)
        {
            PropertyBagHelper entry = new PropertyBagHelper();
            entry["UniqueChannelID"] = e.GetAttribute("ch");
            Optional(entry, "EPGID", e.GetAttribute("id"));
            entry["Start"] = Time(e.GetAttribute("at")).ToString();
            if (e.HasAttribute("min")) entry["Duration"] = (Convert.ToUInt64(e.GetAttribute("min")) * TicksPerMinute).ToString();
            Optional(entry, "Title", e.GetAttribute("title"));
            Optional(entry, "DisplayTitle", e.GetAttribute("title"));
            Optional(entry, "EpisodeTitle", e.GetAttribute("ep"));
            Extras(e, entry);
            return entry;
        }

        private PropertyBagHelper LoadMedia(XmlElement m)
        {
            PropertyBagHelper media = new PropertyBagHelper();
            string path = m.GetAttribute("path");
            int slash = path.LastIndexOfAny(new[] { '\\', '/' });
            string name = path.Substring(slash + 1);
            int dot = name.LastIndexOf('.');
            media["FullName"] = path;
            media["Name"] = name;
            media["Filename"] = name;
            media["Folder"] = path.Substring(0, slash + 1);
            media["FileFormat"] = dot < 0 ? "" : name.Substring(dot + 1);
            media["Added"] = Time(m.GetAttribute("added")).ToString();
            media["Title"] = m.GetAttribute("title");
            media["DisplayTitle"] = m.HasAttribute("ep") ? m.GetAttribute("title") + " - " + m.GetAttribute("ep") : m.GetAttribute("title");
            Optional(media, "EpisodeTitle", m.GetAttribute("ep"));
            Optional(media, "EPGID", m.GetAttribute("id"));
            ulong duration = Convert.ToUInt64(Attr(m, "min", "0")) * TicksPerMinute;
            if (m.HasAttribute("at"))
            {
                media["Start"] = Time(m.GetAttribute("at")).ToString();
                media["ActualStart"] = media["Start"];
            }
            media["Duration"] = duration.ToString();
            media["Length"] = duration.ToString();
            if (m.HasAttribute("ch"))
            {
                Channel channel = ChannelOf(m.GetAttribute("ch"));
                media["UniqueChannelID"] = channel.Id;
                media["Channel"] = channel.Number;
                media["StationName"] = channel.Name;
            }
            Optional(media, "OriginalAirDate", AirDate(m.GetAttribute("oad")));
            media["Watched"] = m.GetAttribute("watched") == "true" ? "True" : "False";
            media["LastPosition"] = "0";
            media["Editable"] = "TRUE";
            media["InProgress"] = "False";
            Optional(media, "Description", m.GetAttribute("desc"));
            Extras(m, media);
            return media;
        }

        private static IEnumerable<XmlElement> Elements(XmlNode parent, string path)
        {
            return parent.SelectNodes(path).OfType<XmlElement>();
        }

        private static string Attr(XmlElement element, string name, string fallback)
        {
            return element.HasAttribute(name) ? element.GetAttribute(name) : fallback;
        }

        private static void Extras(XmlElement element, PropertyBagHelper bag)
        {
            foreach (XmlElement p in Elements(element, "P")) bag[p.GetAttribute("n")] = p.GetAttribute("v");
        }

        private static void Optional(PropertyBagHelper bag, string name, string value)
        {
            if (!string.IsNullOrEmpty(value)) bag[name] = value;
        }

        /// <summary>"D HH:mm" (day offset from the start date, local time) or "now±M" (minutes).</summary>
        private ulong Time(string at)
        {
            at = at.Trim();
            if (at.StartsWith("now"))
            {
                int minutes = at.Length > 3 ? Convert.ToInt32(at.Substring(3), CultureInfo.InvariantCulture) : 0;
                return (ulong)started.AddMinutes(minutes).ToFileTimeUtc();
            }
            string[] parts = at.Split(' ');
            TimeSpan time = TimeSpan.ParseExact(parts[1], @"hh\:mm", CultureInfo.InvariantCulture);
            return (ulong)started.Date.AddDays(Convert.ToInt32(parts[0], CultureInfo.InvariantCulture)).Add(time).ToFileTimeUtc();
        }

        private string AirDate(string oad)
        {
            if (oad == "" || oad.Length == 8) return oad;
            return started.Date.AddDays(Convert.ToInt32(oad, CultureInfo.InvariantCulture)).ToString("yyyyMMdd");
        }

        private static string StartDateTime(ulong start)
        {
            return DateTime.FromFileTimeUtc((long)start).ToString("yyyyMMddHHmm");
        }

        private Channel ChannelOf(string id)
        {
            return channels.FirstOrDefault(c => c.Id == id) ?? new Channel { Id = id, Number = "", Name = "", Callsign = "" };
        }

        #endregion

        #region EPG identifiers

        private static string Prefix(string epgid)
        {
            string prefix = epgid.Length >= 2 ? epgid.Substring(0, 2).ToUpper() : "";
            return prefix == "SH" ? "EP" : prefix;
        }

        public static bool SameEpisode(string a, string b)
        {
            if (string.Equals(a, b, StringComparison.OrdinalIgnoreCase)) return true;
            return a.Length == 12 && b.Length == 12 && Prefix(a) == "EP" && Prefix(b) == "EP" && a.Substring(2) == b.Substring(2);
        }

        public static bool SameSeries(string a, string b)
        {
            return a.Length >= 8 && b.Length >= 8 && Prefix(a) == Prefix(b) && a.Substring(2, 6) == b.Substring(2, 6);
        }

        private static string SeriesKey(string epgid)
        {
            return epgid.Length >= 8 ? Prefix(epgid) + epgid.Substring(2, 6) : epgid;
        }

        #endregion

        #region License manager, settings and devices

        public string GetVersionNumber()
        {
            return version;
        }

        public void Logon(string networkLicense, string password)
        {
            if ((password ?? "") != this.password || (license != "" && networkLicense != license))
            {
                throw new UnauthorizedAccessException("Logon refused");
            }
        }

        public string GetProperty(string name)
        {
            string value;
            return settings.TryGetValue(name, out value) ? value : "";
        }

        public void SetProperty(string name, string value)
        {
            settings[name] = value;
        }

        public bool GetPropertyAsBool(string name)
        {
            string value = GetProperty(name).ToLower();
            return value == "1" || value == "true" || value == "yes";
        }

        public void SetPropertyAsBool(string name, bool value)
        {
            settings[name] = value ? "1" : "0";
        }

        public uint GetPropertyAsInt(string name)
        {
            uint value;
            return uint.TryParse(GetProperty(name), out value) ? value : 0;
        }

        public void SetPropertyAsInt(string name, uint value)
        {
            settings[name] = value.ToString();
        }

        public PVSPropertyBag[] GetDevices()
        {
            return tuners.Select(t =>
            {
                PropertyBagHelper device = new PropertyBagHelper();
                device["Name"] = t.Name;
                device["Guid"] = t.Guid;
                device["VideoDeviceFriendlyName"] = t.Device;
                device["CrossbarInputFriendlyName"] = t.Input;
                device["UserLineup"] = t.Lineup;
                return device.ToPropertyBag();
            }).ToArray();
        }

        public void SetDevices(PVSPropertyBag[] devices)
        {
            tuners.Clear();
            foreach (PVSPropertyBag bag in devices)
            {
                PropertyBagHelper device = new PropertyBagHelper(bag);
                tuners.Add(new Tuner { Name = device["Name"], Guid = device["Guid"], Device = device["VideoDeviceFriendlyName"],
                    Input = device["CrossbarInputFriendlyName"], Lineup = device["UserLineup"], Signal = 75 });
            }
        }

        public string GetUnifiedLineup()
        {
            StringBuilder xml = new StringBuilder("<Channels>");
            foreach (Channel c in channels.Where(c => !c.Hidden))
            {
                xml.Append("<Channel>").Append(Property("UniqueChannelID", c.Id)).Append(Property("Channel", c.Number))
                   .Append(Property("StationName", c.Name)).Append(Property("StationCallsign", c.Callsign))
                   .Append(Property("Display", "true")).Append("</Channel>");
            }
            return xml.Append("</Channels>").ToString();
        }

        public string GetUserLineups()
        {
            StringBuilder xml = new StringBuilder("<Lineups>");
            foreach (KeyValuePair<string, string> lineup in lineupNames)
            {
                xml.Append("<Lineup>").Append(Property("Guid", lineup.Key)).Append(Property("Name", lineup.Value));
                foreach (Channel c in lineupChannels[lineup.Key].Select(ChannelOf))
                {
                    xml.Append("<Channel>").Append(Property("UniqueChannelID", c.Id)).Append(Property("Channel", c.Number))
                       .Append(Property("StationName", c.Name)).Append(Property("Display", c.Hidden ? "false" : "true")).Append("</Channel>");
                }
                xml.Append("</Lineup>");
            }
            return xml.Append("</Lineups>").ToString();
        }

        private static string Property(string name, string value)
        {
            return "<Property><Name>" + SecurityElement.Escape(name) + "</Name><Value>" + SecurityElement.Escape(value ?? "") + "</Value></Property>";
        }

        #endregion

        #region Guide data

        private static ulong Now
        {
            get { return (ulong)DateTime.Now.ToFileTimeUtc(); }
        }

        private static PVSPropertyBag[] Bags(IEnumerable<Airing> list)
        {
            return list.Select(a => a.Bag.ToPropertyBag()).ToArray();
        }

        public PVSPropertyBag[] GetCategories(string category)
        {
            List<KeyValuePair<string, List<string>>> tree = categories;
            if (tree.Count == 0)
            {
                List<string> genres = airings.SelectMany(a => a.Bag["Genre"].Split(','))
                    .Select(g => g.Trim()).Where(g => g != "").Distinct().OrderBy(g => g).ToList();
                tree = new List<KeyValuePair<string, List<string>>> { new KeyValuePair<string, List<string>>("All", genres) };
            }
            IEnumerable<string> names = category == "" ? tree.Select(t => t.Key)
                : tree.Where(t => t.Key == category).SelectMany(t => t.Value);
            return names.Select(n =>
            {
                PropertyBagHelper bag = new PropertyBagHelper();
                bag["Category"] = n;
                return bag.ToPropertyBag();
            }).ToArray();
        }

        public PVSPropertyBag[] GetEpisodesBySeriesID(string seriesID)
        {
            return Bags(airings.Where(a => SameSeries(a.EPGID, seriesID)));
        }

        public PVSPropertyBag[] GetEpisodesByKeyword(string keyword)
        {
            string[] words = keyword.ToLower().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            ulong now = Now;
            return Bags(airings.Where(a => a.End > now).Where(a =>
            {
                PropertyBagHelper b = a.Bag;
                string text = (b["Title"] + " " + b["DisplayTitle"] + " " + b["EpisodeTitle"] + " " + b["Description"] + " "
                    + b["Actors"] + " " + b["Credits"]).ToLower();
                return words.All(w => text.Contains(w));
            }));
        }

        /// <summary>One entry per series with an airing not yet ended: its earliest such airing.</summary>
        private List<Airing> SeriesList(bool visibleOnly)
        {
            ulong now = Now;
            return airings.Where(a => a.End > now && !(visibleOnly && ChannelOf(a.Channel).Hidden))
                .GroupBy(a => SeriesKey(a.EPGID)).Select(g => g.First())
                .OrderBy(a => a.Bag["DisplayTitle"], StringComparer.OrdinalIgnoreCase).ThenBy(a => a.EPGID, StringComparer.Ordinal)
                .ToList();
        }

        private uint Before(string title, bool visibleOnly)
        {
            string lower = title.ToLower();
            return (uint)SeriesList(visibleOnly).Count(a => string.CompareOrdinal(a.Bag["DisplayTitle"].ToLower(), lower) < 0);
        }

        public uint SearchByTitle(string title)
        {
            return Before(title, false);
        }

        public uint SearchByTitle2(string title)
        {
            return Before(title, true);
        }

        public PVSPropertyBag[] GetSeriesByRange(uint first, uint last)
        {
            int from = (int)Math.Max(first, 1) - 1;
            return Bags(SeriesList(false).Skip(from).Take(Math.Max(0, (int)last - from)));
        }

        public PVSPropertyBag[] GetSeries2(uint first, uint count)
        {
            return Bags(SeriesList(true).Skip((int)Math.Max(first, 1) - 1).Take((int)count));
        }

        public PVSPropertyBag[] GetEpisodesByStationAndTimeRanges(string firstChannelID, string lastChannelID, ulong start, ulong end)
        {
            int first = channels.FindIndex(c => c.Id == firstChannelID);
            int last = channels.FindIndex(c => c.Id == lastChannelID);
            if (first < 0 || last < 0) return new PVSPropertyBag[0];
            HashSet<string> range = new HashSet<string>(channels.Skip(first).Take(last - first + 1).Select(c => c.Id));
            return Bags(airings.Where(a => range.Contains(a.Channel) && a.Start < end && a.End > start));
        }

        public PVSPropertyBag GetEpisodeByStationAndTime(string uniqueChannelID, ulong time)
        {
            Airing airing = airings.FirstOrDefault(a => a.Channel == uniqueChannelID && a.Start <= time && time < a.End);
            return airing == null ? new PVSPropertyBag() : airing.Bag.ToPropertyBag();
        }

        public PVSPropertyBag[] GetEpisodesByStationAndSeriesID2(string uniqueChannelID, string seriesID)
        {
            return Bags(airings.Where(a => a.Channel == uniqueChannelID && SameSeries(a.EPGID, seriesID)));
        }

        public string[][] GetEpisodesByRange3(string[] channelIDs, ulong start, ulong end)
        {
            return channelIDs.Select(id => airings.Where(a => a.Channel == id && a.Start < end && a.End > start)
                .Select(a => a.EPGID.PadRight(12).Substring(0, 12)
                    + DateTime.FromFileTimeUtc((long)a.Start).ToLocalTime().ToString("yyyyMMddHHmmss")
                    + new DateTime((long)a.Duration).ToString("HHmmss")).ToArray()).ToArray();
        }

        public ulong GetDataExtents(out ulong end)
        {
            end = airings.Count == 0 ? 0 : airings.Max(a => a.End);
            return airings.Count == 0 ? 0 : airings.Min(a => a.Start);
        }

        public ulong GetLastUpdateTime()
        {
            return lastUpdate;
        }

        #endregion

        #region Guide updater

        public void SetUpdaterProperty(string name, string value)
        {
            if (name == "UpdateType") updateType = value;
        }

        public void StartUpdate()
        {
            string state, message;
            GetProgress(out state, out message);
            if (updateState == "GUIDE_UPDATE_RUNNING") return;
            updateState = "GUIDE_UPDATE_RUNNING";
            updateStarted = DateTime.Now;
        }

        /// <summary>
        /// A guide update here only waits updateSeconds, reporting elapsed time as the percentage,
        /// and then reports success. No listings are downloaded and the airings list stays as
        /// loaded, unlike the real server, whose guide update fetches new guide data.
        /// </summary>
        public uint GetProgress(out string state, out string message)
        {
            if (updateState == "GUIDE_UPDATE_RUNNING")
            {
                double elapsed = (DateTime.Now - updateStarted).TotalSeconds;
                if (elapsed < updateSeconds)
                {
                    uint percent = (uint)(100 * elapsed / Math.Max(1, updateSeconds));
                    state = updateState;
                    message = percent < 50 ? "Downloading listings (" + updateType + ")" : "Processing channels";
                    return percent;
                }
                updateState = "GUIDE_UPDATE_SUCCESS";
                lastUpdate = Now;
                nextUpdate = (ulong)DateTime.Now.AddHours(24).ToFileTimeUtc();
            }
            state = updateState;
            message = updateState == "GUIDE_UPDATE_SUCCESS" ? "Guide update complete" : "Idle";
            return 100;
        }

        public ulong GetNextAttemptedUpdate()
        {
            return nextUpdate;
        }

        #endregion

        #region Library, task list and log

        public PVSPropertyBag[] FlatViewByDate()
        {
            return library.OrderByDescending(m => Convert.ToUInt64(m["Added"] == "" ? "0" : m["Added"])).Select(m => m.ToPropertyBag()).ToArray();
        }

        public void EditMedia(string fullName, PVSPropertyBag bag)
        {
            PropertyBagHelper media = library.FirstOrDefault(m => m["FullName"] == fullName);
            if (media == null) return;
            foreach (PVSProperty property in new PropertyBagHelper(bag))
            {
                string name = property.Name == "TargetStart" ? "Start" : property.Name == "TargetDuration" ? "Duration" : property.Name;
                if (name != "FullName") media[name] = property.Value;
            }
        }

        public void DeleteMedia(string fullName)
        {
            library.RemoveAll(m => m["FullName"] == fullName);
        }

        public PVSPropertyBag GetMediaByFullName(string fullName)
        {
            PropertyBagHelper media = library.FirstOrDefault(m => m["FullName"] == fullName);
            return media == null ? new PVSPropertyBag() : media.ToPropertyBag();
        }

        /// <summary>
        /// This stub only records the bag in tasks. No chapter list is produced and the library
        /// entry is left unchanged, whereas the real server carries out the submitted job on the
        /// recording.
        /// </summary>
        public void SubmitChapterList(PVSPropertyBag media)
        {
            tasks.Add(new PropertyBagHelper(media));
        }

        public void SubmitRecompress(PVSPropertyBag media)
        {
            tasks.Add(new PropertyBagHelper(media));
        }

        public void LogError(uint id, int severity, string text)
        {
            log.Add(new KeyValuePair<LogEntry, string>(new LogEntry { Sequence = (ulong)log.Count + 1, Id = id }, severity + ": " + text));
        }

        public void GetNextError(ulong from, out ulong sequence, out uint id)
        {
            LogEntry entry = log.Select(e => e.Key).FirstOrDefault(e => !e.Dismissed && e.Sequence >= from);
            sequence = entry == null ? from : entry.Sequence;
            id = entry == null ? 0 : entry.Id;
        }

        public void DismissError(ulong sequence, uint id)
        {
            foreach (LogEntry entry in log.Select(e => e.Key).Where(e => e.Sequence == sequence && e.Id == id)) entry.Dismissed = true;
        }

        #endregion
    }
}
