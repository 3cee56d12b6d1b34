/*
 * Holds connection, window and start-up values in plain fields, exposed as get/set properties,
 * each starting from the default given in its field initializer. ReadFromFile overwrites fields
 * from a name=value file found under Path, so Path has to be set before it is called. Values that
 * the file does not mention keep whatever they held. Nothing here validates or saves the values.
 */
namespace Melmetec.Classes {
    using System;
    using System.IO;

    /// <summary>
    /// Connection and start-up values of the running program. The defaults match the defaults of
    /// the application settings; ReadFromFile imports the legacy BTV-Negociator.ini found in Path.
    /// </summary>
    public class ClassParameters {
        private bool prAutoLaunch;
        private bool prConnected;
        private int prCount;
        private string prDefaultFolder = "";
        private int prHeight = 390;
        private string prHostName = "localhost";
        private string prLanguage = "English";
        private int prLaunchDelay;
        private bool prLaunchMin;
        private int prLocationX;
        private int prLocationY;
        private int prMaxSearch = 50;
        private string prNetworkLicense = "";
        private string prPassword = "";
        /// <summary>
        /// Empty by default, so until Path is set, ReadFromFile looks for the file in the current
        /// working directory.
        /// </summary>
        private string prPath = "";
        private int prPort = 8129;
        private string prRefreshTimer = "0";
        private int prTimeOut = 10000;
        /// <summary>
        /// VersionBTV is never read from the file and changes only through its setter; the same
        /// holds for Connected, Count, DefaultFolder and TimeOut.
        /// </summary>
        private float prVersionBTV;
        private int prWidth = 664;

        /// <summary>
        /// Does nothing itself; every default comes from the field initializers above.
        /// </summary>
        public ClassParameters() {
        }

        public bool AutoLaunch {
            get { return prAutoLaunch; }
            set { prAutoLaunch = value; }
        }

        public bool Connected {
            get { return prConnected; }
            set { prConnected = value; }
        }

        /// <summary>Number of layout events since the start.</summary>
        public int Count {
            get { return prCount; }
            set { prCount = value; }
        }

        public string DefaultFolder {
            get { return prDefaultFolder; }
            set { prDefaultFolder = value; }
        }

        public int Height {
            get { return prHeight; }
            set { prHeight = value; }
        }

        public string HostName {
            get { return prHostName; }
            set { prHostName = value; }
        }

        public string Language {
            get { return prLanguage; }
            set { prLanguage = value; }
        }

        /// <summary>Seconds to wait before the first connection.</summary>
        public int LaunchDelay {
            get { return prLaunchDelay; }
            set { prLaunchDelay = value; }
        }

        public bool LaunchMin {
            get { return prLaunchMin; }
            set { prLaunchMin = value; }
        }

        public int LocationX {
            get { return prLocationX; }
            set { prLocationX = value; }
        }

        public int LocationY {
            get { return prLocationY; }
            set { prLocationY = value; }
        }

        public int MaxSearch {
            get { return prMaxSearch; }
            set { prMaxSearch = value; }
        }

        public string NetworkLicense {
            get { return prNetworkLicense; }
            set { prNetworkLicense = value; }
        }

        public string Password {
            get { return prPassword; }
            set { prPassword = value; }
        }

        /// <summary>Folder of the data files, ending with a separator, or "".</summary>
        public string Path {
            get { return prPath; }
            set { prPath = value; }
        }

        public int Port {
            get { return prPort; }
            set { prPort = value; }
        }

        /// <summary>Refresh interval in hours, as text; "0" means no refresh.</summary>
        public string RefreshTimer {
            get { return prRefreshTimer; }
            set { prRefreshTimer = value; }
        }

        /// <summary>Milliseconds before a message box closes itself.</summary>
        public int TimeOut {
            get { return prTimeOut; }
            set { prTimeOut = value; }
        }

        public float VersionBTV {
            get { return prVersionBTV; }
            set { prVersionBTV = value; }
        }

        public int Width {
            get { return prWidth; }
            set { prWidth = value; }
        }

        /// <summary>
        /// Reads the legacy Path + "BTV-Negociator.ini": one "name=value" line per value, names in
        /// any case. Unknown names and empty lines are skipped; a bad number keeps the old value.
        /// </summary>
        public void ReadFromFile() {
            // A missing file or folder makes ReadAllLines throw, and nothing here catches it.
            // Lines are applied in order, so a name given twice keeps its later value.
            foreach (string line in File.ReadAllLines(prPath + "BTV-Negociator.ini")) {
                // Splitting into at most two pieces keeps any further '=' in the value:
                // "password=a=b" gives the name password and the value "a=b".
                string[] myTab = line.Split(new char[] {'='}, 2);
                // A line without '=', such as a blank line or a section header, yields one piece
                // and is skipped.
                if (myTab.Length < 2) continue;
                string value = myTab[1].Trim();
                int number;
                // Every value is tried as an int, but only the numeric cases use the result.
                // "port=8080" sets 8080, while "port=abc" leaves the port at whatever it held,
                // 8129 by default.
                bool isNumber = Int32.TryParse(value, out number);
                // The name is trimmed as well as lowercased, so " Port " matches "port".
                switch (myTab[0].Trim().ToLower()) {
                    case "hostname": prHostName = value; break;
                    case "port": if (isNumber) prPort = number; break;
                    case "password": prPassword = value; break;
                    case "language": prLanguage = value; break;
                    case "networklicense": prNetworkLicense = value; break;
                    case "maxsearch": if (isNumber) prMaxSearch = number; break;
                    // Stored as given, with no check that the text is a number.
                    case "refreshtimer": prRefreshTimer = value; break;
                    case "launchdelay": if (isNumber) prLaunchDelay = number; break;
                    // Only "true" in any letter case gives true; "1", "yes" or an empty value all
                    // give false.
                    case "launchmin": prLaunchMin = value.ToLower() == "true"; break;
                    case "autolaunch": prAutoLaunch = value.ToLower() == "true"; break;
                    case "width": if (isNumber) prWidth = number; break;
                    case "height": if (isNumber) prHeight = number; break;
                    case "locationx": if (isNumber) prLocationX = number; break;
                    case "locationy": if (isNumber) prLocationY = number; break;
                }
            }
        }
    }
}
