/*
 * Checks the working-day calendar the planner relies on: the default week pattern, exceptions that
 * either take a day off or make a day a working one with its own hours, summed working time over a
 * range, and the refusal of bad ranges. Each test builds its own Calendar, so no state passes
 * between tests, and every time comes from the UTC Day helper.
 */
using System;
using System.Collections.Generic;
using Fentavan.APSModel.APSUtility.DateModule;
using Xunit;

namespace Fentavan.Tests.APSModel
{
    public class CalendarTests
    {
        // 2026-12-14 is a Monday.
        private static Date Day(int day, int hour = 0) => new Date(new DateTime(2026, 12, day, hour, 0, 0, DateTimeKind.Utc));

        /// <summary>
        /// The sum ends at hour 0 of Wednesday, before any of its hours, so the day off plays no
        /// part in the 16 hours.
        /// </summary>
        [Fact]
        public void Working_days_follow_the_week_pattern_and_its_exceptions_over_a_range()
        {
            var calendar = new Calendar("Line 1");
            calendar.CreateCalendarException(Day(16), false);            // a Wednesday off
            calendar.CreateCalendarException(Day(19), true,              // a Saturday worked 8-12
                new List<DateRange> { new DateRange(Day(19, 8), Day(19, 12)) });

            // Each day from Monday 14 to Sunday 20 is asked about at hour 0, before working hours
            // begin.
            var working = new List<int>();
            for (var day = 14; day <= 20; day++)
            {
                if (calendar.IsWorkingDay(Day(day))) working.Add(day);
            }

            // Wednesday 16 drops out by its exception and Saturday 19 comes in by its own, while
            // Sunday 20 stays off by the week pattern.
            Assert.Equal(new[] { 14, 15, 17, 18, 19 }, working);
            // Monday and Tuesday 9-17 by the default pattern: 16 hours.
            Assert.Equal(16 * 3600, calendar.CalculateWorkingTime(Day(14), Day(16)).TotalSeconds);
        }

        [Fact]
        public void Working_time_from_an_afternoon_to_the_next_morning_counts_both_days()
        {
            // Monday 13-17 and Tuesday 9-11.
            Assert.Equal(6 * 3600, new Calendar("Line 3").CalculateWorkingTime(Day(14, 13), Day(15, 11)).TotalSeconds);
        }

        [Fact]
        public void A_reversed_or_empty_range_is_refused()
        {
            var calendar = new Calendar("Line 2");
            // An end before the start is expected to throw System.Data.DataException, and
            // Assert.Throws accepts only that exact type, not a subclass.
            Assert.Throws<System.Data.DataException>(() => calendar.CalculateWorkingTime(Day(16), Day(14)));
            // A zero-length range is expected to fail in the DateRange constructor with the
            // program's own DataException; both types share a name, so each is written in full.
            Assert.Throws<Fentavan.APSModel.APSUtility.Exceptions.DataException>(() => new DateRange(Day(14, 10), Day(14, 10)));
        }
    }
}
