/*
 * Builds SunHour directly, with no log box and logging off, and checks its azimuth symmetry,
 * fallbacks for out-of-range input and hour text.
 */
using System;
using Xunit;

namespace Sun_Angle.Tests
{
    /// <summary>
    /// SunHour's rules for afternoon azimuths, out-of-range inputs and the hour display.
    /// </summary>
    public class SunHourTests
    {
        [Fact]
        public void AfternoonAzimuthMirrorsMorningAcrossSouth()
        {
            double morning = new SunHour(9, 6, 21, 40, null, false).Azimuth;
            double afternoon = new SunHour(15, 6, 21, 40, null, false).Azimuth;

            Assert.True(morning < 180);
            Assert.True(afternoon > 180);
            // Hours 9 and 15 lie three hours either side of noon, so the two azimuths must sum to
            // 360 to six decimal places.
            Assert.Equal(360, morning + afternoon, 6);
        }

        [Fact]
        public void OutOfRangeHourAndMonthFallBackAndDayIsClampedToMonth()
        {
            SunHour sun = new SunHour(24, 13, 21, 40, null, false);
            Assert.Equal(12, sun.Hour);
            Assert.Equal(3, sun.Month);

            SunHour feb30 = new SunHour(12, 2, 30, 40, null, false);
            // The expected day follows the current year, so it is 29 in a leap year and 28
            // otherwise.
            Assert.Equal(DateTime.DaysInMonth(DateTime.Now.Year, 2), feb30.Day);
        }

        [Fact]
        public void GetHourUsesTwelveHourDisplay()
        {
            Assert.Equal("0am", new SunHour(0, 3, 21, 40, null, false).getHour());
            Assert.Equal("12:00", new SunHour(12, 3, 21, 40, null, false).getHour());
            Assert.Equal("3pm", new SunHour(15, 3, 21, 40, null, false).getHour());
        }
    }
}
