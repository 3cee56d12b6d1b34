namespace BTV_Negociator.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>J1 and J2: the start, the connection and the lists it fills from the tests' server data.</summary>
    public class StartTests
    {
        private static string[] Titles(Negociator form, string list, int column)
        {
            return Program.Get<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.SubItems.Count > column ? i.SubItems[column].Text : "").ToArray();
        }

        [Fact]
        public void J1_TheRightPasswordConnectsAndAWrongOneShowsTheParameters()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("wrong");
                Assert.False((bool)Program.Get<object>(form, "objPara").GetType().GetProperty("Connected").GetValue(Program.Get<object>(form, "objPara")));
                Assert.Same(Program.Get<TabPage>(form, "tabConfiguration"), Program.Get<TabControl>(form, "tabControlMain").SelectedTab);
                Assert.Same(Program.Get<TabPage>(form, "tabParameters"), Program.Get<TabControl>(form, "tabControlConfig").SelectedTab);
                Assert.Empty(Titles(form, "RecordingsListView", 0));
                form.Close();

                form = Program.Start("secret");
                Assert.Equal("4.9.3", Program.Get<Label>(form, "lblBTVVersion").Text);
                Assert.Equal(4, Titles(form, "RecordingsListView", 0).Length);
                form.Close();
            });
        }

        [Fact]
        public void J2_TheListsHoldWhatTheServerDataImplies()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Assert.Equal(new[] { "Roses", "Roses", "Tulips" }, Titles(form, "UpcomingListView", 3));
                Assert.Equal(new[] { "Roses", "Roses" }, Titles(form, "DuplicatesListView", 3));
                Assert.Equal(new[] { "Iron Coast", "Quiz Night", "Quiz Night" }, Titles(form, "RejectedListView", 2));
                Assert.Equal(new[] { "Conflict(s)", "Recorded recently", "Blocked by the user" }, Titles(form, "RejectedListView", 4));
                Assert.Equal("Iron Coast", Titles(form, "ConflictsListView", 2)[0]);
                Assert.Contains("Garden Hour", Titles(form, "ConflictsListView", 2));
                Assert.Equal(new[] { "Semi" }, Titles(form, "BlockedListView", 3));
                Assert.Equal(new[] { "Final" }, Titles(form, "RecentListView", 3));
                Assert.Equal(new[] { "Garden Hour", "Iron Coast", "Quiz Night", "Garden Hour" }, Titles(form, "RecordingsListView", 0));
                Assert.Equal(new[] { "Seeds" }, Titles(form, "LibraryListView", 3));
                Assert.Same(Program.Get<TabPage>(form, "tabRejected"), Program.Get<TabControl>(form, "tabControlMain").SelectedTab);
                form.Close();
            });
        }
    }
}
