/*
 * Drives MainForm through its controls the way a user would: each test builds a form, sets the
 * text boxes and Log check box by control name, clicks Calculate, then reads lblResult and rtbLog.
 * Entries that do not parse reach SunHour as -1, so the second test checks SunHour's fallbacks
 * through the form.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Sun_Angle.Tests
{
    /// <summary>
    /// The calculate job as a user runs it: fill the fields, press Calculate, read the result.
    /// </summary>
    public class MainFormTests
    {
        private static T find<T>(Form form, string name) where T : Control
        {
            // Find also searches nested controls because of the true argument, and the first match
            // is cast; a misspelled name throws on the empty array rather than returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string calculate(Form form, string latitude, string month, string day,
            string hour)
        {
            // A button clicks only while its form is shown.
            form.Show();
            find<TextBox>(form, "txtLatitude").Text = latitude;
            find<TextBox>(form, "txtMonth").Text = month;
            find<TextBox>(form, "txtDay").Text = day;
            find<TextBox>(form, "txtHour").Text = hour;
            // PerformClick runs btnCalculate_Click before returning, so the label already holds
            // the new result.
            find<Button>(form, "btnCalculate").PerformClick();
            return find<Label>(form, "lblResult").Text;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CalculateShowsAfternoonSunAndLogsOnlyWhenChecked(bool logChecked)
        {
            using (MainForm form = new MainForm())
            {
                find<CheckBox>(form, "chkLog").Checked = logChecked;
                string result = calculate(form, "40", "6", "21", "15");

                Assert.StartsWith("SunHour: Latitude 40", result);
                Assert.Contains("Jun 21 3pm: hour angle 45", result);
                // The angles are checked as ranges one degree wide, and the pattern accepts a
                // comma or a dot, because F2 formatting follows the current culture's decimal
                // separator.
                Match angles = Regex.Match(result, @"elevation ([\d.,]+), azimuth ([\d.,]+)$");
                Assert.InRange(double.Parse(angles.Groups[1].Value), 48.36, 49.36);
                Assert.InRange(double.Parse(angles.Groups[2].Value), 259.75, 260.75);
                string log = find<RichTextBox>(form, "rtbLog").Text;
                // With Log unchecked the log box must stay empty, even of the result line.
                if (logChecked)
                    Assert.Contains(result, log);
                else
                    Assert.Equal("", log);
            }
        }

        [Fact]
        public void EmptyOrWordFieldsFallBackToSunHourDefaults()
        {
            using (MainForm form = new MainForm())
            {
                // None of these entries parse, so all four reach SunHour as -1; latitude 37, Mar
                // 21 and 12:00 are SunHour's own fallbacks.
                string result = calculate(form, "", "June", "", "noon");

                Assert.StartsWith("SunHour: Latitude 37", result);
                Assert.Contains("Mar 21 12:00: hour angle 0", result);
            }
        }
    }
}
