/*
 * Computes the sun's elevation and azimuth for one hour of one date at one latitude, using a sine
 * approximation of solar declination. The Hour, Month and Day setters validate their input and set
 * needCalc, and calculate recomputes only when that flag is set. Elevation and Azimuth call
 * calculate before returning. Logging appends text to an optional RichTextBox.
 */
using System;
using System.Windows.Forms;

namespace Sun_Angle
{
    public class SunHour
    {
        private RichTextBox logger;
        private bool doLog = true;

        private DateTime myDate;

        private bool needCalc = true;
        private const int dftMonth = 3;
        private const int dftDay = 21;
        private const int dftHour = 12;

        private double latitude = 37.58;
        private double declination, noonElev;
        private int hourAngle;
        private double sinDecl, sinLat, cosDecl, cosLat, cosHA, cosElev;

        /// <summary>
        /// Defaults give March 21 at noon when no valid value has been set.
        /// </summary>
        private int month = dftMonth, day = dftDay, hour = dftHour;
        private const double toRadians = Math.PI / 180.0;
        private const double toDegrees = 180.0 / Math.PI;

        private double azimuth;
        private double elevation;

        /// <summary>
        /// Index 0 is a placeholder so that months 1 to 12 index the array directly.
        /// </summary>
        private static string[] monthAbbrevs = { "Xx", "Jan", "Feb", "Mar",
            "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        public SunHour()
        {
        }

        /// <summary>
        /// Latitude is kept only if it lies in (0, 90], otherwise it stays 37.58. Month is set
        /// before Day so that fixDay clamps the day against the requested month.
        /// </summary>
        public SunHour(int thisHour, int thisMonth, int thisDay, double myLatitude,
            RichTextBox rtb, bool enableLog)
        {
            logger = rtb;
            DoLog = enableLog;
            if (myLatitude > 0 && myLatitude <= 90)
                latitude = myLatitude;
            Month = thisMonth;
            Day = thisDay;
            Hour = thisHour;
        }

        private void calcElevation()
        {
            // noonElev uses the noon formula, 90 minus latitude plus declination.
            noonElev = 90 - latitude + declination;
            double sinElevation = (sinDecl * sinLat)
                + (cosDecl * cosLat * cosHA);
            elevation = Math.Asin(sinElevation) * toDegrees;
            // cosElev is stored for calcAzimuth, so calcElevation must run first.
            cosElev = Math.Cos(toRadians * elevation);
        }

        private void calcAzimuth()
        {
            // Acos only yields 0 to 180 degrees, so the result has no east/west sense of its own.
            double cosAzim = (sinDecl * cosLat - cosDecl * sinLat * cosHA) / cosElev;
            // Rounding to four places turns tiny floating overshoots such as 1.00003 into 1, which
            // keeps the value inside the Acos domain.
            double cAzim = Math.Round(cosAzim, 4);
            azimuth = Math.Acos(cAzim) * toDegrees;
            // Afternoon hours mirror the angle to the west, e.g. 120 becomes 240. Noon keeps the
            // raw Acos value.
            if (hour > dftHour)
            {
                azimuth = 180 + (180 - azimuth);
            }

        }

        public void calculate()
        {
            if (needCalc)
            {
                myDate = new DateTime(DateTime.Now.Year, month, day);
                // Day 81 gives zero declination. March 21 is day 80 in a non-leap year, giving
                // about -0.4 degrees. The year comes from the current clock.
                declination = 23.5 * Math.Sin(toRadians * (double)(360m / 365m * (myDate.DayOfYear - 81)));
                sinDecl = Math.Sin(toRadians * declination);
                cosDecl = Math.Cos(toRadians * declination);
                cosHA = Math.Cos(toRadians * hourAngle);
                sinLat = Math.Sin(toRadians * latitude);
                cosLat = Math.Cos(toRadians * latitude);
                calcElevation();
                calcAzimuth();
                needCalc = false;
            }
        }

        // Properties: Latitude, Hour, Month, Day, MonthAbbrev, HourAngle, Elevation, Azimuth

        public double Latitude
        {
            get
            {
                return latitude;
            }
        }

        public int Hour
        {
            set
            {
                // The hour angle is 15 degrees per hour from noon, e.g. hour 15 gives 45 and hour
                // 9 gives -45.
                hour = (value >= 0 && value < 24) ? value : dftHour;
                hourAngle = 15 * (hour - dftHour);
                needCalc = true;
            }
            get
            {
                return hour;
            }
        }

        public int Month
        {
            set
            {
                month = (value > 0 && value < 13) ? value : dftMonth;
                fixDay();
                needCalc = true;
            }
            get
            {
                return month;
            }
        }

        public int Day
        {
            set
            {
                // Accepts up to 31 for any month, and fixDay then trims it, e.g. 31 in April
                // becomes 30.
                day = (value > 0 && value < 32) ? value : dftDay;
                fixDay();
                needCalc = true;
            }
            get
            {
                return day;
            }
        }

        public string MonthAbbrev
        {
            get
            {
                return monthAbbrevs[month];
            }
        }

        public int HourAngle
        {
            get
            {
                return hourAngle;
            }
        }

        public double Azimuth
        {
            get
            {
                calculate();
                return azimuth;
            }
        }

        public double Elevation
        {
            get
            {
                calculate();
                return elevation;
            }
        }

        public string getDate()
        {
            return monthAbbrevs[month] + " " + day;
        }

        public string getHour()
        {
            // Gives "12:00" at noon, "9am" for 9 and "3pm" for 15.
            return ((hour < 13) ? hour : (hour - dftHour))
                + ((hour == dftHour) ? ":00" : ((hour < dftHour) ? "am" : "pm"));
        }

        private const string decFmt2 = "F2";
        private const string decFmt3 = "F3";

        public bool DoLog
        {
            set
            {
                doLog = value;
            }
        }

        public void log(string msg)
        {
            // Appends only when a box was supplied and logging is enabled.
            if (logger != null && doLog)
                logger.Text += msg + "\r\n";
        }

        public override string ToString()
        {
            return getName() + ": Latitude " + latitude.ToString(decFmt2);
        }

        private string getName()
        {
            return GetType().Name;
        }

        private void fixDay()
        {
            // Month length is taken for the current year, so February 29 survives only in leap
            // years.
            int maxDay = DateTime.DaysInMonth(DateTime.Now.Year, month);
            day = Math.Max(day, 1);
            day = Math.Min(day, maxDay);
        }

    }
}
