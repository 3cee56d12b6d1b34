/*
 * Holds a fixed set of display texts, one string property per message or label. Each property is a
 * plain get/set over a private field, with no logic, checks or defaults. Nothing here loads or
 * formats the texts: whatever code fills the instance sets each property, and readers get back
 * exactly the string stored. Because the fields have no initializers and the constructor is empty,
 * every text reads as null until it is assigned. A reader that concatenates or measures a text
 * before it is set must allow for null.
 */
namespace Melmetec.Classes {
    public class ClassText {
        /// <summary>
        /// Each field backs the property of the same name without the pr prefix, and no property
        /// reads or writes another property's field.
        /// </summary>
        private string prAConflictExists;
        private string prActors;
        private string prAlways;
        private string prAnyTuner;
        private string prBadFormat;
        private string prColorRestriction;
        private string prCredits;
        private string prDaily;
        private string prDescription;
        private string prExcluded;
        private string prFirstRun;
        private string prFound;
        private string prFullPath;
        private string prGenre;
        private string prInConflictWith;
        private string prInHD;
        private string prManual;
        private string prMaybe;
        private string prNever;
        private string prNo;
        private string prNoAlternatives;
        private string prNoConnect;
        private string prOn;
        private string prOnce;
        private string prPossibleConflict;
        private string prRating;
        private string prRestart;
        private string prSafe;
        private string prUnsaved;
        private string prUseAnInteger;
        private string prWarning;
        private string prWarningLiveTV;
        private string prWeekly;
        private string prYes;

        /// <summary>
        /// Sets nothing, so a fresh instance holds 34 null texts; each must be assigned before it
        /// can be shown or compared.
        /// </summary>
        public ClassText() {
        }

        /// <summary>
        /// Setters accept any string, null included, and store it without trimming; getters return
        /// the stored value unchanged.
        /// </summary>
        public string AConflictExists {
            get { return prAConflictExists; }
            set { prAConflictExists = value; }
        }

        public string Actors {
            get { return prActors; }
            set { prActors = value; }
        }

        public string Always {
            get { return prAlways; }
            set { prAlways = value; }
        }

        public string AnyTuner {
            get { return prAnyTuner; }
            set { prAnyTuner = value; }
        }

        public string BadFormat {
            get { return prBadFormat; }
            set { prBadFormat = value; }
        }

        public string ColorRestriction {
            get { return prColorRestriction; }
            set { prColorRestriction = value; }
        }

        public string Credits {
            get { return prCredits; }
            set { prCredits = value; }
        }

        public string Daily {
            get { return prDaily; }
            set { prDaily = value; }
        }

        public string Description {
            get { return prDescription; }
            set { prDescription = value; }
        }

        public string Excluded {
            get { return prExcluded; }
            set { prExcluded = value; }
        }

        public string FirstRun {
            get { return prFirstRun; }
            set { prFirstRun = value; }
        }

        public string Found {
            get { return prFound; }
            set { prFound = value; }
        }

        public string FullPath {
            get { return prFullPath; }
            set { prFullPath = value; }
        }

        public string Genre {
            get { return prGenre; }
            set { prGenre = value; }
        }

        public string InConflictWith {
            get { return prInConflictWith; }
            set { prInConflictWith = value; }
        }

        public string InHD {
            get { return prInHD; }
            set { prInHD = value; }
        }

        public string Manual {
            get { return prManual; }
            set { prManual = value; }
        }

        public string Maybe {
            get { return prMaybe; }
            set { prMaybe = value; }
        }

        public string Never {
            get { return prNever; }
            set { prNever = value; }
        }

        public string No {
            get { return prNo; }
            set { prNo = value; }
        }

        public string NoAlternatives {
            get { return prNoAlternatives; }
            set { prNoAlternatives = value; }
        }

        public string NoConnect {
            get { return prNoConnect; }
            set { prNoConnect = value; }
        }

        /// <summary>
        /// Once is declared before On here even though its field follows prOn; member order has no
        /// effect on behaviour.
        /// </summary>
        public string Once {
            get { return prOnce; }
            set { prOnce = value; }
        }

        public string On {
            get { return prOn; }
            set { prOn = value; }
        }

        public string PossibleConflict {
            get { return prPossibleConflict; }
            set { prPossibleConflict = value; }
        }

        public string Rating {
            get { return prRating; }
            set { prRating = value; }
        }

        public string Restart {
            get { return prRestart; }
            set { prRestart = value; }
        }

        public string Safe {
            get { return prSafe; }
            set { prSafe = value; }
        }

        public string Unsaved {
            get { return prUnsaved; }
            set { prUnsaved = value; }
        }

        public string UseAnInteger {
            get { return prUseAnInteger; }
            set { prUseAnInteger = value; }
        }

        public string Warning {
            get { return prWarning; }
            set { prWarning = value; }
        }

        public string WarningLiveTV {
            get { return prWarningLiveTV; }
            set { prWarningLiveTV = value; }
        }

        public string Weekly {
            get { return prWeekly; }
            set { prWeekly = value; }
        }

        /// <summary>
        /// Like every text here, Yes belongs to its instance, so two ClassText objects keep
        /// separate values.
        /// </summary>
        public string Yes {
            get { return prYes; }
            set { prYes = value; }
        }
    }
}
