/*
 * Unit tests of the helper classes on their own, with no form, thread or data file. They cover
 * SuperBag matching, ranking, counting and frequency, ClassSearch round trips and the Utils
 * conversions. Bags are built from name and value pairs. Times are FILETIME tick strings counted
 * from the current UTC date, so the expected results hold on any day.
 */
namespace BTV_Negociator.Tests
{
    using System;
    using BeyondTVLibrary;
    using Melmetec.Classes;
    using Xunit;

    /// <summary>The matching, ranking, counting and conversion rules that the lists rest on.</summary>
    public class RulesTests
    {
        /// <summary>
        /// Pairs are read two at a time, so an odd count throws at the last name.
        /// </summary>
        private static PropertyBagHelper Bag(params string[] pairs)
        {
            PropertyBagHelper bag = new PropertyBagHelper();
            for (int i = 0; i < pairs.Length; i += 2) bag[pairs[i]] = pairs[i + 1];
            return bag;
        }

        /// <summary>
        /// Day and WeekLater are both at UTC midnight, seven days apart.
        /// </summary>
        private static readonly string Day = DateTime.UtcNow.Date.AddDays(3).ToFileTimeUtc().ToString();
        private static readonly string WeekLater = DateTime.UtcNow.Date.AddDays(10).ToFileTimeUtc().ToString();

        [Fact]
        public void SuperBagMatchesByEpisodeSeriesAndAiring()
        {
            SuperBag bag = new SuperBag("Upcoming", new[] {
                Bag("EPGID", "EP0123450012", "GenericID", "EP0123450000", "Start", Day, "UniqueChannelID", "A") });
            // EPGID matching ignores case. GenericID matches any episode of the same series, as
            // EP0123450099 against EP0123450000.
            Assert.True(bag.Contains(Bag("EPGID", "ep0123450012"), "EPGID"));
            Assert.True(bag.Contains(Bag("EPGID", "EP0123450099"), "GenericID"));
            // An empty EPGID finds no match under Channel here.
            Assert.False(bag.Contains(Bag("EPGID", ""), "Channel"));
            Assert.True(bag.Contains(Bag("EPGID", "EP0123450012", "Start", Day, "UniqueChannelID", "A"), "FULL"));
            // PART with the same episode a week later fails on channel A but matches on channel B.
            Assert.False(bag.Contains(Bag("EPGID", "EP0123450012", "Start", WeekLater, "UniqueChannelID", "A"), "PART"));
            Assert.True(bag.Contains(Bag("EPGID", "EP0123450012", "Start", WeekLater, "UniqueChannelID", "B"), "PART"));
        }

        [Fact]
        public void SuperBagRanksTheFirstMatchOrMinusOne()
        {
            SuperBag bag = new SuperBag("Tuner", new[] { Bag("Guid", "g1", "UniqueChannelID", "A"), Bag("Guid", "g2", "UniqueChannelID", "B") });
            // UserLineup is compared with each entry's Guid, so g2 ranks 1. An unknown channel
            // ranks -1 and is reported hidden.
            Assert.Equal(1, bag.Rank(Bag("UserLineup", "g2"), "UserLineup"));
            Assert.Equal(0, bag.Rank("A", "UniqueChannelID"));
            Assert.Equal(-1, bag.Rank("C", "UniqueChannelID"));
            Assert.False(bag.IsHidden("B"));
            Assert.True(bag.IsHidden("C"));
        }

        [Fact]
        public void SuperBagCountsOtherAiringsLeavingOutRedRowsAndWeeklyRepeats()
        {
            string other = DateTime.UtcNow.Date.AddDays(4).ToFileTimeUtc().ToString();
            SuperBag bag = new SuperBag("Upcoming", new[] {
                Bag("EPGID", "EP1", "Start", Day, "UniqueChannelID", "A"),
                Bag("EPGID", "EP1", "Start", other, "UniqueChannelID", "A"),
                Bag("EPGID", "EP1", "Start", WeekLater, "UniqueChannelID", "A", "Color", "Red") });
            PropertyBagHelper test = Bag("EPGID", "EP1", "Start", Day, "UniqueChannelID", "A");
            // EPGID counts all three rows, the red one too. FULL counts only the row with the same
            // start and channel. FULL2 counts 2: it drops the red row a week on and keeps the one
            // a day on.
            Assert.Equal(3, bag.Count(test, "EPGID"));
            Assert.Equal(1, bag.Count(test, "FULL"));
            Assert.Equal(2, bag.Count(test, "FULL2"));
            Assert.Equal(0, bag.Count(Bag("EPGID", ""), "EPGID"));
        }

        [Fact]
        public void FrequencyTreatsShowAndEpisodeIdsAlikeAndRecentBagsAsRecent()
        {
            PropertyBagHelper job = Bag("EPGID", "SH0123450012", "EPGRepeat", "ALWAYS");
            // The SH job answers for the EP ID with the same digits. A Recent bag reports RECENT
            // for its ID, and an ID one digit off gives NEVER.
            Assert.Equal("ALWAYS", new SuperBag("Recordings", new[] { job }).Frequency("EP0123450012"));
            Assert.Equal("RECENT", new SuperBag("Recent", new[] { job }).Frequency("SH0123450012"));
            Assert.Equal("NEVER", new SuperBag("Recordings", new[] { job }).Frequency("EP0123450013"));
        }

        [Fact]
        public void ASearchKeepsItsItemsThroughARemovalAndAChannelFilterThroughItsBag()
        {
            ClassSearch advanced = new ClassSearch("Advanced = \"Night\", 6, 1999, Show, title, False, EP1234567890, EP2345678901");
            // RemoveAt(0) drops the first trailing ID and lowers the second field from 6 to 5; the
            // rest of the line is unchanged.
            advanced.RemoveAt(0);
            Assert.Equal("Advanced = \"Night\", 5, 1999, Show, title, False, EP2345678901", advanced.LineOfSearch());
            ClassSearch channel = new ClassSearch("channel =", 0) { Filter = "title" };
            // Filter must survive a trip through ToBagHelper and the bag constructor.
            Assert.Equal("title", new ClassSearch(channel.ToBagHelper()).Filter);
        }

        [Fact]
        public void NotInListViewTakesShowAndEpisodeIdsAlikeAndPassesShortOnes()
        {
            System.Windows.Forms.ListView list = new System.Windows.Forms.ListView();
            list.Items.Add(new System.Windows.Forms.ListViewItem(new[] { "2", "Alpha", "", "", "SH1234560000" }));
            list.Items.Add(new System.Windows.Forms.ListViewItem(new[] { "3", "Bravo", "", "", "" }));
            // The lookup reads column 4. The SH ID there makes the EP ID with the same digits
            // count as present, and the one-letter E passes as absent.
            Assert.False(Utils.notInListView("EP1234560000", list));
            Assert.True(Utils.notInListView("E", list));
        }

        [Fact]
        public void GenericSerieKeepsTheSeriesPartOfLongIdsOnly()
        {
            // The last four characters of a 12-character ID become zeros, and an 8-character ID
            // gives an empty string.
            Assert.Equal("EP0123450000", Utils.genericSerie("EP0123450012"));
            Assert.Equal("", Utils.genericSerie("EP012345"));
        }

        [Fact]
        public void DatesAndDurationsConvert()
        {
            string start = new DateTime(2026, 3, 4, 5, 6, 0, DateTimeKind.Utc).ToFileTimeUtc().ToString();
            // Ticks are formatted as yyyyMMddHHmm, in UTC by the GMT variant and in local time by
            // the other.
            Assert.Equal("202603040506", Utils.DateToStartDateTimeGMT(start));
            Assert.Equal(DateTime.FromFileTimeUtc(Convert.ToInt64(start)).ToLocalTime().ToString("yyyyMMddHHmm"), Utils.DateToStartDateTime(start));
            // The last six characters, 003000, give 30 minutes: 30 × 60 × 10,000,000 ticks =
            // 18,000,000,000. A too-short input gives 0.
            Assert.Equal("18000000000", Utils.DurationFromDatabase("EP0123450012" + "20260304050600" + "003000"));
            Assert.Equal("0", Utils.DurationFromDatabase("too short"));
            // padDuration turns ticks back into minutes padded to three characters: 18,000,000,000
            // gives 30, and 72,000,000,000 gives 120.
            Assert.Equal(" 30 min.", Utils.padDuration("18000000000"));
            Assert.Equal("120 min.", Utils.padDuration("72000000000"));
            // A four-character date gives an empty string.
            Assert.Equal("", Utils.DateFromOrig("2026"));
        }

        [Fact]
        public void SetPathJoinsAQuotedPathSplitAtSpaces()
        {
            Assert.Equal("", Utils.setPath(new string[0]));
            // Quoted pieces are joined with spaces and lose their quotes, and the argument after
            // the closing quote is dropped. No argument at all gives an empty string.
            Assert.Equal("C:\\My Files\\Nego\\", Utils.setPath(new[] { "\"C:\\My", "Files\\Nego\\\"", "ignored" }));
        }
    }
}
