/*
 * Checks CommonFunctions' reminder arithmetic and wording, the day and ID lookups over the
 * day-keyed alarm table, and AlarmCompare's ordering of stored records. Checks that read the clock
 * go through CurrentMinute, so that now stays inside one minute while they run.
 */
using System;
using System.Collections;
using System.Threading;
using Xunit;

namespace MelraNor.Tests
{
    public class CommonFunctionsTests
    {
        /// <summary>
        /// The current minute, as the popup and the ring check truncate now, after waiting out a
        /// minute that is about to end.
        /// </summary>
        internal static DateTime CurrentMinute()
        {
            // At second 58 or later, a 3-second sleep moves into the next minute: 10:04:58 becomes
            // about 10:05:01, so 10:05:00 is returned with nearly a whole minute left.
            if (DateTime.Now.Second >= 58)
                Thread.Sleep(3000);
            DateTime now = DateTime.Now;
            return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
        }

        [Fact]
        public void NotifyTimeIsTheRemindBeforeTheAlarmAtWholeMinutes()
        {
            DateTime alarmTime = new DateTime(2030, 3, 1, 0, 20, 45);
            // Trace: 1 March 00:20:45 less 1 hr 30 min is 28 February 22:50:45, and the expected
            // 22:50:00 shows the seconds dropped and the day crossed backwards.
            Assert.Equal(new DateTime(2030, 2, 28, 22, 50, 0), CommonFunctions.GetNotifyTime(alarmTime, 1, 30));
        }

        /// <summary>
        /// Negative parts mean a reminder after the alarm, and zero for both means at it. "and"
        /// appears only when hours and minutes are both nonzero.
        /// </summary>
        [Theory]
        [InlineData(0, 5, "5 min before")]
        [InlineData(2, 0, "2 hr before")]
        [InlineData(1, 30, "1 hr and 30 min before")]
        [InlineData(0, -5, "5 min after")]
        [InlineData(-2, 0, "2 hr after")]
        [InlineData(-1, -30, "1 hr and 30 min after")]
        [InlineData(0, 0, "at the alarm time")]
        public void RemindTimeIsWordedBySign(int hour, int minute, string expected)
        {
            Assert.Equal(expected, CommonFunctions.GetFormattedRemindTime(hour, minute));
        }

        [Fact]
        public void PopupTimeSaysHowFarTheAlarmIsFromNow()
        {
            DateTime now = CurrentMinute();
            // 50 seconds into the current minute still counts as due now. Zero hours are left out
            // of "1 day 5 min", and 63 minutes back reads as 1 hr 3 min overdue.
            Assert.Equal("Due now", CommonFunctions.GetFormattedAlarmPopupTime(now.AddSeconds(50)));
            Assert.Equal("Due in 1 day 5 min", CommonFunctions.GetFormattedAlarmPopupTime(now.AddDays(1).AddMinutes(5)));
            Assert.Equal("Over due by 1 hr 3 min", CommonFunctions.GetFormattedAlarmPopupTime(now.AddMinutes(-63)));
        }

        [Fact]
        public void AlarmLookupsGiveNullForAMissingDayOrID()
        {
            DateTime day = new DateTime(2030, 5, 6);
            Alarm alarm = new Alarm(4, day.AddHours(9), "Gym", day.AddHours(8));
            Hashtable allAlarms = new Hashtable { { day.ToShortDateString(), new ArrayList { alarm } } };

            // The table is keyed by short date, so 23:00 on the same day finds the alarm, while
            // another ID or another day gives null.
            Assert.Same(alarm, CommonFunctions.GetAlarmbyID(day.AddHours(23), 4, allAlarms));
            Assert.Null(CommonFunctions.GetAlarmbyID(day, 5, allAlarms));
            Assert.Null(CommonFunctions.GetAlarmbyID(day.AddDays(1), 4, allAlarms));
            Assert.Null(CommonFunctions.GetAlarmsforaDay(day.AddDays(1), allAlarms));
        }

        [Fact]
        public void AlarmCompareOrdersRecordsByTheirAlarmDateOnly()
        {
            string ninth = new DateTime(2030, 12, 9, 10, 0, 0) + "||||b||||" + new DateTime(2030, 12, 9, 9, 0, 0);
            string tenth = new DateTime(2030, 12, 10, 8, 0, 0) + "||||a||||" + new DateTime(2030, 12, 1);
            string sameAsTenth = new DateTime(2030, 12, 10, 8, 0, 0) + "||||c||||" + new DateTime(2030, 12, 10);
            IComparer compare = new AlarmCompare();

            Assert.True(compare.Compare(ninth, tenth) < 0);
            Assert.True(compare.Compare(tenth, ninth) > 0);
            // tenth and sameAsTenth share the alarm time but differ in message and notify time,
            // and they still compare equal.
            Assert.Equal(0, compare.Compare(tenth, sameAsTenth));
        }
    }
}
