/*
 * Drives the server-facing parts of the form and checks the results either on the form or by
 * asking the server directly through BTVLiveTVManager and BTVLog. Several tests write settings or
 * files, restart the form with Program.Restart and check what the new instance reads. The language
 * and legacy tests write files into the folder given by the objPara Path property before the
 * restart or before Apply.
 */
namespace BTV_Negociator.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using BeyondTVLibrary;
    using Xunit;

    /// <summary>Tuner tab, server settings, language, legacy import, server log.</summary>
    public class ServerTests
    {
        [Fact]
        public void TheTunerTabShowsTheSessionsProgrammeAndChangesItsChannel()
        {
            Program.Sta(() =>
            {
                // One airing and one viewing session on the same channel, so the tuner tab has a
                // programme to show for that session.
                string data = Program.DataWith("Airings", "<A ch=\"2000000000000003\" id=\"SH7300730000\" at=\"now-10\" min=\"60\" title=\"Live Show\"/>",
                    "Sessions", "<S guid=\"33333333-3333-4333-8333-000000000001\" tuner=\"{8C1D2E00-0000-4000-8000-000000000001}\" ch=\"2000000000000003\" viewing=\"1\"/>");
                Negociator form = Program.Start("secret", data);
                Program.Forward<CheckBox>(form, "cbSignalActivate").Checked = true;
                Assert.Contains(Program.Get<ListBox>(form, "lbTuner").Items.Cast<object>(), line => line.ToString().Contains("Live Show"));

                // Choosing index 1 in cboxSignalChannel changes the session's channel on the
                // server. The check asks BTVLiveTVManager on localhost:8129 rather than reading
                // the form.
                Program.Get<ComboBox>(form, "cboxSignalChannel").SelectedIndex = 1;
                Guid session = new Guid("33333333-3333-4333-8333-000000000001");
                Assert.Equal("2000000000000007", new BTVLiveTVManager("localhost", 8129).GetChannel(session));
                form.Close();
            });
        }

        [Fact]
        public void AServerSettingIsSavedAndANonNumberRefused()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret", "TestData.xml", "ExpertMode", true);
                Program.Forward<CheckBox>(form, "cbEditProp").Checked = true;
                Program.Get<TextBox>(form, "tbRecentRec").Text = "21";
                Program.Press(form, "btnSaveProp");
                form = Program.Restart(form);
                Assert.Equal("21", Program.Get<TextBox>(form, "tbRecentRec").Text);

                // After the restart cbEditProp is ticked again before the next edit, as it was
                // before the first save.
                Program.Forward<CheckBox>(form, "cbEditProp").Checked = true;
                Program.Get<TextBox>(form, "tbRecentRec").Text = "many";
                Program.Press(form, "btnSaveProp");
                // "many" is not saved, and the box shows the saved 21 again.
                Assert.Equal("21", Program.Get<TextBox>(form, "tbRecentRec").Text);
                form.Close();
            });
        }

        [Fact]
        public void ALanguageAppliesAtOnceAndAMissingOneFallsBackToEnglish()
        {
            Program.Sta(() =>
            {
                // No language called Klingon is available, so the form starts in English and the
                // language box itself reads English.
                Negociator form = Program.Start("secret", "TestData.xml", "Language", "Klingon");
                Assert.Equal("Recording jobs", Program.Get<TabPage>(form, "tabJobs").Text);
                Assert.Equal("English", Program.Get<TextBox>(form, "confLanguage").Text);

                string folder = Program.Get<Melmetec.Classes.ClassParameters>(form, "objPara").Path;
                // Path is joined to file names with no separator added, so it must end in one.
                // Test.txt is English.txt with only the apply entry changed.
                File.WriteAllText(folder + "Test.txt", File.ReadAllText(folder + "English.txt").Replace("apply=Apply", "apply=Appliquer"));
                Program.Get<TextBox>(form, "confLanguage").Text = "Test";
                // Apply switches the button caption at once, with no restart, and the second Apply
                // switches it back.
                Program.Press(form, "btnApply");
                Assert.Equal("Appliquer", Program.Get<Button>(form, "btnApply").Text);
                Program.Get<TextBox>(form, "confLanguage").Text = "English";
                Program.Press(form, "btnApply");
                Assert.Equal("Apply", Program.Get<Button>(form, "btnApply").Text);
                form.Close();
            });
        }

        [Fact]
        public void LegacyFilesAreImportedOnceAndRenamed()
        {
            Program.Sta(() =>
            {
                // The wrong password leaves the first start unconnected. The legacy ini then
                // supplies the right one, and the four recordings listed after the restart show
                // that it took effect.
                Negociator form = Program.Start("wrong");
                string folder = Program.Get<Melmetec.Classes.ClassParameters>(form, "objPara").Path;
                File.WriteAllText(folder + "BTV-Negociator.ini", "HostName=localhost\r\nPort=8129\r\nPassword=secret\r\nLanguage=English\r\nMaxSearch=25\r\nLaunchDelay=0\r\n");
                File.WriteAllText(folder + "BTV-Negociator.ctl", "expertmode=true\r\nshowepnumber=true\r\n");
                form = Program.Restart(form);
                Assert.True(Program.Get<CheckBox>(form, "cbExpertMode").Checked);
                Assert.True(Program.Get<CheckBox>(form, "cbShowEpisodeNumber").Checked);
                Assert.Equal(4, Program.Column(form, "RecordingsListView", 0).Length);
                Assert.Equal("25", Program.Setting("MaxSearch"));
                // Both legacy files are renamed to .bak and the originals are gone, so a later
                // start has nothing to import.
                Assert.True(File.Exists(folder + "BTV-Negociator.ini.bak") && File.Exists(folder + "BTV-Negociator.ctl.bak"));
                Assert.False(File.Exists(folder + "BTV-Negociator.ini") || File.Exists(folder + "BTV-Negociator.ctl"));
                form.Close();
            });
        }

        [Fact]
        public void TheConflictWarningIsLoggedWhileAConflictExistsAndDismissedAfter()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                BTVLog log = new BTVLog("localhost", 8129);
                ulong sequence;
                uint id;
                // While the conflict exists, the next log error read from sequence 0 has id 666.
                log.GetNextError(0, out sequence, out id);
                Assert.Equal(666u, id);

                Program.Select(form, "ConflictsListView", 0);
                // Blocking the first conflict row empties the conflict list, and the same log
                // query then returns id 0.
                Program.Get<MenuItem>(form, "miConfBlock").PerformClick();
                Assert.Empty(Program.Column(form, "ConflictsListView", 2));
                log.GetNextError(0, out sequence, out id);
                Assert.Equal(0u, id);
                form.Close();
            });
        }
    }
}
