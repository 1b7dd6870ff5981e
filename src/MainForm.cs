using System;
using System.Windows.Forms;

namespace Sun_Angle
{
    /// <summary>
    /// Main window: reads latitude, month, day and hour, and shows the sun's elevation and azimuth
    /// computed by SunHour, logging each result when Log is checked.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // The fields start with SunHour's own defaults.
            SunHour defaults = new SunHour();
            txtLatitude.Text = defaults.Latitude.ToString();
            txtMonth.Text = defaults.Month.ToString();
            txtDay.Text = defaults.Day.ToString();
            txtHour.Text = defaults.Hour.ToString();
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            double latitude;
            // A field that does not parse is passed as -1, so SunHour's own fallback applies.
            if (!double.TryParse(txtLatitude.Text, out latitude))
                latitude = -1;
            SunHour sun = new SunHour(parseField(txtHour), parseField(txtMonth),
                parseField(txtDay), latitude, rtbLog, chkLog.Checked);
            string result = sun + ", " + sun.getDate() + " " + sun.getHour()
                + ": hour angle " + sun.HourAngle
                + ", elevation " + sun.Elevation.ToString("F2")
                + ", azimuth " + sun.Azimuth.ToString("F2");
            lblResult.Text = result;
            sun.log(result);
        }

        private static int parseField(TextBox field)
        {
            int value;
            return int.TryParse(field.Text, out value) ? value : -1;
        }
    }
}
