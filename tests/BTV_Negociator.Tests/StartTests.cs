/*
 * Starts the form with a wrong or right password and checks the connection state, the tab it opens
 * on and what each list holds from the server data. One test also drives the sort handler and the
 * Filters boxes of the All rejected list by calling private handlers through Program.Call. The
 * last two tests cover the log box, whose content depends on cbLogFile, and the tray menu that
 * hides and shows the window.
 */
namespace BTV_Negociator.Tests
{
    using System.Windows.Forms;
    using Xunit;

    /// <summary>The start, the connection, the lists it fills from the tests' server data, the log and the tray.</summary>
    public class StartTests
    {
        [Fact]
        public void TheRightPasswordConnectsAndAWrongOneShowsTheParameters()
        {
            Program.Sta(() =>
            {
                // A wrong password leaves the form unconnected and opens the configuration tab on
                // its parameters page, with no recordings listed.
                Negociator form = Program.Start("wrong");
                Assert.False(Program.Get<Melmetec.Classes.ClassParameters>(form, "objPara").Connected);
                Assert.Same(Program.Get<TabPage>(form, "tabConfiguration"), Program.Get<TabControl>(form, "tabControlMain").SelectedTab);
                Assert.Same(Program.Get<TabPage>(form, "tabParameters"), Program.Get<TabControl>(form, "tabControlConfig").SelectedTab);
                Assert.Empty(Program.Column(form, "RecordingsListView", 0));
                form.Close();

                form = Program.Start("secret");
                // With the right password the server version is shown and four recordings are
                // read.
                Assert.Equal("4.9.3", Program.Get<Label>(form, "lblBTVVersion").Text);
                Assert.Equal(4, Program.Column(form, "RecordingsListView", 0).Length);
                form.Close();
            });
        }

        [Fact]
        public void TheListsHoldWhatTheServerDataImplies()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                // Each list is checked column by column. The two Roses rows of the upcoming list
                // reappear in the duplicates list.
                Assert.Equal(new[] { "Roses", "Roses", "Tulips" }, Program.Column(form, "UpcomingListView", 3));
                Assert.Equal(new[] { "Roses", "Roses" }, Program.Column(form, "DuplicatesListView", 3));
                Assert.Equal(new[] { "Iron Coast", "Quiz Night", "Quiz Night" }, Program.Column(form, "RejectedListView", 2));
                // Each rejected row carries its reason in column 4, in the same order as the
                // titles checked above.
                Assert.Equal(new[] { "Conflict(s)", "Recorded recently", "Blocked by the user" }, Program.Column(form, "RejectedListView", 4));
                Assert.Equal("Iron Coast", Program.Column(form, "ConflictsListView", 2)[0]);
                Assert.Contains("Garden Hour", Program.Column(form, "ConflictsListView", 2));
                Assert.Equal(new[] { "Semi" }, Program.Column(form, "BlockedListView", 3));
                Assert.Equal(new[] { "Final" }, Program.Column(form, "RecentListView", 3));
                Assert.Equal(new[] { "Garden Hour", "Iron Coast", "Quiz Night", "Garden Hour" }, Program.Column(form, "RecordingsListView", 0));
                Assert.Equal(new[] { "Seeds" }, Program.Column(form, "LibraryListView", 3));
                // After the start, the All rejected tab is the selected one.
                Assert.Same(Program.Get<TabPage>(form, "tabRejected"), Program.Get<TabControl>(form, "tabControlMain").SelectedTab);

                // A column click sorts on that column, a second one reverses; the date column sorts by time.
                Program.Forward<ListView>(form, "RejectedListView");
                Program.Call(form, "Column_Click", null, new ColumnClickEventArgs(3));
                // Column 3 sorts as text, so the empty value comes first. A second click on the
                // same column reverses the order.
                Assert.Equal(new[] { "", "Final", "Semi" }, Program.Column(form, "RejectedListView", 3));
                Program.Call(form, "Column_Click", null, new ColumnClickEventArgs(3));
                Assert.Equal(new[] { "Semi", "Final", "" }, Program.Column(form, "RejectedListView", 3));
                // Column 0 sorts by time, not by text. Its second click gives column 3 in the
                // reverse of the time order.
                Program.Call(form, "Column_Click", null, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "Iron Coast", "Quiz Night", "Quiz Night" }, Program.Column(form, "RejectedListView", 2));
                Program.Call(form, "Column_Click", null, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "Semi", "Final", "" }, Program.Column(form, "RejectedListView", 3));

                // A ticked Filters box hides its reason in All rejected.
                Program.Get<CheckBox>(form, "cbRecRecently").Checked = true;
                // Ticking the recently recorded filter refills the list at once without that
                // reason.
                Assert.DoesNotContain("Recorded recently", Program.Column(form, "RejectedListView", 4));
                // The conflict row keeps its reason, duration and colour when the list is filled again.
                ListViewItem conflictRow = Program.Get<ListView>(form, "RejectedListView").FindItemWithText("Conflict(s)", true, 0);
                // The duration text keeps its leading space, and the row's colour is the list's
                // own.
                Assert.Equal(" 90 min.", conflictRow.SubItems[5].Text);
                Assert.Equal(conflictRow.ListView.ForeColor, conflictRow.ForeColor);
                form.Close();
            });
        }

        [Fact]
        public void ALogLineIsListedOnlyWhileKeepALogFileIsTicked()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Call(form, "myLog", "first line");
                // Unticking cbLogFile stops further lines from being listed, so the log still ends
                // with the first one.
                Program.Get<CheckBox>(form, "cbLogFile").Checked = false;
                Program.Call(form, "myLog", "second line");
                Assert.EndsWith(" :: first line", Program.Log(form));
                form.Close();
            });
        }

        [Fact]
        public void TheTrayMenuHidesAndShowsTheWindow()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Menu.MenuItemCollection items = Program.Get<NotifyIcon>(form, "myNotifyIcon").ContextMenu.MenuItems;
                // The first tray item hides the window and the second shows it again.
                items[0].PerformClick();
                Assert.False(form.Visible);
                items[1].PerformClick();
                Assert.True(form.Visible);
                form.Close();
            });
        }
    }
}
