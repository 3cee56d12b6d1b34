/*
 * Tests the guide update and the reboot check by calling the form's private handlers by
 * reflection, and judges each outcome by the lines added to the log.
 */
namespace BTV_Negociator.Tests
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>The guide update and the reboot after it.</summary>
    public class GuideTests
    {
        /// <summary>
        /// The button handler starts the update, and calling guideUpdateEvent directly finishes it.
        /// Success must change the last-update label, and a second request right after must be
        /// declined by the one-hour rule.
        /// </summary>
        [Fact]
        public void AnUpdateRunsToSuccessAndASecondWithinTheHourIsDeclined()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                string lastUpdate = Program.Get<Label>(form, "lblLastGuideDate").Text;
                Program.Call(form, "btnGuideUpdate_Click", null, EventArgs.Empty);
                Assert.Contains("Starting a full Guide update", Program.Log(form));
                Thread.Sleep(1200);
                Program.Call(form, "guideUpdateEvent", null, null);
                Assert.Contains("GUIDE: Update completed", Program.Log(form));
                Assert.NotEqual(lastUpdate, Program.Get<Label>(form, "lblLastGuideDate").Text);

                Program.Call(form, "btnGuideUpdate_Click", null, EventArgs.Empty);
                Assert.Contains("Cancelled, last update was less than one hour ago", Program.Log(form));
                form.Close();
            });
        }

        [Fact]
        public void TheRebootIsCancelledByARecordingWithin15MinutesAndRequestedWithout()
        {
            Program.Sta(() =>
            {
                // Start copies its data file, so this one variant serves the run that needs it.
                // The now+5 airing and its ONCE job form the recording that must cancel the
                // reboot.
                string soon = Program.DataWith("Airings", "<A ch=\"2000000000000003\" id=\"SH7100710000\" at=\"now+5\" min=\"30\" title=\"Soon\"/>",
                    "Jobs", "<Job guid=\"22222222-2222-4222-8222-000000000009\" rules=\"EPG\" repeat=\"ONCE\" id=\"SH7100710000\" ch=\"2000000000000003\"/>");
                // Both runs take the same steps and differ only in their data; the base data holds
                // no recording that cancels the reboot.
                foreach (bool recordingSoon in new[] { true, false })
                {
                    Negociator form = Program.Start("secret", recordingSoon ? soon : "TestData.xml");
                    Program.Get<CheckBox>(form, "cbExpertMode").Checked = true;
                    Program.Get<CheckBox>(form, "cbReboot").Checked = true;
                    Program.Call(form, "possibleShutdown");
                    Assert.Contains(recordingSoon ? "REBOOT: Cancelled due to a recording within 15 minutes" : "REBOOT: Rebooting now", Program.Log(form));
                    form.Close();
                }
            });
        }
    }
}
