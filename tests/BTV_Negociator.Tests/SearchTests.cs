/*
 * Runs each search tab of the Negociator form against server data built by Program.DataWith, or
 * against the data a plain start reads, and checks what the result trees and list views then show.
 * Every test runs inside Program.Sta, opens a form with Program.Start, drives it through named
 * controls and menu items, and closes it at the end. The first-run test changes the process-wide
 * TZ variable and restores it in a finally block, so the tests after it keep the local zone they
 * started with.
 */
namespace BTV_Negociator.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>Guide searches, favourite channels and the channel browser.</summary>
    public class SearchTests
    {
        /// <summary>
        /// Two airings on the same channel that both match "night". The title test expects Night
        /// Owls as the first child of the first result node, ahead of Night Shift, even though
        /// Night Owls airs an hour later.
        /// </summary>
        private const string NightOwls = "<A ch=\"2000000000000003\" id=\"SH7200720000\" at=\"4 23:00\" min=\"60\" title=\"Night Owls\"/>";
        private const string NightShift = "<A ch=\"2000000000000003\" id=\"EP7300730001\" at=\"4 22:00\" min=\"60\" title=\"Night Shift\"/>";

        /// <summary>
        /// Flattens a tree to its node texts, each top-level node followed by its direct children.
        /// Deeper levels are left out, so assertions built on this helper only see two levels.
        /// </summary>
        private static string[] Nodes(Negociator form, string tree)
        {
            return Program.Get<TreeView>(form, tree).Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Select(n => n.Text).ToArray();
        }

        [Fact]
        public void ATitleSearchListsTheProgrammeAndRecordsItFromItsTree()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret", Program.DataWith("Airings", NightOwls + NightShift));
                Program.Press(form, "btnAddSearchByTitle");
                // With the search box still empty, pressing the button adds no node.
                Assert.Empty(Nodes(form, "tvTitle"));

                // The lower-case "night" later matches both titles, so the match ignores case.
                Program.Get<TextBox>(form, "tbSearchByTitle").Text = "night";
                Program.Press(form, "btnAddSearchByTitle");
                Assert.Contains(Nodes(form, "tvTitle"), n => n.Contains("Night Owls"));

                TreeView tree = Program.Forward<TreeView>(form, "tvTitle");
                // The first child of the first node holds Night Owls. The menu items act on the
                // selected node, which is why the node is selected again before the exclude step.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Program.Get<MenuItem>(form, "miSearchRecAlways").PerformClick();
                Assert.Contains("Night Owls", Program.Column(form, "RecordingsListView", 0));

                Program.Get<MenuItem>(form, "miSearchCopyInfo").PerformClick();
                // Copy info puts the title into the form's private tempBag under the Title key.
                Assert.Equal("Night Owls", Program.Get<BeyondTVLibrary.PropertyBagHelper>(form, "tempBag")["Title"]);

                // An excluded result drops out; the title after it stays.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Program.Get<MenuItem>(form, "miSearchExclude").PerformClick();
                Assert.DoesNotContain(Nodes(form, "tvTitle"), n => n.Contains("Night Owls"));
                Assert.Contains(Nodes(form, "tvTitle"), n => n.Contains("Night Shift"));
                form.Close();
            });
        }

        [Fact]
        public void AFirstRunSearchCountsTheDaysToTheOriginalDateAcrossAMonthInTheLocalZone()
        {
            // The old zone is kept before TZ is changed, and ClearCachedData drops the cached
            // local zone so that TimeZoneInfo reads New York. The finally block puts both back
            // even when an assertion fails.
            string zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            TimeZoneInfo.ClearCachedData();
            try
            {
                Program.Sta(() =>
                {
                    // Both air at night on the first of next month (already the next day in UTC),
                    // one 7 and one 8 days after their original date.
                    int first = (new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1) - DateTime.Today).Days;
                    // first is the number of whole days from today to the first of next month. On
                    // the 20th of a 31-day month it is 12, so Night Owls gets at="12 21:00" with
                    // oad="5", and Night Shift gets oad="4".
                    Negociator form = Program.Start("secret", Program.DataWith("Airings",
                        "<A ch=\"2000000000000003\" id=\"EP7400740001\" at=\"" + first + " 21:00\" min=\"60\" title=\"Night Owls\" oad=\"" + (first - 7) + "\"/>"
                        + "<A ch=\"2000000000000003\" id=\"EP7500750001\" at=\"" + first + " 22:00\" min=\"60\" title=\"Night Shift\" oad=\"" + (first - 8) + "\"/>"));
                    Program.Get<TextBox>(form, "tbAdvanced").Text = "night";
                    Program.Get<CheckBox>(form, "cbFirstRun").Checked = true;
                    Program.Press(form, "btnAddAdvancedSearch");
                    // Only the seven-day airing passes the first-run check, which fixes the limit
                    // between seven and eight days counted on local dates. With UTC dates each air
                    // day would be one later.
                    Assert.Contains(Nodes(form, "tvAdvanced"), n => n.Contains("Night Owls"));
                    Assert.DoesNotContain(Nodes(form, "tvAdvanced"), n => n.Contains("Night Shift"));
                    form.Close();
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void AnEpisodeSearchForATitleWithoutOneIsRefused()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Get<TextBox>(form, "tbSearchByEpisode").Text = "Garden Hour: Roses";
                Program.Press(form, "btnAddSearchByEpisode");
                // The refused text is cleared from the box and no node is added.
                Assert.Equal("", Program.Get<TextBox>(form, "tbSearchByEpisode").Text);
                Assert.Empty(Nodes(form, "tvEpisode"));
                form.Close();
            });
        }

        [Fact]
        public void AFavouriteChannelLastsAcrossARestart()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret", "TestData.xml", "ExpertMode", true);
                Program.Forward<ComboBox>(form, "cbFavorite").SelectedIndex = 1;
                Program.Press(form, "btnAddFavorite");
                // Index 1 of cbFavorite shows "7" in the first column at once and "Bravo" in the
                // second column after the restart.
                Assert.Equal(new[] { "7" }, Program.Column(form, "FavoriteListView", 0));
                form = Program.Restart(form);
                Assert.Equal(new[] { "Bravo" }, Program.Column(form, "FavoriteListView", 1));
                form.Close();
            });
        }

        [Fact]
        public void TheChannelBrowserListsAChannelsComingProgrammes()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Forward<ComboBox>(form, "cbChannel").SelectedIndex = 1;
                Program.Press(form, "btnSearchChannel");
                // The browser lists four coming airings of the chosen channel in column 2, in this
                // order and with repeats kept.
                Assert.Equal(new[] { "Iron Coast", "Quiz Night", "Quiz Night", "Iron Coast" }, Program.Column(form, "ChannelBrowserListView", 2));
                form.Close();
            });
        }
    }
}
