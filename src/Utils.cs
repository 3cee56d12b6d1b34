using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using BeyondTVLibrary;
using Melmetec.Classes;

public class Utils
{
    public Utils()
    {
    }

    /// <summary>
    /// Converts the orig air date (YYYYMMDD) to a text string
    /// </summary>
    /// <param name="origDate"> OrigAirDate</param>
    /// <return>YYYYMMDD</return> The "formatted" text date
    public static string DateFromOrig(string origDate)
    {
        // Any other length gives an empty string; an 8-character string with non-digits still
        // makes Convert throw, and an invalid date makes the DateTime constructor throw.
        if (origDate.Length != 8)
        {
            return "";
        }
        Int32 myYear = System.Convert.ToInt32(origDate.Substring(0, 4));
        Int32 myMonth = System.Convert.ToInt32(origDate.Substring(4, 2));
        Int32 myDay = System.Convert.ToInt32(origDate.Substring(6, 2));

        DateTime dt = new DateTime(myYear, myMonth, myDay);

        // The date is formatted with the current culture, so the text varies by machine.
        return dt.ToShortDateString();
    }
    /// <summary>
    /// Converts the orig air date (YYYYMMDD) to the file time long value
    /// </summary>
    /// <param name="origDate">YYYYMMDD</param>
    /// <return>file time long value</return>
    public static long DateFromOrigToFile(string origDate)
    {
        if (origDate.Length != 8)
        {
            return 0;
        }
        Int32 myYear = System.Convert.ToInt32(origDate.Substring(0, 4));
        Int32 myMonth = System.Convert.ToInt32(origDate.Substring(4, 2));
        Int32 myDay = System.Convert.ToInt32(origDate.Substring(6, 2));

        DateTime dt = new DateTime(myYear, myMonth, myDay);

        // The date is taken as local midnight, so the file time depends on the machine's time
        // zone.
        return dt.ToFileTime();
    }
    /// <summary>
    /// Converts the database date (YYYYMMDDHHMMSS + 14 Spaces) to a date and time string
    /// </summary>
    /// <param name="origDate">YYYYMMDDHHMMSS</param>
    /// <param name="textDate">file time long value</param>
    public static string DateFromDatabase(string origDate)
    {
        // The 32-character record holds the date at positions 12–25 and the duration HHMMSS at
        // 26–31, e.g. "…20090315203000003000" is 15 Mar 2009 20:30:00, 30 minutes long.
        if (origDate.Length != 32)
        {
            // A wrong length gives the string "0", not an empty string.
            return "0";
        }
        String myYear = origDate.Substring(12, 4);
        String myMonth = origDate.Substring(16, 2);
        String myDay = origDate.Substring(18, 2);
        String myHour = origDate.Substring(20, 2);
        String myMinute = origDate.Substring(22, 2);
        String mySecond = origDate.Substring(24, 2);

        DateTime dt = new DateTime(System.Convert.ToInt32(myYear), System.Convert.ToInt32(myMonth), System.Convert.ToInt32(myDay), System.Convert.ToInt32(myHour), System.Convert.ToInt32(myMinute), System.Convert.ToInt32(mySecond));

        // The date is read as local time, so the file time includes the local UTC offset.
        return dt.ToFileTime().ToString();
    }

    /// <summary>
    /// Converts the dtart date (fillr time) into parts {YEAR MONTH DAY HOUR MINUTE}
    /// </summary>
    /// <param name="textDate">file time long value</param>
    public static string DateToParts(string textDate)
    {
        DateTime dt = DateTime.FromFileTimeUtc(System.Convert.ToInt64(textDate));
        dt = dt.ToLocalTime();
        
        // Each part is wrapped in quote-space-quote separators, e.g. "" "2009" "03" "15" "20" "30"
        // "" for a search command line.
        return "\" \"" + dt.ToString("yyyy") + "\" \"" + dt.ToString("MM") + "\" \"" + dt.ToString("dd") + "\" \"" + dt.ToString("HH") + "\" \"" + dt.ToString("mm") + "\" \"";
    }

    /// <summary>
    /// Converts the start date (full time) to a display format (short date + short time)
    /// </summary>
    /// <param name="textDate">file time long value</param>
    public static string DateToText(string textDate)
    {
        DateTime dt = DateTime.FromFileTimeUtc(System.Convert.ToInt64(textDate));
        dt = dt.ToLocalTime();

        return dt.ToShortDateString() + " " + dt.ToShortTimeString();
    }
    /// <summary>
    /// Converts the start date (full time) to a display format/w seconds (short date + long time)
    /// </summary>
    /// <param name="textDate">file time long value</param>
    public static string DateToTextWithSec(string textDate)
    {
        DateTime dt = DateTime.FromFileTimeUtc(System.Convert.ToInt64(textDate));
        dt = dt.ToLocalTime();

        return dt.ToShortDateString() + " " + dt.ToLongTimeString();
    }

    /// <summary>
    /// Converts a start date (long value) to a date start time string
    /// </summary>
    /// <param name="textDate">file time long value</param>
    /// <return>YYYYMMDD</return> The "formatted" database date
    public static long DateToStartDate(string textDate)
    {
        DateTime dt = DateTime.FromFileTimeUtc(System.Convert.ToInt64(textDate));
        dt = dt.ToLocalTime();

        return System.Convert.ToInt32(dt.ToString("yyyyMMdd"));
    }
    /// <summary>
    /// Converts a start date (long value) to a date start time string
    /// </summary>
    /// <param name="textDate">file time long value</param>
    /// <return>YYYYMMDDHHMMSS</return> The "formatted" database date
    public static string DateToDatabase(string textDate)
    {
		DateTime dt = DateTime.FromFileTimeUtc(System.Convert.ToInt64(textDate));
        dt = dt.ToLocalTime();

        // The file time is turned to local time before formatting, so this is the reverse of
        // DateFromDatabase.
        return dt.ToString("yyyyMMddHHmmss");
	} 
    /// <summary>
    /// Converts a start date (long value) to a date start time string
    /// </summary>
    /// <param name="textDate">file time long value</param>
    /// <return>YYYYMMDDHHMM</return> The "formatted" database date
    public static string DateToStartDateTime(string textDate)
    {
        DateTime dt = DateTime.FromFileTimeUtc(System.Convert.ToInt64(textDate));
        dt = dt.ToLocalTime();

        return dt.ToString("yyyyMMddHHmm");
    } 
    /// <summary>
    /// Converts a start date (long value) to a date start time string
    /// </summary>
    /// <param name="textDate">file time long value</param>
    /// <return>YYYYMMDDHHMM</return> The "formatted" database date
    public static string DateToStartDateTimeGMT(string textDate)
    {
        // Same as DateToStartDateTime but kept in UTC.
        DateTime dt = DateTime.FromFileTimeUtc(System.Convert.ToInt64(textDate));

        return dt.ToString("yyyyMMddHHmm");
    } 
    /// <summary>
    /// Converts the duration (long value) to  (HHMMSS)
    /// </summary>
    /// <param name="origDuration">long value</param>
    /// <return> HHMMSS</return> The "formatted" database duration
    public static string DurationToDatabase(string origDuration)
    {
        if (origDuration == "")
        {
            return "000000";
        }
        // The input is in 100-ns ticks; dividing by 10,000,000 gives whole seconds and drops any
        // fraction.
        UInt64 bagDuration = System.Convert.ToUInt64(origDuration) / 10000000;

        UInt64 myHour = bagDuration / 3600;
        UInt64 myMinute = (bagDuration - (myHour * 3600)) / 60;
        // E.g. 5,430 s gives 1 h, 30 min, 30 s, i.e. "013030". Hours above 99 produce more than
        // two digits.
        UInt64 mySecond = bagDuration - (((myHour * 60) + myMinute) * 60);

        return padToTwo(myHour) + padToTwo(myMinute) + padToTwo(mySecond);
    }
    
    /// <summary>
    /// Converts the database date (YYYYMMDDHHMMSS + 14 Spaces) to a date and time string
    /// </summary>
    /// <param name="origDuration">YYYYMMDDHHMMSS + 14 Spaces</param>
    /// <return>file time long value</return>
    public static string DurationFromDatabase(string origDate)
    {
        if (origDate.Length != 32)
        {
            return "0";
        }
        uint myHour = System.Convert.ToUInt32(origDate.Substring(26, 2));
        uint myMinute = System.Convert.ToUInt32(origDate.Substring(28, 2));
        uint mySecond = System.Convert.ToUInt32(origDate.Substring(30, 2));

        // E.g. 00:30:00 gives 1800 s × 10,000,000 = 18,000,000,000 ticks.
        return System.Convert.ToString(10000000ul * (mySecond + 60ul * (myMinute + 60ul * myHour)));
    }
    
    /// <summary> Capitalizes the first letter of the text string </summary>
    /// <param name="unCap">Text string</param>
    public static string Capitalize(string unCap)
    {
        if (unCap.Length > 0)
        {
            return System.Char.ToUpper(unCap[0]) + unCap.Substring(1, unCap.Length - 1);
        }
        else
        {
            return "";
        }
    }
    /// <summary> Switches the comma to the system decimal separator</summary>
    /// <param name="textToFix">Text string w/ or w/o a Commma</param>
    public static string FixDecimal(string textToFix)
    {
        String mySeparator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

        // A dot and a comma are both made the current culture's separator; any thousands
        // separators get swapped along with them.
        if (mySeparator == ",")
        {
            return textToFix.Replace(".", ",");
        }
        else
        {
            return textToFix.Replace(",", ".");
        }
    }
    /// <summary> Makes the label for a conflict in the conflict log </summary>
    /// <param name="extendedChannel">Extended channel for the show/conflicting item</param>
    /// <param name="conflictHelper">PropertyBagHelper containing all of the information about that show/conflicting item</param>
    public static string lineOfConflict(PropertyBagHelper conflictHelper)
    {
        // The conflict text is escaped with textToMyFormat so its commas do not split the
        // comma-separated line.
        String myLine = Capitalize(conflictHelper["Type"]) + " \"" + textToMyFormat(conflictHelper["Conflict"]) + "\"";

        switch (conflictHelper["Type"])
        {
            case "serie =":
                {
                    myLine += ", " + conflictHelper["NumberOfExclude"] + ", " + conflictHelper["GenericID"];
                    break;
                }
            case "episode =":
                {
                    myLine += ", " + conflictHelper["NumberOfExclude"] + ", " + conflictHelper["EPGID"];
                    break;
                }
            default:
                {
                    break;
                }
        }
        // When NumberOfExclude is "2", Start is appended after the type-specific fields.
        if (conflictHelper["NumberOfExclude"] == "2")
        {
            myLine += ", " + conflictHelper["Start"];
        }
        return myLine;
    }
    /// <summary> Removes an entry from the terms in my Exclusion SuperBag</summary>
    /// <param name="numberOfSearches">Number of search values in searchString </param>
    /// <param name="searchString">Comma delimited list of the searchTerm parameters</param>
    /// <param name="searchTerm">SearchTerm to (ignore) exclude</param>
    public static string deleteFromString(Int32 numberOfSearches, string searchString, string searchTerm)
    {
        // The result starts with ", N" so callers can append it after another field. The split
        // limit N+1 keeps any extra commas inside the last term.
        string myString = ", " + numberOfSearches.ToString();
        string[] myTerms = searchString.Split(new char[] { ',' }, numberOfSearches + 1);

        foreach (string myTerm in myTerms)
        {
            // The match ignores case on the term only after trimming it, so searchTerm must
            // already be trimmed.
            if (myTerm.ToLower().Trim() != searchTerm.ToLower())
            {
                myString = myString + ", " + myTerm.Trim();
            }
        }
        return myString;
    }
    /// <summary> Removes an entry from the terms in my Exclusion SuperBag</summary>
    /// <param name="searchString">Comma delimited list of the searchTerm parameters</param>
    /// <param name="searchTerm">SearchTerm to (ignore) exclude</param>
    /// <param name="numberOfSearches">Number of search values in searchString </param>
    /// <param name="offset">number to left to chop off possible exclusions/param>
    public static string deleteFromString(string searchString, string searchTerm, Int32 numberOfSearches, Int32 offset)
    {
        string myString = "";
        bool firstDelete = false;

        if ((numberOfSearches - offset) > 0)
        {
            // The split limit is numberOfSearches - offset, so the last piece holds the remaining
            // text unsplit. Nothing is returned when the count is not above the offset.
            string[] myTerms = searchString.Split(new char[] { ',' }, numberOfSearches - offset);

            foreach (string myTerm in myTerms)
            {
                if (myTerm.ToLower().Trim() != searchTerm.ToLower())
                {
                    if (firstDelete)
                    {
                        myString = myString + ", " + myTerm.Trim();
                    }
                    else
                    {
                        myString = myTerm.Trim();
                    }
                    firstDelete = true;
                }
            }
        }
        return myString;
    }
    /// <summary> Expands the comma delimited list of the searchTerm parameters </summary>
    /// <param name="numberOfSearches">Number of search values in searchString </param>
    /// <param name="searchString">Comma delimited list of the searchTerm parameters</param>
    /// <param name="searchTerm">SearchTerm to add to the searchString</param>
    public static string addToString(Int32 numberOfSearches, string searchString, string addTerm)
    {
        string myString = ", " + numberOfSearches.ToString();
        // With a count of 1, the new term replaces the old list instead of being appended.
        if (numberOfSearches == 1)
        {
            myString = myString + ", " + addTerm.Trim();
        }
        else
        {
            myString = myString + ", " + searchString.Trim() + ", " + addTerm.Trim();
        }
        return myString;
    }

    /// <summary> Creates the generic series</summary>
    /// <param name="extendedChannel">EPGID</param>
    /// <returns>Series: First 8 digits of the EPGID</returns>
    public static string genericSerie(string EPGID)
    {
        if (EPGID.Length > 8)
        {
            // E.g. "EP0123450012" gives "EP0123450000". An id of exactly 8 characters or fewer
            // gives an empty string.
            return EPGID.Substring(0, 8) + "0000";
        }
        return "";
    }

    /// <summary> Converts the netcasserv: syntax of a comma in the ASX file to a "valid" BTV 2.5 syntax</summary>
    /// <param name="oldText">The text string w/ a comma in it </param>
    /// <returns>oldText if no comma. Replaces the , with ///</returns>
    public static string textToMyFormat(string oldText)
    {
        // Commas become "///" and quotes "|||"; myFormatToText reverses this, so text that already
        // contains those sequences does not round-trip.
        oldText = oldText.Replace(",", "///");
        oldText = oldText.Replace("\"", "|||");
        return oldText;
    }

    /// <summary> Converts the BTV 2.5 syntax of the /// to its "valid" comma in the ASX file to netcasserv: syntax of a comma in the ASX file</summary>
    /// <param name="oldText">The text string w/ a /// in it </param>
    /// <returns>oldText if no comma. Replaces the ///</returns>
    public static string myFormatToText(string oldText)
    {
        oldText = oldText.Replace("///", ",");
        oldText = oldText.Replace("|||", "\"");
        return oldText;
    }

    /// <summary> Converts some "illegal" file/directory characters to an "legal" _ character</summary>
    /// <param name="oldText">Text string w/ all of the "illegal" character </param>
    /// <returns>oldText w/ the "illegal" characters replaced by _ </returns>
    public static string plainText(string oldText)
    {
        oldText = oldText.Replace("\"", "_");
        oldText = oldText.Replace("\\", "_");
        oldText = oldText.Replace("/", "_");
        oldText = oldText.Replace("?", "_");
        oldText = oldText.Replace("|", "_");
        oldText = oldText.Replace("<", "_");
        oldText = oldText.Replace(">", "_");
        oldText = oldText.Replace(",", "_");
        oldText = oldText.Replace("*", "_");
        oldText = oldText.Replace("'", "_");
        oldText = oldText.Replace("`", "_");
        oldText = oldText.Replace(":", "_");
        oldText = oldText.Replace(";", "_");
        oldText = oldText.Replace("&", "_");
        return oldText;
    }
    
    /// <summary> Pads the Duration with a " " at the beginning to lineup the duration</summary>
    /// <param name="Duration">Duration</param>
    /// <returns> A Left Zero Padded Duration w/ length 2</returns>
    public static string padDuration(string Duration)
    {
        Int64 myInt = 0;
        if (Duration != null && Duration != "")
        {
            // Ticks to whole minutes: 600,000,000 ticks is one minute, e.g. 18,000,000,000 gives "
            // 30 min.".
            myInt = System.Convert.ToInt64(Duration) / 600000000;
        }
        // A leading space lines up two-digit minutes with three-digit ones.
        if (myInt > 99)
        {
            return (myInt.ToString() + " min.");
        }
        else
        {
            return (" " + myInt.ToString() + " min.");
        }
    }
    /// <summary> Pads the string to length 4</summary>
    /// <param name="myText">string</param>
    /// <returns> A Left Zero Padded string w/ length 4</returns>
    public static string padToFour(string myText)
    {
        string tempText = myText;
        switch (myText.Length)
        {
            case 3:
                {
                    tempText = "0" + myText;
                    break;
                }
            case 2:
                {
                    tempText = "00" + myText;
                    break;
                }
            case 1:
                {
                    tempText = "000" + myText;
                    break;
                }
            case 0:
                {
                    tempText = "0000";
                    break;
                }
            default:
                {
                    break;
                }
        }
        return tempText;
    }
    /// <summary> Pads the number to length 2</summary>
    /// <param name="myNumber">string</param>
    /// <returns> A Left Zero Padded string w/ length 2</returns>
    public static string padToTwo(UInt64 myNumber)
    {
        if (myNumber < 10)
        {
            return "0" + myNumber.ToString();
        }
        else
        {
            return myNumber.ToString();
        }
    }

    /// <summary> Creates the extended channel from TV4Home channels</summary>
    /// <param name="extendedChannel">MajorChannel MinorChannel Channel</param>
    /// <returns>Channel/param>
    public static string extendedChannel(PropertyBagHelper bagHelper)
    {
        if (bagHelper["UniqueChannelID"].Length > 16)
        {
            // Only ids longer than 16 characters use major and minor numbers; zero parts are
            // dropped, e.g. major 5, minor 0, channel 12 gives "5012".
            string tempMajor = bagHelper["MajorChannel"].TrimStart('0');
            if (tempMajor == "" && bagHelper["MinorChannel"].TrimStart('0') == "")
            {
                return (bagHelper["Channel"]);
            }
            else if (bagHelper["MinorChannel"].TrimStart('0') == "")
            {
                return tempMajor + "0" + bagHelper["Channel"];
            }
            else
            {
                return tempMajor + bagHelper["MinorChannel"].TrimStart('0') + bagHelper["Channel"];
            }
        }
        else
        {
            return bagHelper["Channel"];
        }
    }
    /// <summary> Creates my filename for a program based</summary>
    /// <param name="baseHelper">Base program SuperBag</param>
    /// <returns> File name</returns>
    public static string myFileName(PropertyBagHelper bagHelper)
    {
        return myFileName(bagHelper, 0);
    }
    /// <summary> Creates my filename for a program based and strips </summary>
    /// <param name="baseHelper">Base program SuperBag</param>
    /// <returns> File name</returns>
    public static string myFileName(PropertyBagHelper bagHelper, int stripLevel)
    {
        string myName = "";

        // Entries titled "Movies", or with no title, use DisplayTitle instead.
        if (bagHelper["Title"] != "Movies" && bagHelper["Title"] != "")
        {
            myName = bagHelper["Title"];
        }
        else
        {
            myName = bagHelper["DisplayTitle"];
        }
        if (bagHelper["PartNumber"] != "")
        {
            myName = myName + " (" + bagHelper["PartNumber"] + "_" + bagHelper["NumberOfParts"] + ")";
        }
        // Level 0 keeps the episode title, level 1 drops it, and level 2 and above also drop
        // today's date suffix.
        if (bagHelper["EpisodeTitle"] != "" && stripLevel == 0)
        {
            myName = myName + "-(" + bagHelper["EpisodeTitle"] + ")";
        }
        if (stripLevel <= 1)
        {
            // The suffix is today's date, not the air date, e.g. "-2009-03-05".
            myName = myName + "-" + DateTime.Now.Year.ToString() + "-";
            if (DateTime.Now.Month < 10)
            {
                myName = myName + "0" + DateTime.Now.Month.ToString() + "-";
            }
            else
            {
                myName = myName + DateTime.Now.Month.ToString() + "-";
            }
            if (DateTime.Now.Day < 10)
            {
                myName = myName + "0" + DateTime.Now.Day.ToString();
            }
            else
            {
                myName = myName + DateTime.Now.Day.ToString();
            }
        }
        return myName;
    }
    /// <summary> Determines the proper entension for a file (based on the encoding) </summary>
    /// <param name="baseHelper">Base program SuperBag</param>
    /// <returns> File name + extension</returns>
    public static string myExtension(PropertyBagHelper myBag)
    {
        // Checks run in this order, so program stream wins when several formats are supported; a
        // null bag gets ".mpg".
        if (myBag == null || myBag["SupportMPEG2ProgramStream"].ToLower() == "true")
        {
            return ".mpg";
        }
        else if (myBag["SupportDivX"].ToLower() == "true")
        {
            return ".avi";
        }
        else if (myBag["SupportMPEG2TransportStream"].ToLower() == "true")
        {
            return ".tp";
        }
        else if (myBag["SupportWindowsMedia"].ToLower() == "true")
        {
            return ".wmv";
        }
        else
        {
            return ".mpg";
        }
    }

    public static Color ColorFromText(string newColor)
    {
        // A known colour name is only used when the name given is all lower case; otherwise the
        // text is parsed as an ARGB integer and must be numeric.
        if (Color.FromName(newColor).ToKnownColor().ToString().ToLower() == newColor)
        {
            return Color.FromName(newColor);
        }
        else
        {
            return Color.FromArgb(System.Convert.ToInt32(newColor));
        }
    }
    public static string ColorToText(Color colorToConvert)
    {
        // Known colours are saved by name and others as their ARGB integer, which ColorFromText
        // reads back.
        if (Color.FromName(colorToConvert.ToKnownColor().ToString()) == colorToConvert)
        {
            return colorToConvert.ToKnownColor().ToString();
        }
        else
        {
            return colorToConvert.ToArgb().ToString();
        }
    }

    public static Font changeFont(CG.FontCombo.CGFontCombo fontCombo, Font oldFont)
    {
        // Styles are tried Regular, then Italic, then Bold; if none is available, the old font is
        // kept after a message.
        if (fontCombo.SelectedFontFamily.IsStyleAvailable(FontStyle.Regular))
        {
            return new Font(fontCombo.SelectedFontFamily, oldFont.SizeInPoints);
        }
        else if (fontCombo.SelectedFontFamily.IsStyleAvailable(FontStyle.Italic))
        {
            return new Font(fontCombo.SelectedFontFamily, oldFont.SizeInPoints, FontStyle.Italic);
        }
        else if (fontCombo.SelectedFontFamily.IsStyleAvailable(FontStyle.Bold))
        {
            return new Font(fontCombo.SelectedFontFamily, oldFont.SizeInPoints, FontStyle.Bold);
        }
        else
        {
            MessageBox.Show("Sorry, this font does not support Regular, Italic or Bold style, please select another one.");
            return oldFont;
        }
    }

    public static Font changeFontBold(CG.FontCombo.CGFontCombo fontCombo, Font oldFont)
    {
        // The bold variant is 1.5 points larger and prefers Bold, then Italic, then Regular.
        if (fontCombo.SelectedFontFamily.IsStyleAvailable(FontStyle.Bold))
        {
            return new Font(fontCombo.SelectedFontFamily, oldFont.SizeInPoints + 1.5f, FontStyle.Bold);
        }
        else if (fontCombo.SelectedFontFamily.IsStyleAvailable(FontStyle.Italic))
        {
            return new Font(fontCombo.SelectedFontFamily, oldFont.SizeInPoints + 1.5f, FontStyle.Italic);
        }
        else if (fontCombo.SelectedFontFamily.IsStyleAvailable(FontStyle.Regular))
        {
            return new Font(fontCombo.SelectedFontFamily, oldFont.SizeInPoints + 1.5f, FontStyle.Regular);
        }
        else
        {
            MessageBox.Show("Sorry, this font does not support Regular, Italic or Bold style, please select another one.");
            return oldFont;
        }
    }

    public static Font changeFont(string fontName, Font oldFont)
    {
        try
        {
            // The Font constructor throws when a style is not available, so each fallback style is
            // tried in turn.
            return new Font(fontName, oldFont.SizeInPoints);
        }
        catch
        {
            try
            {
                return new Font(fontName, oldFont.SizeInPoints, FontStyle.Italic);
            }
            catch
            {
                try
                {
                    return new Font(fontName, oldFont.SizeInPoints, FontStyle.Bold);
                }
                catch
                {
                    MessageBox.Show("Sorry, this font does not support Regular, Italic or Bold style, using the default one.");
                    return oldFont;
                }
            }
        }

    }

    public static Font changeFontBold(string fontName, Font oldFont)
    {
        try
        {
            // Size is 1.5 points above the old font, with Bold tried first.
            return new Font(fontName, oldFont.SizeInPoints + 1.5f, FontStyle.Bold);
        }
        catch
        {
            try
            {
                return new Font(fontName, oldFont.SizeInPoints + 1.5f, FontStyle.Italic);
            }
            catch
            {
                try
                {
                    return new Font(fontName, oldFont.SizeInPoints + 1.5f);
                }
                catch
                {
                    MessageBox.Show("Sorry, this font does not support Regular, Italic or Bold style, using the default one.");
                    return oldFont;
                }
            }
        }

    }

    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="textTitle">Title</param>
    /// <param name="textEpTitle">Episode Title</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvText(string textTitle, string textEpTitle, ListView myListView)
    {
        ListViewItem myItem = new ListViewItem();
        myItem.Text = "";
        myItem.SubItems.Add("");
        myItem.SubItems.Add(textTitle);
        myItem.SubItems.Add(textEpTitle);
        myListView.Items.Add(myItem);
    }

    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="Start">Start Date</param>
    /// <param name="Channel">Channel</param>
    /// <param name="Conflict">Conflict Condition</param>
    /// <param name="Comment">Comment</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextAlt(PropertyBagHelper bagHelper, Int32 Index, ListView myListView)
    {
        ListViewItem myItem = new ListViewItem();

        // Subitems after the visible columns hold the index and the raw Start, which the sorter
        // and callers read back.
        myItem.Text = Utils.DateToText(bagHelper["Start"]);
        myItem.SubItems.Add(Utils.extendedChannel(bagHelper) + " - " + bagHelper["StationName"]);
        myItem.SubItems.Add(bagHelper["Conflict"]);
        myItem.SubItems.Add(bagHelper["Comment"]);
        myItem.SubItems.Add(bagHelper["Hidden"]);
        myItem.SubItems.Add(Utils.padDuration(bagHelper["Duration"]));
        myItem.SubItems.Add(Index.ToString());
        myItem.SubItems.Add(bagHelper["Start"]);

        if (bagHelper["Color"] == "Red")
        {
            myItem.ForeColor = Color.Red;
        }
        else if (bagHelper["Color"] == "Green")
        {
            myItem.ForeColor = Color.Green;
        }
        myListView.Items.Add(myItem);
    }

    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="Start">Start Date</param>
    /// <param name="Channel">Channel</param>
    /// <param name="Title">Title</param>
    /// <param name="EpisodeTitle">Episode Title</param>
    /// <param name="Reason">Conflict</param>
    /// <param name="Duration">Duration</param>
    /// <param name="Watched">Watched</param>
    /// <param name="OrigAirDate">OrigAirDate</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextBase(PropertyBagHelper bagHelper, Int32 Index, ListView myListView, bool includeEpNumber)
    {
        lvTextBase(bagHelper, Index, myListView, includeEpNumber, "", false);
    }
    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="Start">Start Date</param>
    /// <param name="Channel">Channel</param>
    /// <param name="Title">Title</param>
    /// <param name="EpisodeTitle">Episode Title</param>
    /// <param name="Reason">Conflict</param>
    /// <param name="Duration">Duration</param>
    /// <param name="Watched">Watched</param>
    /// <param name="OrigAirDate">OrigAirDate</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextBase(PropertyBagHelper bagHelper, Int32 Index, ListView myListView, bool includeEpNumber, string myTuner)
    {
        lvTextBase(bagHelper, Index, myListView, includeEpNumber, myTuner, false);
    }
    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="Start">Start Date</param>
    /// <param name="Channel">Channel</param>
    /// <param name="Title">Title</param>
    /// <param name="EpisodeTitle">Episode Title</param>
    /// <param name="Reason">Conflict</param>
    /// <param name="Duration">Duration</param>
    /// <param name="Watched">Watched</param>
    /// <param name="OrigAirDate">OrigAirDate</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextBase(PropertyBagHelper bagHelper, Int32 Index, ListView myListView, bool includeEpNumber, string myTuner, bool isLib)
    {
        string tempEP = "";
		string epNumber = "";
		ListViewItem myItem = new ListViewItem();

        myItem.Text = Utils.DateToText(bagHelper["Start"]);
        myItem.SubItems.Add(Utils.extendedChannel(bagHelper));
		if (bagHelper["Title"] != "Movies" && bagHelper["Title"] != "")
		{
            myItem.SubItems.Add(bagHelper["Title"]);
		}
		else 
		{
            myItem.SubItems.Add(bagHelper["DisplayTitle"]);
		}
		tempEP = bagHelper["EpisodeTitle"];
        if (bagHelper["EPGID"] != "")
		{
			// EPGID must be at least 12 characters; characters 8–11 are the episode number with
			// leading zeros dropped, e.g. "0012" gives "#12".
			epNumber = bagHelper["EPGID"].Substring(8, 4).TrimStart('0');
            if (epNumber != "")
            {
                if (includeEpNumber)
                {
                    tempEP = tempEP + " (#" + epNumber + ")";
                }
            }
		}
 		myItem.SubItems.Add(tempEP);
		// A red row shows Frequency instead of Reason. When neither applies, no column is added
		// and later columns shift left by one.
		if ((bagHelper["Reason"] != "") && (bagHelper["Color"] != "Red"))
		{
            myItem.SubItems.Add(bagHelper["Reason"]);
		}
		else if (bagHelper["Frequency"] != "")
		{
            myItem.SubItems.Add(bagHelper["Frequency"]);
		}
		myItem.SubItems.Add(Utils.padDuration(bagHelper["Duration"]));
        // Library rows add Watched ("N" when unwatched) and air date; otherwise a tuner column is
        // added only when one is given. Column positions therefore differ between these cases.
        if (isLib)
        {
            myItem.SubItems.Add((((bagHelper["Watched"]).ToLower() == "true")) ? "" : "N");
            myItem.SubItems.Add(Utils.DateFromOrig(bagHelper["OriginalAirDate"]));
        }
        else if (myTuner != "")
        {
            myItem.SubItems.Add(myTuner);
        }
        myItem.SubItems.Add(Index.ToString());
        myItem.SubItems.Add(bagHelper["Start"]);

		// A conflict forces red whatever Color says.
		if (bagHelper["Conflict"] == "Yes" || bagHelper["Color"] == "Red")
		{
			myItem.ForeColor = Color.Red;
		}
		else if (bagHelper["Color"] == "Green")
		{
			myItem.ForeColor = Color.Green;
		}
		else if (bagHelper["Color"] == "DimGray")
		{
			myItem.ForeColor = Color.DimGray;
		}
		else if (bagHelper["Color"] == "OrangeRed")
		{
			myItem.ForeColor = Color.OrangeRed;
		}
		else if (bagHelper["Color"] == "Blue")
		{
			myItem.ForeColor = Color.Blue;
		}
        myListView.Items.Add(myItem);
    }

    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="Channel">Channel</param>
    /// <param name="StationName">Station Name</param>
    /// <param name="RF">RF Normnal Channel</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextChannel(PropertyBagHelper bagHelper, Int32 Index, ListView myListView)
    {

        ListViewItem myItem = new ListViewItem();
        myItem.Text = bagHelper["Channel"];
        myItem.SubItems.Add(bagHelper["StationName"]);
        myItem.SubItems.Add(bagHelper["RF"]);

		// Entries with no Program get three PID columns instead of one, so the column count
		// differs between rows.
		if (bagHelper["Program"] == "")
		{
			myItem.SubItems.Add(bagHelper["PMTPID"]);
			myItem.SubItems.Add(bagHelper["VideoPID"]);
			myItem.SubItems.Add(bagHelper["AudioPID"]);
		}
		else
		{
			myItem.SubItems.Add(bagHelper["Program"]);
		}
        myItem.SubItems.Add(Index.ToString());
        // A hidden four-digit channel column, e.g. "7" becomes "0007", so text sorting keeps
        // numeric order.
        myItem.SubItems.Add(Utils.padToFour(bagHelper["Channel"]));
        myListView.Items.Add(myItem);
    }

    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="Start"> Start </param>
    /// <param name="Channel">Channel</param>
    /// <param name="Title">Title</param>
    /// <param name="Duration">Duration</param>
    /// <param name="Frequency">Frequency</param>
    /// <param name="OverTimeFlag">OverTimeFlag</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextQAM(PropertyBagHelper bagHelper, Int32 Index, ListView myListView)
    {
        ListViewItem myItem = new ListViewItem();
        myItem.Text = Utils.DateToText(bagHelper["Start"]);
        myItem.SubItems.Add(Utils.extendedChannel(bagHelper));

        if (bagHelper["Title"] != "Movies" && bagHelper["Title"] != "")
        {
            myItem.SubItems.Add(bagHelper["Title"]);
        }
        else
        {
            myItem.SubItems.Add(bagHelper["DisplayTitle"]);
        }

        myItem.SubItems.Add(bagHelper["DatabaseFrequency"]);
        myItem.SubItems.Add(Utils.padDuration(bagHelper["Duration"]));
        myItem.SubItems.Add(bagHelper["OverTimeFlag"]);
        myItem.SubItems.Add(bagHelper["Record"]);
        myItem.SubItems.Add(bagHelper["Alarm"]);
        myItem.SubItems.Add(bagHelper["ECLink"]);
        myItem.SubItems.Add(Index.ToString());
        myItem.SubItems.Add(bagHelper["Start"]);

        if (bagHelper["Conflict"] == "Yes" || bagHelper["Color"] == "Red")
        {
            myItem.ForeColor = Color.Red;
        }
        else if (bagHelper["Color"] == "Green")
        {
            myItem.ForeColor = Color.Green;	
        }
        else if (bagHelper["Color"] == "DimGray")
        {
            myItem.ForeColor = Color.DimGray;
        }
        else if (bagHelper["Color"] == "OrangeRed")
        {
            myItem.ForeColor = Color.OrangeRed;
        }
        else if (bagHelper["Color"] == "Blue")
        {
            myItem.ForeColor = Color.Blue;
        }
        myListView.Items.Add(myItem);
    }

    //// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="Start"> Start </param>
    /// <param name="Channel">Channel</param>
    /// <param name="Title">Title</param>
    /// <param name="Duration">Duration</param>
    /// <param name="Frequency">Frequency</param>
    /// <param name="OverTimeFlag">OverTimeFlag</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextLib(PropertyBagHelper bagHelper, Int32 Index, ListView myListView)
    {
        ListViewItem myItem = new ListViewItem();
        myItem.Text = Utils.DateToText(bagHelper["Added"]);
        myItem.SubItems.Add("");

        if (bagHelper["Title"] != "Movies" && bagHelper["Title"] != "")
        {
            myItem.SubItems.Add(bagHelper["Title"]);
        }
        else
        {
            myItem.SubItems.Add(bagHelper["DisplayTitle"]);
        }

        myItem.SubItems.Add("");
        myItem.SubItems.Add("");
        myItem.SubItems.Add((((bagHelper["Watched"]).ToLower() == "true")) ? "" : "N");
        myItem.SubItems.Add(Utils.DateFromOrig(bagHelper["OriginalAirDate"]));
        myItem.SubItems.Add(Index.ToString());
        // The raw Added file time goes last, for sorting by date.
        myItem.SubItems.Add(bagHelper["Added"]);

        myListView.Items.Add(myItem);
    }

    /// <summary>
    /// Converts the database date (YYYYMMDDHHMMSS + 14 Spaces) to a date and time string
    /// </summary>
    /// <param name="bagHelper">PropertyBagHelper w/ normally Channel, Title, Duration, AudioDevice, VideoDevice</param>
    /// <param name="frequencyText">Frequency column text</param>
    /// <param name="myListView">ListView</param>
    /// <param name="Index">Index Value into the superBag</param>
    public static void lviTextRec(PropertyBagHelper bagHelper, string frequencyText, ListView myListView, Int32 Index, string tunerNumber)
    {
        string channelText = Utils.extendedChannel(bagHelper);
        ListViewItem myItem = new ListViewItem();

        // Rows that may record on any channel show the channel in parentheses.
        if (bagHelper["RecordAnyChannel"] == "True")
        {
            channelText = "(" + channelText + ")";
        }
        if (bagHelper["Title"] != "Movies" && bagHelper["Title"] != "")
        {
            myItem.Text = bagHelper["Title"];
        }
        else
        {
            myItem.Text = bagHelper["DisplayTitle"];
        }
        myItem.SubItems.Add(channelText);
        myItem.SubItems.Add(frequencyText);
        myItem.SubItems.Add(Utils.padDuration(bagHelper["Duration"]));
        myItem.SubItems.Add(tunerNumber);
        myItem.SubItems.Add(Index.ToString());
        myItem.SubItems.Add(bagHelper["DisplayTitle"]);

        myListView.Items.Add(myItem);
    }

    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="textSearchType">searchType</param>
    /// <param name="textSearch">search</param>
    /// <param name="textNumberExclude">(N)ame/(P)hrase-ExcludeNum</param>
    /// <param name="textExcludes">exclude</param>
    /// <param name="myListView">myListView.Items.Add(myItem);</param>
    public static void lvTextSearch(string textSearchType, string textSearch, string textNumberExclude, string textExcludes, string genericSerie, ListView myListView)
    {
        ListViewItem myItem = new ListViewItem();
        myItem.Text = textSearchType;
        myItem.SubItems.Add(textSearch);
        myItem.SubItems.Add(textNumberExclude);
        myItem.SubItems.Add(textExcludes);
        myItem.SubItems.Add(genericSerie);
        myListView.Items.Add(myItem);
    }

    /// <summary>
    /// Sets a text to a listview
    /// </summary>
    /// <param name="myStart">myStart</param>
    /// <param name="myDuration">myDuration</param>
    /// <returns>updateItem</returns>
    public static ListViewItem lvTextUpdate(UInt64 myStart, UInt64 myDuration)
    {
        ListViewItem updateItem = new ListViewItem();
        updateItem.Text = myStart.ToString();
        // Seven empty subitems put the duration in subitem 8, where rows built by lvTextQAM keep
        // Index.
        for (int i = 0; i < 7; i++)
        {
            updateItem.SubItems.Add("");
        }
        updateItem.SubItems.Add(myDuration.ToString());
        return updateItem;
    }

    /// <summary>
    /// Auto-Resizes the Columns in the listview
    /// </summary>
    /// <param name="mylistView">The listview</param>
    public static void colResize(ListView mylistView)
    {
        foreach (ColumnHeader ch in mylistView.Columns)
        {
            // A width of -2 sizes each column to fit both its header and its contents.
            ch.Width = -2;
        }
    }

    /// <summary>
    /// Sorts the selected listview
    /// </summary>
    /// <param name="e">ListView Clicked Event</param>
    /// <param name="lvwColumnSorter">SORT</param> 
    /// <param name="myListView">The listview</param>
    public static void sortColumn(ColumnClickEventArgs e, ListViewColumnSorter lvwColumnSorter, ListView myListView)
    {
        // Determine wether the column is the same as the last column clicked.
        if (e.Column == lvwColumnSorter.SortColumn)
        {
            // Reverse the current sort direction for this column.
            if (lvwColumnSorter.Order == SortOrder.Ascending)
            {
                lvwColumnSorter.Order = SortOrder.Descending;
            }
            else
            {
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
        }
        else
        {
            // Set the column number that is to be sorted; default to ascending.
            lvwColumnSorter.SortColumn = e.Column;
            lvwColumnSorter.Order = SortOrder.Ascending;
        }
        // Perform the sort with these new sort options.
        myListView.Sort();
    }

    /// <summary>
    /// Converts a my bag file into a propertyBagHelper array
    /// </summary>
    /// <param name="textXML">the channels.xml as a text string</param>
    /// <return>A PropertyBagHelper w/ information about all of the channels</return>
    public static PropertyBagHelper[] channelsXMLToBagHelper(string textXML)
    {
        XmlDocument nameDocument = new XmlDocument();
        nameDocument.XmlResolver = null;
        nameDocument.LoadXml(textXML);
        XmlElement baseElement = nameDocument.DocumentElement;

        XmlNodeList channelElements = baseElement.SelectNodes("Channel");
        PropertyBagHelper oneChannel = new PropertyBagHelper();
        // The array is sized to the Channel element count and every channel fills one slot in
        // document order.
        PropertyBagHelper[] myBag = new PropertyBagHelper[channelElements.Count];
        bool test = true;
        int count = 0;

        foreach (XmlNode channel in channelElements)
        {
            oneChannel = new PropertyBagHelper();
            foreach (XmlNode oneProperty in channel.ChildNodes)
            {
                foreach (XmlNode display in oneProperty.ChildNodes)
                {
                    if (test)
                    {
                        if (display.InnerText != "TMSChannel")
                        {
                            // Property children alternate name node then value node; the shared
                            // test flag flips on every child so only name nodes are read, each
                            // paired with its NextSibling value. The flag is never reset per
                            // channel, so a property with an odd child count shifts the pairing
                            // for every later property.
                            oneChannel[display.InnerText] = display.NextSibling.InnerText;
                        }
                        else
                        {
                            // TMSChannel is stored under the Channel key with leading zeros
                            // stripped, e.g. "0042" becomes "42", so it overwrites any Channel
                            // property read earlier in the same channel.
                            oneChannel["Channel"] = display.NextSibling.InnerText.TrimStart('0');
                        }
                    }
                    test = !test;
                }
            }
            myBag[count] = oneChannel;
            count += 1;
        }
        return myBag;
    }
    /// <summary>
    /// Converts a my bag file into a propertyBagHelper array
    /// </summary>
    /// <param name="textXML">the node with channel information</param>
    /// <return>A PropertyBagHelper w/ information about all of the channels</return>
    public static PropertyBagHelper[] channelsXMLToBagHelper(XmlNode myNode)
    {
        XmlNodeList channelElements = myNode.SelectNodes("Channel");
        PropertyBagHelper oneChannel = new PropertyBagHelper();
        ArrayList helperList = new ArrayList();
        bool test = true;
        int count = 0;
        foreach (XmlNode channel in channelElements)
        {
            oneChannel = new PropertyBagHelper();
            foreach (XmlNode oneProperty in channel.ChildNodes)
            {
                foreach (XmlNode display in oneProperty.ChildNodes)
                {
                    if (test)
                    {
                        if (display.InnerText != "TMSChannel")
                        {
                            // Same name/value pairing as the string overload; the test flag
                            // carries over between channels and properties.
                            oneChannel[display.InnerText] = display.NextSibling.InnerText;
                        }
                        else
                        {
                            oneChannel["Channel"] = display.NextSibling.InnerText.TrimStart('0');
                        }
                    }
                    test = !test;
                }
            }
            // Only channels whose Display property is "true" (any case) are returned. A channel
            // with no Display property is compared through the bag indexer's result for a missing
            // key.
            if (oneChannel["Display"].ToLower() == "true")
            {
                helperList.Add(oneChannel);
            }
        }
        // The filtered list is copied into an array sized to the kept count, so the result can be
        // shorter than the Channel element count.
        PropertyBagHelper[] myBag = new PropertyBagHelper[helperList.Count];

        foreach (PropertyBagHelper bagHelper in helperList)
        {
            myBag[count] = bagHelper;
            count += 1;
        }
        return myBag;
    }
    /// <summary>
    /// Converts the lineupParser.xml file into a propertyBagHelper array
    /// </summary>
    /// <param name="nameDocument">the lineupParser.xml file</param>
    /// <return>A PropertyBagHelper w/ information about all of the lineups</return>
    public static PropertyBagHelper[] lineupXMLToBagHelper(string textXML)
    {
        XmlDocument nameDocument = new XmlDocument();
        nameDocument.XmlResolver = null;
        nameDocument.LoadXml(textXML);
        XmlElement baseElement = nameDocument.DocumentElement;

        XmlNodeList lineupElements = baseElement.ChildNodes;
        PropertyBagHelper oneLineup = new PropertyBagHelper();
        // Sized from ChildNodes of the root, so comments or whitespace nodes there also take a
        // slot and get an empty bag.
        PropertyBagHelper[] myBag = new PropertyBagHelper[lineupElements.Count];
        bool test = true;
        int count = 0;
        int foundProperties = 0;

        foreach (XmlNode lineup in lineupElements)
        {
            oneLineup = new PropertyBagHelper();
            foreach (XmlNode oneProperty in lineup.ChildNodes)
            {
                foreach (XmlNode display in oneProperty.ChildNodes)
                {
                    if (test)
                    {
                        // Only Guid and Name are kept from each lineup; once both are found, the
                        // inner and outer loops stop early for that lineup.
                        if (display.InnerText == "Guid")
                        {
                            oneLineup["Guid"] = display.NextSibling.InnerText;
                            foundProperties += 1;
                        }
                        else if (display.InnerText == "Name")
                        {
                            oneLineup["Name"] = display.NextSibling.InnerText;
                            foundProperties += 1;
                        }
                        // foundProperties reaching 2 means both wanted properties have been read.
                        // It is reset after each lineup so the next one starts from zero.
                        if (foundProperties == 2)
                        {
                            break;
                        }
                    }
                    test = !test;
                }
                if (foundProperties == 2)
                {
                    break;
                }
            }
            myBag[count] = oneLineup;
            count += 1;
            foundProperties = 0;
        }
        return myBag;
    }
    /// <summary>
    /// Converts the lineupChannelList xml file into a propertyBagHelper array
    /// </summary>
    /// <param name="textXML">the lineupChannelList xml file as a text string</param>
    /// <param name="myGuid">the Guid for the new lineup</param>
    /// <return>A PropertyBagHelper w/ information about the channels in the tuners</return>
    public static PropertyBagHelper[] lineupChannelsXMLToBagHelper(string textXML, string myGuid)
    {
        XmlDocument nameDocument = new XmlDocument();
        nameDocument.XmlResolver = null;
        nameDocument.LoadXml(textXML);
        XmlElement baseElement = nameDocument.DocumentElement;

        XmlNodeList lineupElements = baseElement.ChildNodes;

        bool test = true;
        foreach (XmlNode lineup in lineupElements)
        {
            foreach (XmlNode oneProperty in lineup.ChildNodes)
            {
                foreach (XmlNode display in oneProperty.ChildNodes)
                {
                    if (test)
                    {
                        if (display.InnerText == "Guid")
                        {
                            // The first lineup whose Guid matches wins, and its Channel children
                            // are filtered by Display through the node overload.
                            if (myGuid == display.NextSibling.InnerText)
                            {
                                return channelsXMLToBagHelper(lineup);
                            }
                        }
                    }
                    test = !test;
                }
            }
        }
        // Null, not an empty array, when no lineup has the Guid, so callers must check for null.
        return null;
    }

    /// <summary>
    /// Preforms a deep copy of a propertyBagHelper and allows for a true = false comparision when it is changed
    /// </summary>
    /// <param name="bagHelper">The propertyBagHelper to copy</param>
    /// <return>A copy of the properyBagHelper</return>
    public static PropertyBagHelper copyMyBag(PropertyBagHelper bagHelper)
    {
        PropertyBagHelper newBagHelper = new PropertyBagHelper();
        // Every property is copied into a new bag, so changing the copy leaves the original as it
        // was.
        foreach (PVSProperty property in bagHelper)
        {
            newBagHelper[property.Name] = property.Value;
        }
        return newBagHelper;
    }

    /// <summary>
    /// Correctly set the data in a my bag to account for  movie showings depending on how you sorted your movies.
    /// </summary>
    /// 
    /// <param name="bagHelper">The propertyBagHelper to copy</param>
    /// <return> Propoer Data in the Propertybag</return>
    public static PropertyBagHelper fixMyBag(PropertyBagHelper bagHelper)
    {
        PropertyBagHelper newBagHelper = new PropertyBagHelper();


        foreach (PVSProperty property in bagHelper)
        {
            if (property.Name == "DisplayTitle" || property.Name == "SortableName")
            {
                // DisplayTitle and SortableName are set to Title only when DisplayTitle is exactly
                // "Title - EpisodeTitle"; otherwise both are left out of the new bag.
                if ((bagHelper["EpisodeTitle"] != "") && (bagHelper["DisplayTitle"] == bagHelper["Title"] + " - " + bagHelper["EpisodeTitle"]))
                {
                    newBagHelper[property.Name] = bagHelper["Title"];
                }
            }
            else
            {
                newBagHelper[property.Name] = property.Value;
            }
        }
        return newBagHelper;
    }

    /// <summary>
    /// Gets the correct device number for your capture devices based on the SuggestedVideoDeviceGuid/SourceIndex/RequestedVideoDeviceGuid
    /// </summary>
    /// 
    /// <param name="baseHelper">The propertyBagHelper with the information needed</param>
    /// <param name="myOffSet">Proper SuperBag has last entry equals the combined number of the other tuners</param>
    /// <param name="mySuperBag">The proper tuner bag, all of the tuners are helpers in the proper order w/ the combined number of tuners as the last helper</param>
    /// <return>Int32 for the tuner's Index into the bag</return>
    public static Int32 getTunerNumber(PropertyBagHelper baseHelper, Int32 myOffSet, SuperBag mySuperBag)
    {
        // With no SourceIndex the result is myOffSet - 1; otherwise it is the index shifted by the
        // offset, e.g. SourceIndex 2 with offset 3 gives 5.
        Int32 foundDevice = (baseHelper["SourceIndex"] == "") ? myOffSet - 1 : System.Convert.ToInt32(baseHelper["SourceIndex"]) + myOffSet;
        // A requested device Guid overrides a suggested one, and either overrides SourceIndex; the
        // Guid's rank in the tuner bag is shifted by the same offset.
        if (baseHelper["RequestedVideoDeviceGuid"] != "")
        {
            foundDevice = myOffSet + mySuperBag.Rank(baseHelper["RequestedVideoDeviceGuid"], "Guid");
        }
        else if (baseHelper["SuggestedVideoDeviceGuid"] != "")
        {
            foundDevice = myOffSet + mySuperBag.Rank(baseHelper["SuggestedVideoDeviceGuid"], "Guid");
        }
        return foundDevice;
    }

    /// <summary>
    /// Loops thru testItem against all of the items currently listed in a listview
    /// </summary>
    /// <param name="testItem">The text string to test</param>
    /// <param name="testListView">The listview to test against </param>
    /// <return>True if the testItem is not in testListView</return>
    public static bool notInListView(string testItem, ListView testListView)
    {
        foreach (ListViewItem myItem in testListView.Items)
        {
            // Rows with more than four subitems are compared on subitem 4; shorter rows are
            // compared on their first column.
            if (myItem.SubItems.Count > 4)
            {
                if (myItem.SubItems[4].Text.ToLower() == testItem.ToLower())
                {
                    return false;
                }
                else if ((myItem.SubItems[4].Text.ToLower().StartsWith("sh") && testItem.ToLower().StartsWith("ep")) ||
                    (myItem.SubItems[4].Text.ToLower().StartsWith("ep") && testItem.ToLower().StartsWith("sh")))
                {
                    if (myItem.SubItems[4].Text.Remove(0, 2).ToLower() == testItem.Remove(0, 2).ToLower())
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (myItem.SubItems[0].Text.ToLower() == testItem.ToLower())
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Gets the maximum myRating based on an array of propertyBagHelpers
    /// </summary>
    /// 
    /// <param name="testEPGID">The EPGID to stop at</param>
    /// <param name="testArray">Array of Bag Helpers</param>
    /// 
    /// <return>Maximum rating based on the bag helpers</return>
    public static string maxValue(string testEPGID, ArrayList testArray)
    {
        Int32 myRating = 0;
        Int32 maxRating = 0;

        foreach (PropertyBagHelper bagHelper in testArray)
        {
            if (bagHelper["EPGID"].ToLower() == testEPGID.ToLower())
            {
                // myRating must parse as an integer for every matching helper or Convert throws.
                // The result is never below zero, because the maximum starts at 0.
                myRating = Convert.ToInt32(bagHelper["myRating"]);
                if (myRating > maxRating)
                {
                    maxRating = myRating;
                }
            }
        }
        return (maxRating.ToString());
    }
    /// <summary>
    /// Gets the earliest start time for maximum myRating based on an array of propertyBagHelpers
    /// </summary>
    /// 
    /// <param name="testEPGID">The EPGID to stop at</param>
    /// <param name="cutoff">The cutoff rating</param>
    /// <param name="testArray">Array of Bag Helpers</param>
    /// 
    /// <return>Earliest start time based on the matches bag helpers</return>
    public static string earlyBird(string testEPGID, Int32 cutoff, ArrayList testArray)
    {
        UInt64 earliestStart = 0;
        // Starts at a value above any real start so the first qualifying showing always replaces
        // it; if nothing qualifies, this sentinel is returned as text.
        UInt64 newStart = 9999999999999999999;
        Int32 myRating = 0;
        Int32 maxRating = 0;

        foreach (PropertyBagHelper bagHelper in testArray)
        {
            // An empty testEPGID never matches, even against helpers whose EPGID is empty.
            if (bagHelper["EPGID"].ToLower() == testEPGID.ToLower() && testEPGID != "")
            {
                myRating = Convert.ToInt32(bagHelper["myRating"]);
                earliestStart = Convert.ToUInt64(bagHelper["Start"]);
                // A showing is taken only if its rating is at least the cutoff and at least the
                // best so far, and it starts no later than the current pick. A higher-rated but
                // later showing is therefore skipped.
                if (myRating >= maxRating && myRating >= cutoff)
                {
                    if (earliestStart <= newStart)
                    {
                        maxRating = myRating;
                        newStart = earliestStart;
                    }
                }
            }
        }
        return (newStart.ToString());
    }

    /// <summary>
    /// Creates the new rating for those shows only within rating distance 125 of the maximum rating for myRating
    /// </summary>
    /// 
    /// <param name="myCondition">The condition; showings lineups and showings channels  == true; showings NOT lineups, tuners, and channels == false</param>
    /// <param name="bagHelper">A bag helper w/ the rating in it</param>
    /// 
    /// <return>New Rating based on the PropertyBagHelper and condition</return>
    public static string newRating(bool myCondition, PropertyBagHelper bagHelper)
    {
        Int32 newRating = 0;
        if (myCondition)
        {
            // When the condition holds, the showing gets 250 added to its rating; otherwise it
            // gets 125, e.g. rating 40 becomes 290 or 165.
            newRating = (250 + Convert.ToInt32(bagHelper["myRating"]));
        }
        else
        {
            newRating = (125 + Convert.ToInt32(bagHelper["myRating"]));
        }
        return (newRating.ToString());
    }
    /// <summary>
    /// Returns true if the two showings overlap
    /// </summary>
    /// 
    /// <param name="firstHelper">The first Bag Helper w/ the first showings start time/duration</param>
    /// <param name="secondHelper">The second Bag Helper w/ the second showings start time/duration</param>
    /// 
    /// <return>True if the showings overlap</return>
    public static bool InBetween(PropertyBagHelper firstHelper, PropertyBagHelper secondHelper)
    {
        // Overlap is only tested when both starts are present; Duration must then parse or Convert
        // throws.
        if (firstHelper["Start"] != "" && secondHelper["Start"] != "")
        {
            UInt64 firstStart = Convert.ToUInt64(firstHelper["Start"]);
            UInt64 firstDuration = Convert.ToUInt64(firstHelper["Duration"]);
            UInt64 secondStart = Convert.ToUInt64(secondHelper["Start"]);
            UInt64 secondDuration = Convert.ToUInt64(secondHelper["Duration"]);

            // Start and duration are in the same 100-ns file-time units. Intervals are half-open,
            // so one showing ending exactly when the other starts does not overlap.
            if (firstStart >= (secondStart + secondDuration) || (firstStart + firstDuration) <= secondStart)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Loops thru testItem to determine if the testItem is in the array list
    /// </summary>
    /// <param name="testItem">Test Item</param>
    /// <param name="listOfItems">ArrayList of Item</param>
    /// <return>True if testItem is inside the arrayList, false otherwise</return>
    public static bool isInArray(string testItem, ArrayList listOfItems)
    {
        foreach (string myItem in listOfItems)
        {
            if (myItem.Trim().ToLower() == testItem.ToLower())
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Loops thru testItem to determine if the testItem is in the array list
    /// </summary>
    /// <param name="testItem">Test Item</param>
    /// <param name="testType">EPGID or Channel or SeriesID or UniqueChannelID"</param>
    /// <param name="testArray">The arrayList</param>
    /// <return>True if testItem is inside the arrayList, false otherwise</return>
    public static bool isInArray(string testItem, string testType, ArrayList testArray)
    {
        foreach (PropertyBagHelper myHelper in testArray)
        {
            // Helpers with an empty EPGID are skipped for every test type, including Channel and
            // UniqueChannelID.
            if (myHelper["EPGID"] != "")
            {
                switch (testType)
                {
                    case "EPGID":
                        {
                            // EPGID and SeriesID compare without case; Channel and UniqueChannelID
                            // compare exactly. testItem is trimmed in every case.
                            if (myHelper["EPGID"].ToLower() == testItem.Trim().ToLower())
                            {
                                return true;
                            }
                            break;
                        }
                    case "Channel":
                        {
                            if (myHelper["Channel"] == testItem.Trim())
                            {
                                return true;
                            }
                            break;
                        }
                    case "SeriesID":
                        {
                            if (myHelper["SeriesID"].ToLower() == testItem.Trim().ToLower())
                            {
                                return true;
                            }
                            break;
                        }
                    case "UniqueChannelID":
                        {
                            if (myHelper["UniqueChannelID"] == testItem.Trim())
                            {
                                return true;
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Loops thru listOfExcluded to determine if the testSerie is not in the array
    /// </summary>
    /// <param name="testSerie">Test Serie</param>
    /// <param name="listOfExcluded">An Array list of ints</param>
    /// <param name="myCut">The max number of times a show can be displayed even in the exclusions list.....</param>
    /// <return>False if Serie is inside ArrayList, and it as been in there more than myCut times</return>
    public static bool isNotExcluded(string testSerie, string[] listOfExcluded, Int32 myCut)
    {
        Int32 counter = 0;
        string specificTitle = "";

        testSerie = testSerie.ToLower();

        // For a 12-character id, characters 2 through 7 are also matched, e.g. "ep01234560001"
        // gives "012345" after lower-casing.
        if (testSerie.Length == 12)
        {
            specificTitle = testSerie.Substring(2, 6);
        }
        foreach (string myExcluded in listOfExcluded)
        {
            if (myExcluded.Trim().ToLower() == testSerie || myExcluded.Trim().ToLower() == specificTitle)
            {
                // Counter counts every entry scanned, not only matches, so a match is excluded
                // only at list position myCut or later; matches earlier in the list are let
                // through.
                if (counter >= myCut)
                {
                    return false;
                }
            }
            counter += 1;
        }
        return true;
    }
    /// <summary>
    /// How many times is the testItem inside the testArray
    /// </summary>
    /// <param name="testItem">Test Item</param>
    /// <param name="testArray">An arrayList of Any type</param>
    /// <return>The number of time a testItem is in testArray</return>
    public static Int32 timesInArray(string testItem, ArrayList testArray)
    {
        Int32 count = 0;
        // An empty item counts 0 rather than matching helpers whose EPGID is empty.
        if (testItem == "")
        {
            return 0;
        }
        foreach (PropertyBagHelper myHelper in testArray)
        {
            if (myHelper["EPGID"].ToLower() == testItem.ToLower())
            {
                count += 1;
            }
        }
        return count;
    }

    /// <summary>
    /// Increments the number of nodes in the search string by the number of nodes
    /// </summary>
    /// <param name="myTree">A treeView</param>
    /// <param name="mySearch">Search String</param>
    public static void addSubNodeCount(TreeView myTree, string mySearch)
    {
        // Only the last root node is updated; the tree must have at least one root node. A node
        // with no children keeps its text.
        int lastIndex = myTree.Nodes.Count - 1;
        int numberOfNodes = myTree.Nodes[lastIndex].Nodes.Count;
        if (numberOfNodes > 0)
        {
            myTree.Nodes[lastIndex].Text = mySearch + " - " + numberOfNodes.ToString();
        }
    }
    /// <summary>
    /// Adds a node to the proper treeView
    /// </summary>
    /// <returns> Test added</returns>
    /// <param name="bagHelper">Property Bag Helper w/ the information</param>
    /// <param name="myHidden">Extended Text</param>
    /// <param name="isHidden">Determines if it should be added or not</param>
    public static TreeNode addTreeNode(PropertyBagHelper bagHelper, string myHidden, bool isHidden)
    {
        string myText = bagHelper["Channel"] + " - " + bagHelper["DisplayTitle"];
        if (bagHelper["EpisodeTitle"] != "")
        {
            myText = myText + ": " + bagHelper["EpisodeTitle"];
        }
        TreeNode myNode = new TreeNode(myText);
        // Shown nodes are green; hidden ones turn gray and get myHidden appended in parentheses.
        myNode.ForeColor = Color.Green;
        if (isHidden)
        {
            myNode.ForeColor = Color.Gray;
            myNode.Text = myNode.Text + " (" + myHidden + ")";
        }
        return myNode;
    }

    /// <summary>
    /// Gets the level that a node is at in a treeview
    /// </summary>
    /// <returns> Level</returns>
    /// <param name="myNode">TreeNode</param>
    public static int NodeLevel(TreeNode node)
    {
        int level = 0;
        // Counts parents, so roots are level 0.
        while ((node = node.Parent) != null)
            level++;
        return level;
    }

    /// <summary>
    /// Gets the index for the exTree so that you can move Nodes
    /// </summary>
    /// <returns> Level</returns>
    /// <param name="myNode">TreeNode</param>
    public static int locateIndex(TreeNode node)
    {
        int level = NodeLevel(node);
        // Returns the row position in a flattened list where each root is followed by its
        // children. At level 0, each earlier root adds its child count; at level 1, the children
        // of the roots before the parent are added.
        int position = node.Index + level;

        switch (level)
        {
            case 0:
                {
                    while ((node = node.PrevNode) != null) position += (node.Nodes.Count + level);
                    break;
                }
            case 1:
                {
                    // For a child, the parent's earlier siblings are walked, each adding its child
                    // count plus 1 for its own row.
                    node = node.Parent;
                    while ((node = node.PrevNode) != null) position += (node.Nodes.Count + level);
                    break;
                }
            // Deeper levels are not adjusted and return only index + level.
            default:
                {
                    break;
                }
        }
		return position;
    }

    /// <summary>
    /// Moves a file to its .bak backup
    /// </summary>
    /// <param name="file">FileName</param>
    public static void MoveFile(String file)
    {
        if (File.Exists(file))
        {
            if (File.Exists(file + ".bak"))
            {
                // File.Move fails if the target exists, so the old backup is deleted first; only
                // one generation of backup is kept.
                File.Delete(file + ".bak");
                File.Move(file, file + ".bak");
            }
            else
            {
                File.Move(file, file + ".bak");
            }
        }
    }

    /// <summary>
    /// Gets the channels file
    /// </summary>
    /// <param name="myFile">FileName</param>
    /// <returns>Channel bag</returns>
    public static SuperBag ReadChannelsFromXMLFile(String myFile)
    {
        return ReadBagFromXMLFile(myFile, "Channel", "HDHRChannels");
    }
    /// <summary>
    /// Gets the channels file
    /// </summary>
    /// <param name="myFile">FileName</param>
    /// <returns>Channel bag</returns>
    public static SuperBag ReadBagFromXMLFile(string myFile, string nodeType, string myBagType)
    {
        XmlDocument nameDocument = new XmlDocument();
        nameDocument.XmlResolver = null;
        nameDocument.Load(myFile);
        XmlElement baseElement = nameDocument.DocumentElement;

        XmlNodeList channelElements = baseElement.SelectNodes(nodeType);
        PropertyBagHelper oneChannel = new PropertyBagHelper();
        // The bag is created with the element count as its size and filled by index in document
        // order.
        SuperBag mySearchBag = new SuperBag(myBagType, channelElements.Count);
        bool test = true;
        int count = 0;

        foreach (XmlNode channel in channelElements)
        {
            oneChannel = new PropertyBagHelper();
            foreach (XmlNode oneProperty in channel.ChildNodes)
            {
                foreach (XmlNode display in oneProperty.ChildNodes)
                {
                    if (test)
                    {
                        // No TMSChannel remapping here; every name/value pair is stored as
                        // written, so files saved by SaveToXMLFile read back unchanged.
                        oneChannel[display.InnerText] = display.NextSibling.InnerText;
                    }
                    test = !test;
                }
            }
            mySearchBag[count] = oneChannel;
            count += 1;
        }

        return mySearchBag;
    }
    /// <summary>
    /// Saves a bag to a text file
    /// </summary>
    /// <param name="myFile">FileName</param>
    /// <param name="myBag">Superbag to save</param>
    public static void SaveToXMLFile(String myFile, SuperBag myBag)
    {
        // The old file is renamed to .bak before the writer opens it, so a failed write leaves the
        // previous content in the backup.
        MoveFile(myFile);
        XmlTextWriter xmlWriter = new XmlTextWriter(myFile, System.Text.Encoding.UTF8);

        xmlWriter.Formatting = Formatting.Indented;
        xmlWriter.WriteStartDocument();
        xmlWriter.WriteStartElement("ChannelsCollection");
        // An empty bag still yields a valid document with only the root element.
        if (myBag.Length != 0)
        {
            myXMLWriter(xmlWriter, "Channel", myBag, "");
        }
        xmlWriter.WriteEndElement();
        xmlWriter.WriteEndDocument();
        xmlWriter.Flush();
        xmlWriter.Close();
    }

    /// <summary>
    /// Saves my search to a text file
    /// </summary>
    /// <param name="myFile">FileName</param>
    /// <param name="myBagAdvanced">myBagAdvanced</param>
    /// <param name="myBagChannelSearch">myBagChannelSearch</param>
    /// <param name="myBagEpisode">myBagEpisode</param>
    /// <param name="myBagKeyword">myBagKeyword</param>
    /// <param name="myBagTitle">myBagTitle</param>
    public static void SaveSearchToXMLFile(String myFile, SuperBag myBagAdvanced, SuperBag myBagChannelSearch, SuperBag myBagEpisode, SuperBag myBagKeyword, SuperBag myBagTitle)
    {
        MoveFile(myFile);
        XmlTextWriter xmlWriter = new XmlTextWriter(myFile, System.Text.Encoding.UTF8);

        xmlWriter.Formatting = Formatting.Indented;
        xmlWriter.WriteStartDocument();
        xmlWriter.WriteStartElement("SearchCollection");
        // Each bag is written only with entries whose Type, lower-cased, equals its filter, so all
        // search kinds share one SearchCollection root and differ only by Type.
        if (myBagAdvanced.Length != 0)
        {
            myXMLWriter(xmlWriter, "Search", myBagAdvanced, "advanced =");
        }
        if (myBagChannelSearch.Length != 0)
        {
            myXMLWriter(xmlWriter, "Search", myBagChannelSearch, "channel =");
        }
        if (myBagEpisode.Length != 0)
        {
            myXMLWriter(xmlWriter, "Search", myBagEpisode, "episode =");
        }
        if (myBagKeyword.Length != 0)
        {
            myXMLWriter(xmlWriter, "Search", myBagKeyword, "keyword =");
        }
        if (myBagTitle.Length != 0)
        {
            myXMLWriter(xmlWriter, "Search", myBagTitle, "title =");
        }
        xmlWriter.WriteEndElement();
        xmlWriter.WriteEndDocument();
        xmlWriter.Flush();
        xmlWriter.Close();
    }

    /// <summary>
    /// Saves a bag to a text file
    /// </summary>
    /// <param name="xmlWriter">XmlTextWriter used to Write the file</param>
    /// <param name="myType">myType</param>
    /// <param name="myBag">Superbag to save</param>
    /// <param name="myFilter">myFilter</param>
    private static void myXMLWriter(XmlTextWriter xmlWriter, string myType, SuperBag myBag, string myFilter)
    {
        foreach (PropertyBagHelper myHelper in myBag)
        {
            // An empty filter writes every helper; otherwise Type must match in lower case, and
            // the filters passed in are already lower case.
            if ((myFilter == "") || (myFilter == myHelper["Type"].ToLower()))
            {
                xmlWriter.WriteStartElement(myType);
                foreach (PVSProperty myProperty in myHelper)
                {
                    // Each property becomes a Property element with Name then Value children. The
                    // readers depend on this order, because they pair each name node with its next
                    // sibling.
                    xmlWriter.WriteStartElement("Property");
                    xmlWriter.WriteElementString("Name", myProperty.Name);
                    xmlWriter.WriteElementString("Value", myProperty.Value);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Sets the path and corrects for spaces in the path name
    /// </summary>
    /// <param name="args">command line agrs</param>
    public static string setPath(string[] args)
    {

        string newPath = "";
        if (args.Length != 0)
        {
            // The first argument has its quotes stripped; later arguments are joined with spaces
            // until one ends with a quote, which rebuilds a path split at spaces.
            newPath = args[0].Replace("\"", "");
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i].EndsWith("\""))
                {
                    // The closing quote is cut off and joining stops there, so arguments after it
                    // are ignored.
                    newPath = newPath + " " + args[i].Substring(0, args[i].Length - 1);
                    break;
                }
                else
                {
                    newPath = newPath + " " + args[i];
                }
            }
        }
        // No arguments gives an empty path.
        return newPath;
    }

    /// <summary>
    /// If ther is no entry for BTV-Negociator put one in at registry at ...\Run
    /// </summary>
    public static void addAutoLaunch()
    {
        // Get right path
        // HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run

        // Open the key, made first where it does not exist yet (as under Mono)
        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");

        // If rk is null then we can't write the key
        if (rk != null)
        {
            // If rk is not null then put in our value...  if there is a different value leave it as is
            if (rk.GetValue("BTV-Negociator") == null)
            {
                // The Run value is the executable path followed by the startup folder with a
                // trailing backslash, which setPath rebuilds at launch.
                rk.SetValue("BTV-Negociator", Application.ExecutablePath + " " + Application.StartupPath + "\\");
            }
            rk.Close();
        }
    }
    /// <summary>
    /// If ther is an entry for BTV-Negociator put remove it at registry at ...\Run
    /// </summary>
    public static void removeAutoLaunch()
    {
        // Get right path
        // HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run

        // Check if the key exists
        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

        // If rk is null then we can't write the key
        if (rk != null)
        {
            // If rk is not null and our value is there, remove it
            if (rk.GetValue("BTV-Negociator") != null)
            {
                // The false argument keeps DeleteValue from throwing if the value is already gone.
                rk.DeleteValue("BTV-Negociator", false);
            }
            rk.Close();
        }
    }
}
