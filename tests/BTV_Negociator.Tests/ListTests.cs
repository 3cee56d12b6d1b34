/*
 * Tests the context menus of the recording, upcoming, blocked, rejected, channel browser and
 * library lists. Each action is a Program.Select, which brings a list forward, focuses it and
 * selects one row, followed by a menu click. The same item, miEpiRemove, acts according to the
 * list selected. It blocks an upcoming airing, unblocks a blocked one, moves a rejected one to the
 * forced list and deletes a library entry.
 */
namespace BTV_Negociator.Tests
{
    using System;
    using System.Windows.Forms;
    using Melmetec.Classes;
    using Xunit;

    /// <summary>The menus of the recording lists and of the library.</summary>
    public class ListTests
    {
        /// <summary>
        /// PerformClick acts on whatever rows are selected at that moment, so callers select first.
        /// </summary>
        private static void Click(Negociator form, string menuItem)
        {
            Program.Get<MenuItem>(form, menuItem).PerformClick();
        }

        [Fact]
        public void APriorityChangeMovesTheJobInProgrammed()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                // Moving row 3 to the top shifts the others down one place, which shows in the
                // repeat column: Always, Once, Always, Once becomes Once, Always, Once, Always.
                Assert.Equal(new[] { "Always", "Once", "Always", "Once" }, Program.Column(form, "RecordingsListView", 2));
                Program.Select(form, "RecordingsListView", 3);
                Click(form, "miChPrioTop");
                Assert.Equal(new[] { "Once", "Always", "Once", "Always" }, Program.Column(form, "RecordingsListView", 2));

                // With no row selected, mass record must leave the state's Wait value as it was.
                int wait = Program.Get<ClassState>(form, "objState").Wait;
                Program.Get<ListView>(form, "RecordingsListView").SelectedItems.Clear();
                Click(form, "miMassRecord");
                Assert.Equal(wait, Program.Get<ClassState>(form, "objState").Wait);
                form.Close();
            });
        }

        [Fact]
        public void BlockUnblockRecentAndForceKeepTheirRows()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Select(form, "UpcomingListView", 2);
                Click(form, "miEpiRemove");
                Assert.DoesNotContain("Tulips", Program.Column(form, "UpcomingListView", 3));
                Assert.Equal(new[] { "Semi", "Tulips" }, Program.Column(form, "BlockedListView", 3));

                // Row 1 of the blocked list is Tulips, listed after Semi, so removing it there
                // brings it back to upcoming.
                Program.Select(form, "BlockedListView", 1);
                Click(form, "miEpiRemove");
                Assert.Contains("Tulips", Program.Column(form, "UpcomingListView", 3));
                Assert.Equal(new[] { "Semi" }, Program.Column(form, "BlockedListView", 3));

                Program.Select(form, "BlockedListView", 0);
                Click(form, "miEpiAddToRecent");
                Assert.Contains("Semi", Program.Column(form, "RecentListView", 3));

                Program.Select(form, "RejectedListView", 0);
                Click(form, "miEpiRemove");
                // padDuration pads the minutes to three characters, hence the leading space.
                Assert.Equal(new[] { " 90 min." }, Program.Column(form, "ForcedListView", 4));

                // A channel browser row carries its frequency, which the server does not keep.
                Program.Forward<ComboBox>(form, "cbChannel").SelectedIndex = 0;
                Program.Press(form, "btnSearchChannel");
                Program.Select(form, "ChannelBrowserListView", 2);
                Click(form, "miChannelAddToRecent");
                Assert.Contains("Tulips", Program.Column(form, "RecentListView", 3));
                // Every recent row, the one added from the channel browser too, must show a
                // duration in minutes.
                Assert.All(Program.Column(form, "RecentListView", 4), duration => Assert.EndsWith(" min.", duration));
                form.Close();
            });
        }

        [Fact]
        public void ToggleWatchedResetToFirstAiringAndDeleteChangeTheLibrary()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Assert.Equal(new[] { "N" }, Program.Column(form, "LibraryListView", 5));
                Program.Select(form, "LibraryListView", 0);
                Click(form, "miEpiStatus");
                Assert.Equal(new[] { "" }, Program.Column(form, "LibraryListView", 5));
                // Select clears and sets the selection anew, so each click acts on row 0 of the
                // list as it stands then.
                Program.Select(form, "LibraryListView", 0);
                Click(form, "miEpiReset");
                // Resetting to the first airing sets the entry's Start to today less 30 days,
                // converted as Utils.DateFromOrigToFile converts a yyyyMMdd date.
                Assert.Equal(Utils.DateFromOrigToFile(DateTime.Today.AddDays(-30).ToString("yyyyMMdd")).ToString(), Program.Get<SuperBag>(form, "LibraryBag")[0]["Start"]);
                Program.Select(form, "LibraryListView", 0);
                Click(form, "miEpiRemove");
                Assert.Empty(Program.Column(form, "LibraryListView", 2));
                form.Close();
            });
        }
    }
}
