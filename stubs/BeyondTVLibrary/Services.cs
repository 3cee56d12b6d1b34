// Stand-in for the PVR server's client library (BeyondTVLibrary): the service classes. Each call
// goes to the in-process stand-in server (Server.cs); written from the program's callers, see README.md.
namespace BeyondTVLibrary
{
    using System;

    public class BTVLicenseManager
    {
        private readonly string hostName;
        private readonly int port;

        public BTVLicenseManager(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public string GetVersionNumber()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetVersionNumber();
        }

        public void Logon(string networkLicense, string password)
        {
            lock (Server.Gate) Server.Connect(hostName, port).Logon(networkLicense, password);
        }
    }

    public class BTVSettings
    {
        private readonly string hostName;
        private readonly int port;

        public BTVSettings(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public string GetProperty(string name)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetProperty(name);
        }

        public void SetProperty(string name, string value)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SetProperty(name, value);
        }

        public bool GetPropertyAsBool(string name)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetPropertyAsBool(name);
        }

        public void SetPropertyAsBool(string name, bool value)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SetPropertyAsBool(name, value);
        }

        public uint GetPropertyAsInt(string name)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetPropertyAsInt(name);
        }

        public void SetPropertyAsInt(string name, uint value)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SetPropertyAsInt(name, value);
        }

        public PVSPropertyBag[] GetDevices()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetDevices();
        }

        public void SetDevices(PVSPropertyBag[] devices)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SetDevices(devices);
        }

        public string GetUnifiedLineup()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetUnifiedLineup();
        }

        public string GetUserLineups()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetUserLineups();
        }
    }

    public class BTVGuideData
    {
        private readonly string hostName;
        private readonly int port;

        public BTVGuideData(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public PVSPropertyBag[] GetCategories(string category)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetCategories(category);
        }

        public PVSPropertyBag[] GetEpisodesBySeriesID(string seriesID)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetEpisodesBySeriesID(seriesID);
        }

        public PVSPropertyBag[] GetEpisodesByKeyword(string keyword)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetEpisodesByKeyword(keyword);
        }

        public string[][] GetEpisodesByRange3(string[] channels, ulong start, ulong end)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetEpisodesByRange3(channels, start, end);
        }

        public PVSPropertyBag[] GetEpisodesByStationAndSeriesID2(string uniqueChannelID, string seriesID)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetEpisodesByStationAndSeriesID2(uniqueChannelID, seriesID);
        }

        public PVSPropertyBag GetEpisodeByStationAndTime(string uniqueChannelID, ulong time)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetEpisodeByStationAndTime(uniqueChannelID, time);
        }

        public PVSPropertyBag[] GetEpisodesByStationAndTimeRanges(string firstChannelID, string lastChannelID, ulong start, ulong end)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetEpisodesByStationAndTimeRanges(firstChannelID, lastChannelID, start, end);
        }

        public ulong GetDataExtents(out ulong end)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetDataExtents(out end);
        }

        public ulong GetLastUpdateTime()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetLastUpdateTime();
        }

        public PVSPropertyBag[] GetSeriesByRange(uint first, uint last)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetSeriesByRange(first, last);
        }

        public PVSPropertyBag[] GetSeries2(uint first, uint count)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetSeries2(first, count);
        }

        public uint SearchByTitle(string title)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).SearchByTitle(title);
        }

        public uint SearchByTitle2(string title)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).SearchByTitle2(title);
        }
    }

    public class BTVGuideUpdater
    {
        private readonly string hostName;
        private readonly int port;

        public BTVGuideUpdater(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public void SetProperty(string name, string value)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SetUpdaterProperty(name, value);
        }

        public void StartUpdate()
        {
            lock (Server.Gate) Server.Connect(hostName, port).StartUpdate();
        }

        public uint GetProgress(out string state, out string message)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetProgress(out state, out message);
        }

        public ulong GetNextAttemptedUpdate()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetNextAttemptedUpdate();
        }
    }

    public class BTVScheduler
    {
        private readonly string hostName;
        private readonly int port;

        public BTVScheduler(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public void AddRecordingJob(PVSPropertyBag job, int priority)
        {
            lock (Server.Gate) Server.Connect(hostName, port).AddRecordingJob(job, priority);
        }

        public void EditRecordingJob(Guid guid, PVSPropertyBag job)
        {
            lock (Server.Gate) Server.Connect(hostName, port).EditRecordingJob(guid, job);
        }

        public void RemoveRecordingJob(Guid guid)
        {
            lock (Server.Gate) Server.Connect(hostName, port).RemoveRecordingJob(guid);
        }

        public void ReprioritizeJob(Guid guid, uint position)
        {
            lock (Server.Gate) Server.Connect(hostName, port).ReprioritizeJob(guid, position);
        }

        public PVSPropertyBag[] GetJobs()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetJobs();
        }

        public PVSPropertyBag[] GetUpcomingRecordings()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetUpcomingRecordings();
        }

        public PVSPropertyBag[] GetRejectedRecordings()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetRejectedRecordings();
        }

        public PVSPropertyBag[] GetExistingConflicts(Guid guid)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetExistingConflicts(guid);
        }

        public PVSPropertyBag[] GetForcedRecordings()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetForcedRecordings();
        }

        public PVSPropertyBag[] GetRecentRecordings()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetRecentRecordings();
        }

        public void AddForcedRecordings(PVSPropertyBag[] bags)
        {
            lock (Server.Gate) Server.Connect(hostName, port).AddForcedRecordings(bags);
        }

        public void AddBlockedRecordings(PVSPropertyBag[] bags)
        {
            lock (Server.Gate) Server.Connect(hostName, port).AddBlockedRecordings(bags);
        }

        public void AddRecentRecordings(PVSPropertyBag[] bags)
        {
            lock (Server.Gate) Server.Connect(hostName, port).AddRecentRecordings(bags);
        }

        public void RemoveForcedRecordings(PVSPropertyBag[] bags)
        {
            lock (Server.Gate) Server.Connect(hostName, port).RemoveForcedRecordings(bags);
        }

        public void RemoveBlockedRecordings(PVSPropertyBag[] bags)
        {
            lock (Server.Gate) Server.Connect(hostName, port).RemoveBlockedRecordings(bags);
        }

        public void RemoveRecentRecordings(PVSPropertyBag[] bags)
        {
            lock (Server.Gate) Server.Connect(hostName, port).RemoveRecentRecordings(bags);
        }
    }

    public class BTVDispatcher
    {
        private readonly string hostName;
        private readonly int port;

        public BTVDispatcher(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public PVSPropertyBag[] GetActiveRecordings()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetActiveRecordings();
        }
    }

    public class BTVLiveTVManager
    {
        private readonly string hostName;
        private readonly int port;

        public BTVLiveTVManager(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public PVSPropertyBag[] GetSessions()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetSessions();
        }

        public string GetChannel(Guid session)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetChannel(session);
        }

        public void SetChannel(Guid session, string uniqueChannelID)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SetChannel(session, uniqueChannelID);
        }

        public PVSPropertyBag GetSessionProps(Guid session)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetSessionProps(session);
        }

        public void EndSession(Guid session)
        {
            lock (Server.Gate) Server.Connect(hostName, port).EndSession(session);
        }

        public bool IsRecording(Guid session)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).IsRecording(session);
        }

        public int GetSignalStrength(Guid session)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetSignalStrength(session);
        }
    }

    public class BTVLibrary
    {
        private readonly string hostName;
        private readonly int port;

        public BTVLibrary(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public PVSPropertyBag[] FlatViewByDate()
        {
            lock (Server.Gate) return Server.Connect(hostName, port).FlatViewByDate();
        }

        public void EditMedia(string fullName, PVSPropertyBag media)
        {
            lock (Server.Gate) Server.Connect(hostName, port).EditMedia(fullName, media);
        }

        public void DeleteMedia(string fullName)
        {
            lock (Server.Gate) Server.Connect(hostName, port).DeleteMedia(fullName);
        }

        public PVSPropertyBag GetMediaByFullName(string fullName)
        {
            lock (Server.Gate) return Server.Connect(hostName, port).GetMediaByFullName(fullName);
        }
    }

    public class BTVTaskListProcessor
    {
        private readonly string hostName;
        private readonly int port;

        public BTVTaskListProcessor(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public void SubmitChapterList(PVSPropertyBag media)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SubmitChapterList(media);
        }

        public void SubmitRecompress(PVSPropertyBag media)
        {
            lock (Server.Gate) Server.Connect(hostName, port).SubmitRecompress(media);
        }
    }

    public class BTVLog
    {
        private readonly string hostName;
        private readonly int port;

        public BTVLog(string hostName, int port)
        {
            this.hostName = hostName;
            this.port = port;
        }

        public void LogError(uint id, int severity, string text)
        {
            lock (Server.Gate) Server.Connect(hostName, port).LogError(id, severity, text);
        }

        public void GetNextError(ulong from, out ulong sequence, out uint id)
        {
            lock (Server.Gate) Server.Connect(hostName, port).GetNextError(from, out sequence, out id);
        }

        public void DismissError(ulong sequence, uint id)
        {
            lock (Server.Gate) Server.Connect(hostName, port).DismissError(sequence, id);
        }
    }
}
