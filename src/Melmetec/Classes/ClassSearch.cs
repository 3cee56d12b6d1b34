/*
 * Holds one search definition: a type keyword such as "title =", the search text, type-specific
 * filter fields and a list of string items. The string constructor parses a line shaped Type
 * "search", length, fixed fields, items, and LineOfSearch writes that shape back. The
 * PropertyBagHelper constructor and ToBagHelper do the same for a keyed bag. Length counts the
 * type's fixed fields (OffSet) plus the items, so Length minus OffSet is the item count used when
 * splitting. Add, Remove and RemoveAt keep Length in step with the items. IsIn, Contains and
 * IsNotExcluded match outside text against the search words and items.
 */
using System;
using System.Collections;
using BeyondTVLibrary;

namespace Melmetec.Classes {
    public class ClassSearch {
        private bool prFirstRun;
        private bool prFirstEpisode;
        /// <summary>
        /// Equals OffSet plus the item count, e.g. 6 for an advanced search with two items.
        /// </summary>
        private int prLength;
        /// <summary>
        /// Fixed fields counted in Length before the items: 4 for "advanced =", 1 for "episode =",
        /// else 0.
        /// </summary>
        private int prOffSet;
        private string prDays = "";
        private string prGenericID = "";
        private string prGenreFilter = "";
        private string prGenre = "";
        private string prRating = "";
        private string prRatingFilter = "";
        private string prType = "";
        private string prSearch = "";
        private string prFilter = "";
        private string prMovieFilter = "";
        private string prYear = "";
        private string prUniqueChannelID = "";
        private string[] prItems = new string[0];

        public ClassSearch() {
        }

        /// <summary>
        /// Parses a line such as Advanced = "news", 6, 2005, m, f, True, a, b; an empty string
        /// leaves an empty search.
        /// </summary>
        public ClassSearch(string myString) {
            if (myString == "") return;
            // Splits into at most three parts: the type, the quoted search text, and everything
            // after the closing quote.
            var SearchStringList = myString.Split(new[] { '"' }, 3);
            // Lowered so that a capitalized type matches the lowercase cases below.
            prType = SearchStringList[0].Trim().ToLower();
            prSearch = Utils.myFormatToText(SearchStringList[1].Trim());
            switch (prType) {
                case "advanced =":
                    prOffSet = 4;
                    break;
                case "episode =":
                    prOffSet = 1;
                    break;
                default:
                    prOffSet = 0;
                    break;
            }
            // The tail starts with a comma, so when it is split on commas part 0 is empty and part
            // 1 is the length; an empty tail means Length 0 and no items.
            SearchStringList[2] = SearchStringList[2].Trim();
            if (SearchStringList[2].Length == 0) {
                prLength = 0;
                return;
            }
            prLength = Convert.ToInt32(SearchStringList[2].Split(new[] { ',' }, 3)[1].Trim());
            string[] Result, Temp;
            string TempString;
            switch (prType) {
                case "advanced =":
                    TempString = "";
                    // Above 4, items follow the fields year, movie filter, filter and first-run
                    // flag; a limit of 7 keeps all the items in the last part.
                    if (prLength > prOffSet) {
                        Result = SearchStringList[2].Split(new[] { ',' }, 7);
                        prYear = Result[2].Trim();
                        prMovieFilter = Result[3].Trim();
                        prFilter = Result[4].Trim();
                        TempString = Result[5].ToLower().Trim();
                        if (TempString == "false" || TempString == "true") {
                            prFirstRun = Convert.ToBoolean(TempString);
                            // A limit of Length - OffSet yields exactly that many items; any extra
                            // commas stay inside the last one.
                            prItems = Result[6].Trim().Split(new[] { ',' }, prLength - prOffSet);
                        }
                        else {
                            // A sixth field that is not a boolean is taken as the first item, and
                            // Length grows by one to cover it. For example, ", 5, 2005, m, f, a,
                            // b" gives Length 6, items a and b, and FirstRun false.
                            prLength++;
                            Temp = SearchStringList[2].Split(new[] { ',' }, 6);
                            prItems = Temp[5].Trim().Split(new[] { ',' }, prLength - prOffSet);
                            prFirstRun = false;
                        }
                    }
                    else {
                        // At 4 or less, no items follow the flag. A non-boolean sixth field
                        // becomes one lowercased item, and Length grows by one.
                        Result = SearchStringList[2].Split(new[] { ',' }, 6);
                        prYear = Result[2].Trim();
                        prMovieFilter = Result[3].Trim();
                        prFilter = Result[4].Trim();
                        TempString = Result[5].ToLower().Trim();
                        if (TempString == "false" || TempString == "true") prFirstRun = Convert.ToBoolean(TempString);
                        else {
                            prItems = new string[1];
                            prItems[0] = TempString;
                            prLength++;
                            prFirstRun = false;
                        }
                    }
                    break;
                case "episode =":
                    // Length 1 means only the GenericID follows the length, so it is taken whole
                    // from part 2.
                    if (prLength == prOffSet) prGenericID = SearchStringList[2].Split(new[] { ',' }, 3)[2].Trim();
                    else {
                        Result = SearchStringList[2].Split(new[] { ',' }, 4);
                        prGenericID = Result[2].Trim();
                        prItems = Result[3].Trim().Split(new[] { ',' }, prLength - prOffSet);
                    }
                    break;
                case "blockbuster =":
                case "keyword =":
                case "netflix =":
                case "title =":
                    // These types have no fixed fields, so all parts after the length are items;
                    // other types such as "channel =" parse no items here.
                    Result = SearchStringList[2].Split(new[] { ',' }, 3);
                    prItems = Result[2].Trim().Split(new[] { ',' }, prLength);
                    break;
            }
        }

        /// <summary>
        /// Sizes Length - OffSet null items for the indexer to fill. The type is not lowercased, so
        /// it must already be lowercase to get a nonzero OffSet.
        /// </summary>
        public ClassSearch(string myType, int myLength) {
            prLength = myLength;
            prType = myType;
            switch (prType) {
                case "advanced =":
                    prOffSet = 4;
                    break;
                case "episode =":
                    prOffSet = 1;
                    break;
                default:
                    prOffSet = 0;
                    break;
            }
            prItems = new string[myLength - prOffSet];
        }

        /// <summary>
        /// Reads a bag shaped as ToBagHelper writes it; the filter and flag keys are read only for
        /// the advanced and channel types.
        /// </summary>
        public ClassSearch(PropertyBagHelper bagHelper) {
            prLength = Convert.ToInt32(bagHelper["NumberOfExclude"]);
            prType = bagHelper["Type"];
            prSearch = bagHelper["Search"];
            prGenericID = bagHelper["GenericID"];
            switch (prType) {
                case "advanced =":
                    prOffSet = 4;
                    prGenreFilter = bagHelper["GenreFilter"];
                    prGenre = bagHelper["Genre"];
                    prRatingFilter = bagHelper["RatingFilter"];
                    prRating = bagHelper["Rating"];
                    prYear = bagHelper["Year"];
                    prMovieFilter = bagHelper["MovieFilter"];
                    prFilter = bagHelper["Filter"];
                    // An empty entry reads as false; the && keeps Convert.ToBoolean from seeing
                    // empty text.
                    prFirstRun = bagHelper["FirstRun"].Trim() != "" && Convert.ToBoolean(bagHelper["FirstRun"]);
                    prFirstEpisode = bagHelper["FirstEpisode"].Trim() != "" && Convert.ToBoolean(bagHelper["FirstEpisode"]);
                    break;
                case "channel =":
                    prOffSet = 0;
                    prDays = bagHelper["Days"];
                    prGenreFilter = bagHelper["GenreFilter"];
                    prGenre = bagHelper["Genre"];
                    prRatingFilter = bagHelper["RatingFilter"];
                    prRating = bagHelper["Rating"];
                    prYear = bagHelper["Year"];
                    prMovieFilter = bagHelper["MovieFilter"];
                    prFilter = bagHelper["Filter"];
                    prFirstRun = bagHelper["FirstRun"].Trim() != "" && Convert.ToBoolean(bagHelper["FirstRun"]);
                    prFirstEpisode = bagHelper["FirstEpisode"].Trim() != "" && Convert.ToBoolean(bagHelper["FirstEpisode"]);
                    prUniqueChannelID = bagHelper["UniqueChannelID"];
                    break;
                case "episode =":
                    prOffSet = 1;
                    break;
                default:
                    prOffSet = 0;
                    break;
            }
            // Splits Excluded into exactly Length - OffSet items, the count ToBagHelper stored.
            if (prLength != prOffSet) prItems = bagHelper["Excluded"].Trim().Split(new[] { ',' }, prLength - prOffSet);
        }

        public bool FirstEpisode {
            get { return prFirstEpisode; }
            set { prFirstEpisode = value; }
        }

        public bool FirstRun {
            get { return prFirstRun; }
            set { prFirstRun = value; }
        }

        public string Days {
            get { return prDays; }
            set { prDays = value; }
        }

        public string Filter {
            get { return prFilter; }
            set { prFilter = value; }
        }

        public string GenericID {
            get { return prGenericID; }
            set { prGenericID = value; }
        }

        public string Genre {
            get { return prGenre; }
            set { prGenre = value; }
        }

        public string GenreFilter {
            get { return prGenreFilter; }
            set { prGenreFilter = value; }
        }

        public string MovieFilter {
            get { return prMovieFilter; }
            set { prMovieFilter = value; }
        }

        public string Rating {
            get { return prRating; }
            set { prRating = value; }
        }

        public string RatingFilter {
            get { return prRatingFilter; }
            set { prRatingFilter = value; }
        }

        public string Search {
            get { return prSearch; }
            set { prSearch = value; }
        }

        public string Type {
            get { return prType; }
            set { prType = value; }
        }

        public string UniqueChannelID {
            get { return prUniqueChannelID; }
            set { prUniqueChannelID = value; }
        }

        public string Year {
            get { return prYear; }
            set { prYear = value; }
        }

        public int Length {
            get { return prLength; }
        }

        public int OffSet {
            get { return prOffSet; }
            set { prOffSet = value; }
        }

        /// <summary>
        /// Get returns the trimmed item, or null for an index below 0 or at or past Length. Set
        /// ignores indexes at or past Length.
        /// </summary>
        public string this[int Index] {
            get {
                if (Index > -1 && Index < prLength) return prItems[Index].Trim();
                return null;
            }
            set {
                if (Index < prLength) prItems[Index] = value;
            }
        }

        /// <summary>
        /// Lets foreach run over the stored items, untrimmed.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return prItems.GetEnumerator();
        }

        /// <summary>
        /// Copies the items into an array one longer, trimming the old ones. The new item goes
        /// last, untrimmed, and Length rises by one.
        /// </summary>
        public void Add(string newItem) {
            var Index = 0;
            prLength++;
            var TempItems = new string[prItems.Length + 1];
            foreach (var item in prItems) {
                TempItems[Index] = item.Trim();
                Index++;
            }
            TempItems[Index] = newItem;
            prItems = TempItems;
        }

        /// <summary>
        /// True when the lowered test text contains any item, ignoring case. An empty test never
        /// matches, but an empty item matches any non-empty test because IndexOf of "" returns 0.
        /// </summary>
        public bool Contains(string testItem) {
            testItem = testItem.ToLower().Trim();
            if (prItems != null) foreach (var item in prItems) if (testItem != "" && testItem.IndexOf(item.ToLower().Trim()) != -1) return true;
            return false;
        }

        /// <summary>
        /// True when each search word occurs in testString, ignoring case: "star trek" matches
        /// "Star Trek: Voyager" but not "Star Wars". A search with no words yields true, since zero
        /// matches equal zero words.
        /// </summary>
        public bool IsIn(string testString) {
            var SearchList = new ArrayList();
            var count = 0;
            // A split limit of the space count plus one splits at every space; empty words from
            // repeated spaces are dropped on the next line.
            var NumberOfSpaces = prSearch.Length - prSearch.Replace(" ", "").Length;
            var SearchStringList = prSearch.Split(new[] { ' ' }, NumberOfSpaces + 1);
            foreach (string item in SearchStringList) if (item != "") SearchList.Add(item.ToLower());
            foreach (string item in SearchList) if (testString.ToLower().IndexOf(item) != -1) count++;
            if (count == SearchList.Count) return true;
            return false;
        }

        /// <summary>
        /// Returns false on the first matching item. Unlike Contains, the general branch asks
        /// whether the item contains the test text.
        /// </summary>
        public bool IsNotExcluded(string testItem) {
            testItem = testItem.ToLower().Trim();
            if (prItems != null) {
                foreach (var item in prItems) {
                    // A 12-character test is searched for the six characters starting at index 2
                    // of each trimmed item, which needs items at least eight characters long.
                    if (testItem.Length == 12) {
                        if (testItem.ToLower().IndexOf(item.Trim().Substring(2, 6)) != -1) return false;
                    }
                    else if (testItem != "" && item.Trim().ToLower().IndexOf(testItem) != -1) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the line shape that the string constructor reads: the capitalized type, the
        /// quoted text, Length with the type's fixed fields, then each trimmed item after ", ".
        /// </summary>
        public string LineOfSearch() {
            var returnString = Utils.Capitalize(prType) + " \"" + Utils.textToMyFormat(prSearch) + "\"";
            switch (prType) {
                case "advanced =":
                    returnString += ", " + prLength + ", " + prYear + ", " + prMovieFilter + ", " + prFilter + ", " + prFirstRun;
                    break;
                case "episode =":
                    returnString += ", " + prLength + ", " + prGenericID;
                    break;
                case "blockbuster =":
                case "keyword =":
                case "netflix =":
                case "title =":
                    // A zero Length is left out; the parser reads the resulting empty tail as no
                    // items.
                    if (prLength != 0) returnString += ", " + prLength;
                    break;
            }
            if (prLength != prOffSet) {
                foreach (var item in prItems) returnString += ", " + item.Trim();
            }
            return returnString;
        }

        /// <summary>
        /// Drops every item equal to the argument after trimming, ignoring case, and lowers Length
        /// by the number dropped; a blank argument changes nothing.
        /// </summary>
        public void Remove(string myItem) {
            if (myItem.Trim() == "") return;
            var temp = new ArrayList();
            var count = 0;
            var Index = 0;
            foreach (var item in prItems) {
                if (item.Trim().ToLower() != myItem.Trim().ToLower()) temp.Add(item.Trim());
                else count++;
            }
            prLength -= count;
            prItems = new string[temp.Count];
            foreach (string item in temp) {
                prItems[Index] = item;
                Index++;
            }
        }

        /// <summary>
        /// Drops the item at Index and shrinks Length by one; an index outside the items changes
        /// nothing.
        /// </summary>
        public void RemoveAt(int Index) {
            if (Index >= prItems.Length || Index < 0) return;
            var count = 0;
            prLength--;
            var TempItem = new string[prItems.Length - 1];
            foreach (var item in prItems) {
                if (count != Index) {
                    if (count < TempItem.Length) TempItem[count] = item;
                    count++;
                }
                else {
                    // count does not advance on the skipped item, so Index is cleared; otherwise
                    // the next item would also equal it and be dropped. Items a, b, c with Index 1
                    // give a, c.
                    Index = -1;
                }
            }
            prItems = TempItem;
        }

        /// <summary>
        /// Writes the keys that the bag constructor reads, with NumberOfExclude holding Length
        /// including OffSet.
        /// </summary>
        public PropertyBagHelper ToBagHelper() {
            var helper = new PropertyBagHelper();
            helper["Type"] = prType;
            helper["NumberOfExclude"] = prLength.ToString();
            helper["Search"] = prSearch;
            if (prItems != null) {
                foreach (var item in prItems) {
                    // Joins the items as "a, b": the first goes in alone while the entry still
                    // reads empty, and later ones follow ", ".
                    if (helper["Excluded"] == "") helper["Excluded"] = item.Trim();
                    else helper["Excluded"] += ", " + item.Trim();
                }
            }
            switch (prType) {
                case "advanced =":
                    helper["Year"] = prYear;
                    helper["Genre"] = prGenre;
                    helper["GenreFilter"] = prGenreFilter;
                    helper["Filter"] = prFilter;
                    helper["FirstEpisode"] = prFirstEpisode.ToString();
                    helper["FirstRun"] = prFirstRun.ToString();
                    helper["MovieFilter"] = prMovieFilter;
                    helper["Rating"] = prRating;
                    helper["RatingFilter"] = prRatingFilter;
                    break;
                case "channel =":
                    helper["Year"] = prYear;
                    helper["Days"] = prDays;
                    helper["Filter"] = prFilter;
                    helper["Genre"] = prGenre;
                    helper["GenreFilter"] = prGenreFilter;
                    helper["FirstEpisode"] = prFirstEpisode.ToString();
                    helper["FirstRun"] = prFirstRun.ToString();
                    helper["MovieFilter"] = prMovieFilter;
                    helper["Rating"] = prRating;
                    helper["RatingFilter"] = prRatingFilter;
                    helper["UniqueChannelID"] = prUniqueChannelID;
                    break;
                // GenericID is written only for episode searches, though the bag constructor reads
                // it for every type.
                case "episode =":
                    helper["GenericID"] = prGenericID;
                    break;
            }
            return helper;
        }
    }
}
