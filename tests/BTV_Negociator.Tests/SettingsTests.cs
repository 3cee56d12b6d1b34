/*
 * Changes settings through the form, restarts it with Program.Restart and checks that each value
 * is still in force, both in its control and in what it drives: a colour, a font size, a timer
 * interval or a recording job. Some values are set straight on their controls and others only
 * through Apply. Cancel and a refused port are checked to leave the saved values unchanged.
 */
namespace BTV_Negociator.Tests
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using LaMarvin.Windows.Forms;
    using Melmetec.Classes;
    using Xunit;

    /// <summary>Settings that act and last from one start to the next.</summary>
    public class SettingsTests
    {
        [Fact]
        public void AColourAFontSizeAndTheDailyUpdateTimeLastAcrossARestart()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                // These three are set directly on their controls with no Apply pressed, and they
                // still hold after the restart.
                Program.Get<ColorPicker>(form, "Background").Color = Color.Gold;
                Program.Get<NumericUpDown>(form, "numUpDownList").Value = 10;
                Program.Get<ComboBox>(form, "cbDailyUpdate").SelectedIndex = 5;
                form = Program.Restart(form);
                Assert.Equal(5, Program.Get<ComboBox>(form, "cbDailyUpdate").SelectedIndex);
                // The colours are compared by ARGB value because Color equality also weighs
                // whether a colour is a named one, and a colour read back from a control may not
                // be.
                Assert.Equal(Color.Gold.ToArgb(), Program.Get<TabPage>(form, "tabConfiguration").BackColor.ToArgb());
                // The list size of 10 becomes the font size of BlockedListView.
                Assert.Equal(10f, Program.Get<ListView>(form, "BlockedListView").Font.Size);
                form.Close();
            });
        }

        [Fact]
        public void MaxSearchAndRefreshSetInParametersActAfterARestart()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Get<TextBox>(form, "tbMaxSearch").Text = "20";
                Program.Get<TextBox>(form, "confRefresh").Text = "2";
                Program.Press(form, "btnApply");
                form = Program.Restart(form);
                Assert.Equal(20, Program.Get<ClassParameters>(form, "objPara").MaxSearch);
                Assert.Equal("2", Program.Get<ClassParameters>(form, "objPara").RefreshTimer);
                // A refresh of "2" gives 2 × 3,600,000 = 7,200,000 ms, so the refresh value counts
                // hours.
                Assert.Equal(7200000d, Program.Get<System.Timers.Timer>(form, "myTimer").Interval);

                // A port that is no number is refused, the saved one comes back and no wait count stays raised.
                Program.Get<TextBox>(form, "confPort").Text = "port";
                int wait = Program.Get<ClassState>(form, "objState").Wait;
                Program.Press(form, "btnApply");
                Assert.Equal(wait, Program.Get<ClassState>(form, "objState").Wait);
                Assert.Equal("8129", Program.Setting("Port"));

                Program.Get<TextBox>(form, "confPort").Text = "9999";
                Program.Press(form, "btnApply");
                // Port 9999 is accepted, the reconnect fails, Connected turns false and the log
                // records the failure.
                Assert.False(Program.Get<ClassParameters>(form, "objPara").Connected);
                Assert.Contains("Failed to connect", Program.Log(form));
                form.Close();
            });
        }

        [Fact]
        public void CancelBringsBackTheSavedParameters()
        {
            Program.Sta(() =>
            {
                Negociator form = Program.Start("secret");
                Program.Get<TextBox>(form, "confServer").Text = "elsewhere";
                Program.Press(form, "btnCancel");
                // Cancel puts the saved host back in the box, and the stored HostName setting was
                // never changed.
                Assert.Equal("localhost", Program.Get<TextBox>(form, "confServer").Text);
                Assert.Equal("localhost", Program.Setting("HostName"));
                form.Close();
            });
        }

        [Fact]
        public void AutoRecordOnceMakesAJobOfASavedSearchResult()
        {
            Program.Sta(() =>
            {
                string data = Program.DataWith("Airings", "<A ch=\"2000000000000003\" id=\"SH7200720000\" at=\"4 23:00\" min=\"60\" title=\"Night Owls\"/>");
                Negociator form = Program.Start("secret", data, "ExpertMode", true);
                Program.Get<RadioButton>(form, "rbKeyOnce").Checked = true;
                Program.Get<TextBox>(form, "tbSearchByKeyword").Text = "owls";
                Program.Press(form, "btnAddSearchByKeyword");
                Program.Get<CheckBox>(form, "cbAutoRecSearch").Checked = true;
                // autoFill is invoked directly through Program.Call. With cbAutoRecSearch ticked,
                // it turns the saved keyword result into a recording job.
                Program.Call(form, "autoFill");
                Assert.Contains("Night Owls", Program.Column(form, "RecordingsListView", 0));
                form = Program.Restart(form);
                // The once choice for keyword searches is kept across the restart.
                Assert.True(Program.Get<RadioButton>(form, "rbKeyOnce").Checked);
                form.Close();
            });
        }
    }
}
