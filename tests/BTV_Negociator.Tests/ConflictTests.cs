/*
 * Exercises conflict handling through the main form. Each test runs on an STA thread via
 * Program.Sta and starts the form on TestData.xml or a variant of it. It then selects list rows,
 * clicks menu items or calls private methods such as autoFill by reflection. Results are read from
 * list columns, the private ConflictBag, ConflictExcBag and objState fields, and the log. Start
 * already runs the start timer's handler, so the first negotiation's conflicts are there before
 * any autoFill call.
 */
namespace BTV_Negociator.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>Conflicts, their alternatives, auto-solve and duplicate removal.</summary>
    public class ConflictTests
    {
        /// <summary>
        /// With the base data, the first conflict has one alternative, marked No and Safe and drawn
        /// in green. Replacing once and filling again must empty both the conflict list and
        /// ConflictBag, and leave Iron Coast in the upcoming list.
        /// </summary>
        [Fact]
        public void ASafeAlternativeReplacesTheConflictingAiring()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Select(form, "ConflictsListView", 0);
                Assert.Equal(new[] { "No" }, Program.Column(form, "AlternativesListView", 2));
                Assert.Equal(new[] { "Safe" }, Program.Column(form, "AlternativesListView", 3));
                Assert.Equal("Green", Program.Get<ListView>(form, "AlternativesListView").Items[0].ForeColor.Name);
                // The check box is flipped from its default state, and the list must still hold
                // exactly that one row, on 7 - Bravo.
                Program.Get<CheckBox>(form, "cbExcludeHidden").Checked = !Program.Get<CheckBox>(form, "cbExcludeHidden").Checked;
                Assert.Equal(new[] { "7 - Bravo" }, Program.Column(form, "AlternativesListView", 1));

                Program.Select(form, "AlternativesListView", 0);
                Program.Get<MenuItem>(form, "miAltRepOnce").PerformClick();
                Program.Call(form, "autoFill");
                Assert.Empty(Program.Column(form, "ConflictsListView", 2));
                Assert.Equal(0, Program.Get<Melmetec.Classes.SuperBag>(form, "ConflictBag").Length);
                Assert.Contains("Iron Coast", Program.Column(form, "UpcomingListView", 2));
                form.Close();
            });
        }

        [Fact]
        public void AlternativesAreMarkedInConflictPossibleOrSafe()
        {
            Program.Sta(() =>
            {
                // DataWith puts both airings right after the opening Airings tag. With the base
                // airing, the first conflict then has three alternatives.
                string data = Program.DataWith("Airings",
                    "<A ch=\"2000000000000007\" id=\"MV8000800000\" at=\"2 20:00\" min=\"90\" title=\"Iron Coast\"/>"
                    + "<A ch=\"2000000000000007\" id=\"MV8000800000\" at=\"2 17:00\" min=\"90\" title=\"Iron Coast\"/>");
                Negociator form = Program.Start("secret", data);
                Program.Select(form, "ConflictsListView", 0);
                // Columns 2 and 3 must agree row by row, in this order: Maybe with Possible
                // conflict, Yes with the named clash, and No with Safe.
                Assert.Equal(new[] { "Maybe", "Yes", "No" }, Program.Column(form, "AlternativesListView", 2));
                Assert.Equal(new[] { "Possible conflict", "In conflict with: Garden Hour", "Safe" }, Program.Column(form, "AlternativesListView", 3));
                form.Close();
            });
        }

        [Fact]
        public void AnIgnoredConflictStaysIgnoredOnce()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Select(form, "ConflictsListView", 0);
                // Ignoring removes the conflict at once. The two refills after it check that the
                // exception is kept and is held once in ConflictExcBag, not added again on each
                // pass.
                Program.Get<MenuItem>(form, "miConfEp").PerformClick();
                Assert.Empty(Program.Column(form, "ConflictsListView", 2));
                Program.Call(form, "autoFill");
                Program.Call(form, "autoFill");
                Assert.Empty(Program.Column(form, "ConflictsListView", 2));
                Assert.Equal(1, Program.Get<Melmetec.Classes.SuperBag>(form, "ConflictExcBag").Length);
                form.Close();
            });
        }

        [Fact]
        public void AutoSolveAndDuplicateRemovalLeaveNeither()
        {
            Program.Sta(() =>
            {
                // These pairs are applied after Start has reset every setting to its default.
                Negociator form = Program.Start("secret", "TestData.xml", "ExpertMode", true, "AutoRemoveDuplicates", true, "AutoSolveConflicts", true);
                Program.Call(form, "autoFill");
                Assert.Empty(Program.Column(form, "ConflictsListView", 2));
                Assert.Empty(Program.Column(form, "DuplicatesListView", 2));
                Assert.Contains("Iron Coast", Program.Column(form, "UpcomingListView", 2));
                // Solving must be false again once the refill has returned.
                Assert.False(Program.Get<Melmetec.Classes.ClassState>(form, "objState").Solving);
                form.Close();
            });
        }

        /// <summary>
        /// No autoFill call is made here, because Start's first negotiation has already run the
        /// auto-solve. Both Garden Hour rows stay upcoming, and the log records the duplicate
        /// removed.
        /// </summary>
        [Fact]
        public void AutoSolveAloneRemovesTheDuplicatePartnerOfAConflict()
        {
            Program.Sta(() =>
            {
                // Iron Coast as a series episode, so that no movie rule solves its conflict; Garden
                // Hour is upcoming twice, so its row under that conflict is Blue.
                string data = Program.DataWith();
                // Replace changes every occurrence of the ID in the copy, so each element carrying
                // it moves from the MV to the EP prefix.
                System.IO.File.WriteAllText(data, System.IO.File.ReadAllText(data).Replace("MV8000800000", "EP8000800000"));
                Negociator form = Program.Start("secret", data, "ExpertMode", true, "AutoSolveConflicts", true);
                Assert.Empty(Program.Column(form, "ConflictsListView", 2));
                Assert.Equal(new[] { "Iron Coast", "Garden Hour", "Garden Hour" }, Program.Column(form, "UpcomingListView", 2));
                Assert.Matches(@"CONFLICT2: removing duplicate Garden Hour at \d", Program.Log(form));
                form.Close();
            });
        }
    }
}
