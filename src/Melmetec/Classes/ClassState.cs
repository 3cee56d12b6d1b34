/*
 * Keeps a set of status values: nine boolean flags, an integer Wait and a string Updating. Each is
 * a plain get/set property over a private field, with no checks and no links between them. Reading
 * starts true and Updating starts as "Done"; every other flag starts false and Wait starts at
 * zero, so a new instance begins in that state until callers change it.
 */
namespace Melmetec.Classes {
    public class ClassState {
        private bool prAdding;
        private bool prBadRecording;
        private bool prEarlyWarning;
        private bool prEnabledSpam;
        private bool prReading = true;
        private bool prSearched;
        private bool prSearching;
        private bool prSignalUpdate;
        private bool prSolving;
        /// <summary>
        /// Wait stores any int it is given, negative values included; nothing here counts it down
        /// or limits it.
        /// </summary>
        private int prWait;
        private string prUpdating = "Done";

        public ClassState() {
        }

        public bool Adding {
            get { return prAdding; }
            set { prAdding = value; }
        }

        public bool BadRecording {
            get { return prBadRecording; }
            set { prBadRecording = value; }
        }

        public bool EarlyWarning {
            get { return prEarlyWarning; }
            set { prEarlyWarning = value; }
        }

        public bool EnabledSpam {
            get { return prEnabledSpam; }
            set { prEnabledSpam = value; }
        }

        public bool Reading {
            get { return prReading; }
            set { prReading = value; }
        }

        public bool Searched {
            get { return prSearched; }
            set { prSearched = value; }
        }

        public bool Searching {
            get { return prSearching; }
            set { prSearching = value; }
        }

        public bool SignalUpdate {
            get { return prSignalUpdate; }
            set { prSignalUpdate = value; }
        }

        public bool Solving {
            get { return prSolving; }
            set { prSolving = value; }
        }

        public int Wait {
            get { return prWait; }
            set { prWait = value; }
        }

        public string Updating {
            get { return prUpdating; }
            set { prUpdating = value; }
        }
    }
}
