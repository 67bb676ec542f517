/*
 * Day-based calculations on DateTime values. They count the days, weekdays, business days, months
 * and years in a period, inclusively, and snap a date to a given weekday or day of the month. The
 * day-counting loops drop the time of day and step forward one day at a time. Business days are
 * weekdays that the holiday lookup does not match.
 */
using System;

namespace LorsaDex.Data
{
    public class DateModifier
    {
        #region Date Calculations
        /// <summary>
        ///     Get the total number of days that the time period includes
        /// </summary>
        /// <param name="start">The start of the period.  Minutes, hours and beyond are truncated</param>
        /// <param name="end">The end of the time period</param>
        /// <remarks>
        ///     If you want all weekdays, including the current day, give it 5 days
        ///     Dec 1 Tuesday - Dec 5 Saturday is 5 days
        /// </remarks>
        /// <returns>Total number of days in the time period, inclusive</returns>
        public static int GetTotalDays(DateTime start, DateTime end)
        {
            // Times are dropped before subtracting, so 23:00 on one day to 01:00 the next counts
            // as 2 days.
            return end.Date.Subtract(start.Date).Days + 1;
        }

        public static bool IsWeekDay(DateTime date)
        {
            return date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday;
        }

        public static int GetTotalWeekDays(DateTime start, DateTime end)
        {
            var days = 0;

            start = start.Date;
            end = end.Date;

            // An end earlier than the start skips the loop and returns 0.
            while (start <= end)
            {
                if (IsWeekDay(start))
                    days += 1;

                start += TimeSpan.FromDays(1);
            }

            return days;
        }

        public static bool IsHolidayDay(DateTime date, DateTime[] holiday_days)
        {
            // Whether a date matches depends on ArrayEx.Exists. The counting loop passes dates
            // already truncated to midnight.
            return ArrayEx.Exists(holiday_days, date);
        }

        public static bool IsBusinessDay(DateTime date, DateTime[] holiday_days)
        {
            return IsWeekDay(date) && !IsHolidayDay(date, holiday_days);
        }

        public static int GetTotalBusinessDays(DateTime start, DateTime end, DateTime[] holiday_days)
        {
            var days = 0;

            start = start.Date;
            end = end.Date;

            while (start <= end)
            {
                if (IsBusinessDay(start, holiday_days))
                    days += 1;

                start += TimeSpan.FromDays(1);
            }

            return days;
        }

        public static DateTime GetSundayOfWeek(DateTime date)
        {
            return GetDayOfWeek(date, DayOfWeek.Sunday);
        }

        public static DateTime GetMondayOfWeek(DateTime date)
        {
            return GetDayOfWeek(date, DayOfWeek.Monday);
        }

        /// <summary>
        /// Steps one day at a time toward the target by comparing DayOfWeek values, where Sunday is
        /// lowest. A Saturday asked for Sunday walks back six days. A Sunday asked for Monday moves
        /// forward to the next day.
        /// </summary>
        public static DateTime GetDayOfWeek(DateTime date, DayOfWeek dow)
        {
            if (date.DayOfWeek == dow)
                return date;
            if (date.DayOfWeek > dow)
                return GetDayOfWeek(date.AddDays(-1), dow);

            return GetDayOfWeek(date.AddDays(1), dow);
        }

        public static DateTime GetFirstOfMonth(DateTime date)
        {
            return GetDayOfMonth(date, 1);
        }

        public static DateTime GetDayOfMonth(DateTime date, int day_of_month)
        {
            // Time and Kind are kept. A day the month lacks, such as 31 in April, makes the
            // constructor throw.
            return new DateTime(date.Year, date.Month, day_of_month, date.Hour, date.Minute, date.Second, date.Millisecond, date.Kind);
        }

        public static int GetTotalMonths(DateTime start, DateTime end)
        {
            // Counts calendar months inclusively and ignores the day. Nov 2020 to Feb 2021 gives
            // (2 - 11) + (2 - 1) * 12 + 1 = 4.
            return (end.Month - start.Month) + (GetTotalYears(start, end) - 1) * 12 + 1;
        }

        public static int GetTotalYears(DateTime start, DateTime end)
        {
            // Counts calendar years inclusively, so two dates in the same year give 1.
            return end.Year - start.Year + 1;
        }
        #endregion
    }
}
