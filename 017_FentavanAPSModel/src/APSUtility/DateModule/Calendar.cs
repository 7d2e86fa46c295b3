/*
 * Models working time as a weekly pattern, per-date exceptions that override it, and occupied time
 * slots that block otherwise working time. Day and time queries look through Exceptions first,
 * matching by calendar date, and fall back to WorkWeek by weekday. AddWorkingTime walks forward
 * from a start moment bucket by bucket, skipping occupied stretches, and returns the finish moment
 * with the ranges it used. CalculateWorkingTime sums free working seconds between two moments, and
 * SubtractTime and SubtractWorkingTime move backward from an end moment. The add and clear methods
 * call CheckFrozen first and SetChanged after; Delete calls CheckFrozen and then the base Delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.APSModel.APSUtility.Base;
using System.Data;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    /// <summary>
    /// Name, CheckFrozen, SetChanged, Clone, Validate and Delete come from BaseObject; this class
    /// adds the working-time rules on top.
    /// </summary>
    public class Calendar : BaseObject
    {
        /// <summary>
        /// Date-specific overrides. Lookups take the first entry whose calendar date matches, so a
        /// later entry added for the same date is not consulted by IsWorkingDay.
        /// </summary>
        public List<CalendarException> Exceptions { get; private set; }
        /// <summary>
        /// Has a public setter, so it can be replaced or set to null without CheckFrozen; Validate
        /// rejects null, and the day lookups dereference it.
        /// </summary>
        public WorkWeekPattern WorkWeek { get; set; }
        /// <summary>
        /// Absolute time ranges that count as unavailable even inside working hours. They are
        /// half-open in IsTimeSlotOccupied, so a slot ending at 10:00 does not block a range
        /// starting at 10:00.
        /// </summary>
        public List<DateRange> OccupiedTimeSlots { get; private set; }
        public Calendar()
        {
            Exceptions = new List<CalendarException>();
            WorkWeek = new WorkWeekPattern();
            OccupiedTimeSlots = new List<DateRange>();
        }

        /// <summary>
        /// Starts from base.Clone, then replaces all three collections with newly built lists,
        /// exception objects, ranges and buckets, so adding to or clearing the copy leaves this
        /// calendar's lists untouched.
        /// </summary>
        public Calendar Clone()
        {
            var clone = (Calendar)base.Clone();

            // Clone Exceptions
            clone.Exceptions = new List<CalendarException>();
            foreach (var exception in this.Exceptions)
            {
                // Only Date, IsWorkingDay and WorkingHours are carried over; the exception's own
                // Name and other base state are not set on the copy.
                var exceptionClone = new CalendarException
                {
                    Date = exception.Date,
                    IsWorkingDay = exception.IsWorkingDay,
                    WorkingHours = new List<DateRange>()
                };

                foreach (var hours in exception.WorkingHours)
                {
                    exceptionClone.WorkingHours.Add(new DateRange(hours.Start, hours.End));
                }

                clone.Exceptions.Add(exceptionClone);
            }

            // Clone WorkWeek
            clone.WorkWeek = new WorkWeekPattern();
            // Casts 0 to 6 to DayOfWeek (Sunday is 0) to read every weekday from the source
            // pattern.
            for (int i = 0; i < 7; i++)
            {
                var day = (DayOfWeek)i;
                var workingHours = this.WorkWeek.GetWorkHours(day);

                // Weekdays with null or empty hours are not set on the copy, so they keep whatever
                // a new WorkWeekPattern starts with.
                if (workingHours is not null && workingHours.Count > 0)
                {
                    var workingHoursClone = new List<CalendarBucket>();
                    foreach (var bucket in workingHours)
                    {
                        workingHoursClone.Add(new CalendarBucket(bucket.GetStartTime(), bucket.GetEndTime()));
                    }

                    clone.WorkWeek.SetWorkingHours(day, workingHoursClone);
                }
            }

            // Clone OccupiedTimeSlots
            clone.OccupiedTimeSlots = new List<DateRange>();
            foreach (var slot in this.OccupiedTimeSlots)
            {
                clone.OccupiedTimeSlots.Add(new DateRange(slot.Start, slot.End));
            }

            return clone;
        }
        /// <summary>
        /// Chains to the parameterless constructor so the collections and the pattern exist before
        /// Name is set.
        /// </summary>
        public Calendar(string name) : this()
        {
            Name = name;
        }
        /// <summary>
        /// A null exception is rejected with DataException. Duplicates for the same date are
        /// accepted, but only the first one added is used by the lookups.
        /// </summary>
        public void AddException(CalendarException exception)
        {
            CheckFrozen();
            if (exception == null) throw new DataException("Cannot add null calendar exception");
            Exceptions.Add(exception);
            SetChanged();
        }
        /// <summary>
        /// Zero-length or reversed slots are rejected; slots that overlap existing ones are
        /// accepted, and the gap calculations below handle the overlap.
        /// </summary>
        public void AddOccupiedTimeSlot(DateRange timeSlot)
        {
            CheckFrozen();
            if (timeSlot == null) throw new DataException("Cannot add null time slot");
            if (timeSlot.Start >= timeSlot.End) throw new DataException("Start time must be before end time");

            OccupiedTimeSlots.Add(timeSlot);
            SetChanged();
        }
        public void ClearOccupiedTimeSlots()
        {
            CheckFrozen();
            OccupiedTimeSlots.Clear();
            SetChanged();
        }
        /// <summary>
        /// Half-open overlap test. With an occupied 10:00 to 11:00, a query of 11:00 to 12:00 gives
        /// 10 &lt; 12 true but 11 &lt; 11 false, so it is not occupied; a query of 10:30 to 12:00
        /// is. Returns false when there are no slots.
        /// </summary>
        public bool IsTimeSlotOccupied(DateRange timeSlot)
        {
            foreach (var occupied in OccupiedTimeSlots)
            {
                if (occupied.Start < timeSlot.End && timeSlot.Start < occupied.End)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Compares only the calendar date part, so the time of day of both the exception and the
        /// argument is ignored. The first matching exception decides; otherwise the weekday rule of
        /// WorkWeek applies.
        /// </summary>
        public bool IsWorkingDay(Date date)
        {
            foreach (var exception in Exceptions)
            {
                if (exception.Date.DateTimeValue.Date == date.DateTimeValue.Date)
                {
                    return exception.IsWorkingDay;
                }
            }
            return WorkWeek.IsWorkingDay(date.DateTimeValue.DayOfWeek);
        }
        /// <summary>
        /// IsSubtract picks which end of an exception range counts: true uses (start, end], false
        /// uses [start, end). With exception hours 08:00 to 12:00, 12:00 is working time when
        /// subtracting and 08:00 when adding. Exception ranges are compared here as full Date
        /// values, while the add and subtract walks use only their time of day, so they should lie
        /// on the exception's own date.
        /// </summary>
        public bool IsWorkingTime(Date date,bool IsSubtract)
        {
            if (!IsWorkingDay(date))
                return false;
            foreach (var exception in Exceptions)
            {
                if (exception.Date.DateTimeValue.Date == date.DateTimeValue.Date)
                {
                    if (exception.IsWorkingDay)
                    {
                        // A working exception without hours falls through, leaving the decision to
                        // a later matching exception or to the weekly pattern.
                        if (exception.WorkingHours != null && exception.WorkingHours.Count > 0)
                        {
                            foreach (var workingHours in exception.WorkingHours)
                            {
                                if(IsSubtract)
                                {
                                    if (date > workingHours.Start && date <= workingHours.End)
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    if (date >= workingHours.Start && date < workingHours.End)
                                    {
                                        return true;
                                    }
                                }
                            }
                            // The exception has hours but none contains the moment, so the weekly
                            // pattern is not consulted.
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Reached when no exception for the date supplies hours; the weekday and IsSubtract
            // are handed to the pattern.
            return WorkWeek.IsWorkingTime(date.DateTimeValue.DayOfWeek, date, IsSubtract);
        }
        /// <summary>
        /// Day-level only: a working day counts as open even outside its hours.
        /// </summary>
        public bool IsClosedAt(Date date)
        {
            return !IsWorkingDay(date);
        }
        /// <summary>
        /// Runs the base checks first; a deleted calendar fails here because Delete sets WorkWeek
        /// to null.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            if (WorkWeek == null) throw new DataException("Calendar '" + Name + "' must have a work week pattern");
            WorkWeek.Validate();
        }
        /// <summary>
        /// Clears the collections and drops the pattern before the base Delete; after this any call
        /// that reaches WorkWeek throws a NullReferenceException.
        /// </summary>
        public override void Delete()
        {
            CheckFrozen();
            Exceptions.Clear();
            OccupiedTimeSlots.Clear();
            WorkWeek = null;
            base.Delete();
        }
        /// <summary>
        /// Schedules duration forward from startTime and returns the finish moment plus each worked
        /// stretch in time order. For each day it uses the first working exception with hours (time
        /// of day only), otherwise the weekday buckets, and goes through them in list order.
        /// Example with no slots: start Mon 07:00, 3 h, bucket 08:00 to 12:00; current moves to
        /// 08:00, 14400 s are available, 10800 are taken, giving the range 08:00 to 11:00 and the
        /// result Mon 11:00. There is no day limit: it keeps moving a day at a time until every
        /// second is placed.
        /// </summary>
        public CalendarDailyDateResult AddWorkingTime(Date startTime, Duration duration)
        {
            CalendarDailyDateResult result = new CalendarDailyDateResult();
            result.WorkingTimeResult = startTime;
            // Zero or negative duration returns startTime unchanged with no ranges.
            if (duration.TotalSeconds <= 0) return result;

            Date current = startTime;
            long remainingSeconds = duration.TotalSeconds;

            while (remainingSeconds > 0)
            {
                // Moves to midnight of the next day; later buckets then pull current forward to
                // their start.
                if (!IsWorkingDay(current))
                {
                    // It moves to the start of the next day, so the bucket loop then pulls
                    // current forward to the first bucket start.
                    current = current.AddDays(1).ChangeTimeFromDuration(new Duration(0));
                    continue;
                }

                List<CalendarBucket> workingHours = null;

                // Check for custom working hours in exceptions first
                foreach (var exception in Exceptions)
                {
                    // Only exceptions marked working and carrying hours override the weekday
                    // buckets; the first such match is used.
                    if (exception.Date.DateTimeValue.Date == current.DateTimeValue.Date && exception.IsWorkingDay)
                    {
                        if (exception.IsWorkingDay && exception.WorkingHours != null && exception.WorkingHours.Count > 0)
                        {
                            workingHours = new List<CalendarBucket>();
                            foreach (var range in exception.WorkingHours)
                            {
                                // Each exception range becomes a bucket from the time of day of
                                // its Start and End, so the range's own date is dropped.
                                workingHours.Add(new CalendarBucket(range.Start.GetDuration(), range.End.GetDuration()));
                            }
                            break;
                        }
                    }
                }

                // If no custom working hours, use the work week pattern
                if (workingHours == null || workingHours.Count == 0)
                {
                    // A day with no exception hours (or an exception marked working but without
                    // hours) uses the weekday buckets; if those are empty too, the walk moves to
                    // the next midnight.
                    workingHours = WorkWeek.GetWorkHours(current.DateTimeValue.DayOfWeek);

                    if (workingHours == null || workingHours.Count == 0)
                    {
                        current = current.AddDays(1).ChangeTimeFromDuration(new Duration(0));
                        continue;
                    }
                }

                // Process each working hour bucket
                foreach (var bucket in workingHours)
                {
                    var startTimeOfDay = bucket.GetStartTime();
                    var endTimeOfDay = bucket.GetEndTime();

                    // Before the bucket opens, current jumps to its start; a later bucket in the
                    // list can only move current forward.
                    if (current.GetDuration() < startTimeOfDay)
                    {
                        current = current.ChangeTimeFromDuration(startTimeOfDay);
                    }

                    // Seconds from current to the bucket end. Buckets are expected in ascending
                    // order, because a bucket placed after a later one sees a negative value here
                    // and is skipped.
                    var timeRemainingInBucket = endTimeOfDay - current.GetDuration();
                    var secondsAvailableInBucket = timeRemainingInBucket.TotalSeconds;

                    // The bucket is already over for this day.
                    if (secondsAvailableInBucket <= 0) continue;

                    var bucketStartTime = current.ChangeTimeFromDuration(startTimeOfDay);
                    var bucketEndTime = current.ChangeTimeFromDuration(endTimeOfDay);
                    // Always at least the bucket start after the jump above; the range runs to the
                    // bucket end and is only used for the occupancy test.
                    var workStartTime = current > bucketStartTime ? current : bucketStartTime;
                    var workEndTime = bucketEndTime;
                    var potentialWorkRange = new DateRange(workStartTime, workEndTime);

                    // Check if there are no occupied time slots in this bucket
                    if (!IsTimeSlotOccupied(potentialWorkRange))
                    {
                        // Takes the smaller of what is left and what the bucket still holds. With
                        // 5 h left and 08:00 to 12:00 free from 08:00, 4 h go here and 1 h carries
                        // to the next bucket or day.
                        long secondsToAdd = Math.Min(remainingSeconds, secondsAvailableInBucket);
                        // This range runs from the current time to the time after the added seconds.
                        DateRange workTimeRange = new DateRange(new Date(current.DateTimeValue), new Date(current.AddSeconds(secondsToAdd).DateTimeValue));
                        result.WorkTimeDateRanges.Add(workTimeRange);
                        current = current.AddSeconds(secondsToAdd);
                        remainingSeconds -= secondsToAdd;

                        // Returns as soon as the last second is placed, so the end-of-day move
                        // below is not applied.
                        if (remainingSeconds <= 0)
                        {
                            result.WorkingTimeResult = current;
                            return result;
                        }
                    }
                    else
                    {
                        // Find the next available time slot after the occupied slot
                        var nextAvailableTime = FindNextAvailableTime(workStartTime, workEndTime);
                        // Fills each free gap in the bucket. Example: bucket 08:00 to 12:00,
                        // occupied 09:00 to 10:00, current 08:00; the first gap is 08:00 to 09:00,
                        // and the next search returns 10:00, giving a gap up to 12:00. The loop
                        // ends once FindNextAvailableTime returns the bucket end.
                        while (nextAvailableTime < workEndTime)
                        {
                            current = nextAvailableTime;
                            var gapEnd = workEndTime;
                            foreach (var slot in OccupiedTimeSlots)
                            {
                                // The gap ends at the earliest occupied slot starting after
                                // current, or at the bucket end when none starts inside it.
                                if (slot.Start > current && slot.Start < gapEnd)
                                {
                                    gapEnd = slot.Start;
                                }
                            }
                            // The gap is positive here because nextAvailableTime lies before both
                            // the bucket end and any slot start found.
                            long secondsToAdd = Math.Min(remainingSeconds, (long)(gapEnd - current).TotalSeconds);
                            result.WorkTimeDateRanges.Add(new DateRange(new Date(current.DateTimeValue), new Date(current.AddSeconds(secondsToAdd).DateTimeValue)));
                            current = current.AddSeconds(secondsToAdd);
                            remainingSeconds -= secondsToAdd;
                            if (remainingSeconds <= 0)
                            {
                                result.WorkingTimeResult = current;
                                return result;
                            }
                            // Searches again from the end of the stretch just used; reaching an
                            // occupied slot pushes it past that slot.
                            nextAvailableTime = FindNextAvailableTime(current, workEndTime);
                        }
                    }
                }

                // After the buckets are walked it moves to the start of the next day.
                current = current.AddDays(1).ChangeTimeFromDuration(new Duration(0));
            }
            result.WorkingTimeResult = current;
            return result;
        }
        /// <summary>
        /// Returns the first free moment at or after startDate, capped at endDate. Each slot that
        /// overlaps and has already started pushes the candidate to its end; the first overlapping
        /// slot that starts later ends the search. Example: start 09:00, end 12:00, slots 09:00 to
        /// 10:00 and 10:00 to 10:30 give 10:30.
        /// </summary>
        private Date FindNextAvailableTime(Date startDate, Date endDate)
        {
            // Sort occupied time slots by start time
            var sortedSlots = new List<DateRange>(OccupiedTimeSlots);
            // Works on a sorted copy so the order of OccupiedTimeSlots is left as added.
            sortedSlots.Sort((a, b) => a.Start.CompareTo(b.Start));

            Date currentTime = startDate;
            foreach (var slot in sortedSlots)
            {
                // Slots that have already ended or that start at or after endDate play no part.
                if (slot.End > currentTime && slot.Start < endDate)
                {
                    if (slot.Start > currentTime)
                    {
                        return currentTime;
                    }
                    currentTime = slot.End;
                }
            }
            // The cap lets the caller's loop stop when the rest of the bucket is occupied.
            return currentTime < endDate ? currentTime : endDate;
        }

        /// <summary>
        /// Sums free working seconds between two moments, clipping each bucket to the range and
        /// subtracting occupied time. Equal moments give zero; a start after the end throws.
        /// Example with no slots and buckets 08:00 to 12:00 and 13:00 to 17:00: Mon 10:00 to Tue
        /// 10:00 counts 2 h + 4 h on Monday and 2 h on Tuesday, giving 28800 s.
        /// </summary>
        public Duration CalculateWorkingTime(Date startDate, Date endDate)
        {
            if (startDate > endDate)
                throw new DataException("Start date must be less than or equal to end date");

            long totalSeconds = 0;

            Date currentDate = startDate;

            // currentDate keeps startDate's time of day, so days are compared by calendar date
            // to make sure the last day is visited.
            while (currentDate.DateTimeValue.Date <= endDate.DateTimeValue.Date)
            {
                // IsWorkingDay uses only the date part, so the carried time of day does not matter
                // here.
                if (!IsWorkingDay(currentDate))
                {
                    // AddDays keeps startDate's time of day; buckets are placed on the day through
                    // ChangeTimeFromDuration, so that time has no effect on them.
                    currentDate = currentDate.AddDays(1);
                    continue;
                }

                List<CalendarBucket> workingHours = null;

                // Check for custom working hours in exceptions first
                foreach (var exception in Exceptions)
                {
                    // Same override rule as AddWorkingTime: the first working exception with
                    // hours, reduced to time of day.
                    if (exception.Date.DateTimeValue.Date == currentDate.DateTimeValue.Date &&
                        exception.IsWorkingDay)
                    {
                        if (exception.IsWorkingDay &&
                            exception.WorkingHours != null &&
                            exception.WorkingHours.Count > 0)
                        {
                            workingHours = new List<CalendarBucket>();
                            foreach (var range in exception.WorkingHours)
                            {
                                workingHours.Add(new CalendarBucket(
                                    range.Start.GetDuration(),
                                    range.End.GetDuration()
                                ));
                            }
                            break;
                        }
                    }
                }

                // If no custom working hours, use the work week pattern
                if (workingHours == null || workingHours.Count == 0)
                {
                    // Falls back to the weekday buckets; if that day has none either, it counts
                    // nothing and moves on.
                    workingHours = WorkWeek.GetWorkHours(currentDate.DateTimeValue.DayOfWeek);

                    if (workingHours == null || workingHours.Count == 0)
                    {
                        currentDate = currentDate.AddDays(1);
                        continue;
                    }
                }

                // Process each working hour bucket
                foreach (var bucket in workingHours)
                {
                    Duration bucketStart = bucket.GetStartTime();
                    Duration bucketEnd = bucket.GetEndTime();

                    // Calculate the actual working period for this day and bucket
                    Date bucketStartTime = currentDate.ChangeTimeFromDuration(bucketStart);
                    // Clipping to startDate and endDate below means only the first and last days
                    // can be shortened.
                    Date bucketEndTime = currentDate.ChangeTimeFromDuration(bucketEnd);

                    // Handle start of range date restriction
                    Date effectiveBucketStart = bucketStartTime > startDate ?
                        bucketStartTime : startDate;

                    // Handle end of range date restriction
                    Date effectiveBucketEnd = bucketEndTime < endDate ?
                        bucketEndTime : endDate;

                    // Skip if there's no overlap between range and working hour bucket
                    if (effectiveBucketStart >= effectiveBucketEnd)
                        continue;

                    // Check if this time range is occupied
                    DateRange potentialRange = new DateRange(effectiveBucketStart, effectiveBucketEnd);
                    // The occupancy test only chooses the quick path; the helper gives the same
                    // total when nothing overlaps.
                    if (!IsTimeSlotOccupied(potentialRange))
                    {
                        // Add working seconds only if time is not occupied
                        Duration effectiveDuration = effectiveBucketEnd - effectiveBucketStart;
                        // Whole clipped bucket, in seconds.
                        totalSeconds += effectiveDuration.TotalSeconds;
                    }
                    else
                    {
                        // If partially occupied, calculate only the available time
                        totalSeconds += CalculateAvailableWorkingTimeInRange(effectiveBucketStart, effectiveBucketEnd);
                    }
                }

                currentDate = currentDate.AddDays(1);
            }

            return new Duration(totalSeconds);
        }
        /// <summary>
        /// Free seconds in [startDate, endDate) after removing overlapping slots, by walking them
        /// in start order and keeping a position that only moves forward, so overlapping or nested
        /// slots are not counted twice. Example: range 08:00 to 12:00 with slots 09:00 to 10:00 and
        /// 09:30 to 10:30 gives 3600 + 5400 = 9000 s.
        /// </summary>
        private long CalculateAvailableWorkingTimeInRange(Date startDate, Date endDate)
        {
            if (startDate >= endDate)
                return 0;

            // Get all occupied time slots that overlap with this range
            var relevantSlots = new List<DateRange>();
            foreach (var slot in OccupiedTimeSlots)
            {
                // Check if the slot overlaps with our time range
                if (!(slot.End <= startDate || slot.Start >= endDate))
                {
                    relevantSlots.Add(slot);
                }
            }

            // No overlap means the whole range is free.
            if (relevantSlots.Count == 0)
                return (long)(endDate - startDate).TotalSeconds;

            // Sort slots by start time
            relevantSlots.Sort((a, b) => a.Start.CompareTo(b.Start));

            long availableSeconds = 0;
            Date currentPosition = startDate;

            // A slot starting before the range (or inside an earlier slot) adds nothing and only
            // moves the position to its end when that is later.
            foreach (var slot in relevantSlots)
            {
                // Add any time before this occupied slot
                if (slot.Start > currentPosition)
                {
                    availableSeconds += (long)(slot.Start - currentPosition).TotalSeconds;
                }

                // Move current position to end of this occupied slot
                currentPosition = slot.End > currentPosition ? slot.End : currentPosition;
            }

            // Add any remaining time after the last occupied slot
            if (currentPosition < endDate)
            {
                // Free tail after the last slot; skipped when a slot runs past endDate.
                availableSeconds += (long)(endDate - currentPosition).TotalSeconds;
            }

            return availableSeconds;
        }
        /// <summary>
        /// Goes back by the full duration in plain clock time, then, if that moment is not working
        /// time, moves it back to the nearest earlier bucket end. Returns that moment in
        /// WorkingTimeResult with no ranges; endTime itself is left as passed. Example with a
        /// Monday exception holding 08:00 to 12:00: end Mon 14:00 minus 1.5 h gives 12:30, which is
        /// outside (08:00, 12:00]; the latest bucket end before 12:30 is 12:00, which is working
        /// time when subtracting, so the result is Mon 12:00.
        /// </summary>
        public CalendarDailyDateResult SubtractTime(Duration duration, ref Date endTime)
        {
            CalendarDailyDateResult result = new CalendarDailyDateResult();
            result.WorkingTimeResult = endTime;
            // Zero or negative duration returns endTime.
            if (duration.TotalSeconds <= 0) return result;
            var current = new Date(endTime.DateTimeValue);
            result.WorkingTimeResult = current;
            long remainingSeconds = duration.TotalSeconds;
            // The whole duration is applied at once; occupied slots and working hours only affect
            // the snapping below.
            current = current.AddSeconds(-remainingSeconds);
            List<CalendarBucket> workingHours = null;
            // IsWorkingTime with IsSubtract true treats a bucket end as inside the bucket, so
            // landing exactly on a bucket end stops the loop.
            while (!IsWorkingDay(current) || !IsWorkingTime(current,true))
            {
                // Check for custom working hours in exceptions first
                workingHours = null;
                // Starts from the day check; the exception lookup below may set it to true when
                // hours are found, or to false when a matching exception marks the date as
                // non-working.
                var havecustomhours = IsWorkingDay(current);
                if (!havecustomhours)
                {
                    current = current.AddDays(-1);
                }
                else
                {
                    foreach (var exception in Exceptions)
                    {
                        if (exception.Date.DateTimeValue.Date == current.DateTimeValue.Date )
                        {
                            if (exception.IsWorkingDay && exception.WorkingHours != null && exception.WorkingHours.Count > 0)
                            {
                                workingHours = new List<CalendarBucket>();
                                foreach (var range in exception.WorkingHours)
                                {
                                    workingHours.Add(new CalendarBucket(range.Start.GetDuration(), range.End.GetDuration()));
                                }
                                havecustomhours = true;
                                break;
                            }
                            if (!exception.IsWorkingDay)
                            {
                                havecustomhours = false;
                                break;
                            }

                        }
                    }
                    // No exception hours, so the weekday buckets are used; an empty weekday leads
                    // to a one-day step back.
                    if (workingHours == null || (workingHours.Count == 0 && havecustomhours))
                    {
                        workingHours = WorkWeek.GetWorkHours(current.DateTimeValue.DayOfWeek);
                        if (workingHours == null || workingHours.Count == 0)
                        {
                            havecustomhours = false;
                        }

                    }
                    // Steps back a day while keeping the time of day, and the loop checks that day
                    // again.
                    if(!havecustomhours || (workingHours is not null  && workingHours.Count==0))
                    {
                        
                        current = current.AddDays(-1);
                    }
                    else
                    {
                       
                        Duration lastEnd = new Duration(0);
                        if (workingHours != null && workingHours.Count > 0)
                        {
                            // Picks buckets ending strictly before current's time of day and lands
                            // on the latest of those ends.
                            var relevantBuckets = from K in workingHours where K.GetEndTime() < current.GetDuration() select K;
                            if (relevantBuckets != null && relevantBuckets.Any())
                            {
                                lastEnd = relevantBuckets.Max(m => m.GetEndTime());
                            }
                            else
                            {
                                // If no bucket ends before 'current', it means 'current' is before the start of the first bucket.
                                // Move to the previous day and calculate the last working hour end.
                                current = current.AddDays(-1);                                
                                 // 86399 seconds is 23:59:59, so the next pass starts from the
                                 // very end of the previous day.
                                 lastEnd = new Duration(3600L*24L-1);
                            }
                        }
                        current = current.ChangeTimeFromDuration(lastEnd);
                        
                    }
                    // Date.InfinitePast is the only bound: a calendar without working time throws
                    // once the walk reaches it. The check runs only after a step taken on a
                    // working day.
                    if (current <= Date.InfinitePast)
                        throw new DataException("Not enough working time available to subtract");
                }
            }
            result.WorkingTimeResult = current;
            return result;
        }
        /// <summary>
        /// Takes duration out of working time going backward from endTime. It first moves endTime
        /// back to a working moment, as SubtractTime does without the initial shift, and stores
        /// that in endTime. It then uses buckets from latest to earliest, skipping occupied
        /// stretches, and records each stretch, latest first. The first stretch also resets endTime
        /// to where consumption really began. WorkingTimeResult is the earliest moment reached.
        /// </summary>
        public CalendarDailyDateResult SubtractWorkingTime(Duration duration, ref Date endTime)
        {
            CalendarDailyDateResult result = new CalendarDailyDateResult();
            result.WorkingTimeResult = endTime;
            // Zero or negative duration returns at once with endTime untouched.
            if (duration.TotalSeconds <= 0) return result;
            var current = new Date(endTime.DateTimeValue);
            result.WorkingTimeResult = current;
            long remainingSeconds = duration.TotalSeconds;
            List<CalendarBucket> workingHours = null;
            // Same backward snapping as SubtractTime, starting from endTime itself.
            while (!IsWorkingDay(current) || !IsWorkingTime(current,true))
            {
                // Check for custom working hours in exceptions first
                workingHours = null;
                var havecustomhours = IsWorkingDay(current);
                if (!havecustomhours)
                {
                    current = current.AddDays(-1);
                }
                else
                {
                    foreach (var exception in Exceptions)
                    {
                        if (exception.Date.DateTimeValue.Date == current.DateTimeValue.Date )
                        {
                            if (exception.IsWorkingDay && exception.WorkingHours != null && exception.WorkingHours.Count > 0)
                            {
                                workingHours = new List<CalendarBucket>();
                                foreach (var range in exception.WorkingHours)
                                {
                                    workingHours.Add(new CalendarBucket(range.Start.GetDuration(), range.End.GetDuration()));
                                }
                                havecustomhours = true;
                                break;
                            }
                            if (!exception.IsWorkingDay)
                            {
                                havecustomhours = false;
                                break;
                            }

                        }
                    }
                    if (workingHours == null || (workingHours.Count == 0 && havecustomhours))
                    {
                        workingHours = WorkWeek.GetWorkHours(current.DateTimeValue.DayOfWeek);
                        if (workingHours == null || workingHours.Count == 0)
                        {
                            havecustomhours = false;
                        }

                    }
                    if(!havecustomhours || (workingHours is not null  && workingHours.Count==0))
                    {
                        
                        current = current.AddDays(-1);
                    }
                    else
                    {
                       
                        Duration lastEnd = new Duration(0);
                        if (workingHours != null && workingHours.Count > 0)
                        {
                            var relevantBuckets = from K in workingHours where K.GetEndTime() < current.GetDuration() select K;
                            if (relevantBuckets != null && relevantBuckets.Any())
                            {
                                lastEnd = relevantBuckets.Max(m => m.GetEndTime());
                            }
                            else
                            {
                                current = current.AddDays(-1);                                
                                 lastEnd = new Duration(3600L*24L-1);
                            }
                        }
                        current = current.ChangeTimeFromDuration(lastEnd);
                        
                    }
                    if (current <= Date.InfinitePast)
                        throw new DataException("Not enough working time available to subtract");
                }
            }
            // Callers see the snapped end even before any seconds are consumed; the first consumed
            // stretch below may move it again.
            endTime = new Date(current.DateTimeValue);
            try
            {
                // Counts consumed stretches; only the first one (pos == 1) writes endTime, which
                // is the latest moment actually worked.
                var pos = 0;
                bool needAdjust = false;
                while (remainingSeconds > 0)
                {
                    needAdjust = false;
                    // Refreshed on each pass; a working exception with hours replaces workingHours
                    // for the day current is on.
                    foreach (var exception in Exceptions)
                    {
                        if (exception.Date.DateTimeValue.Date == current.DateTimeValue.Date)
                        {
                            if (exception.IsWorkingDay && exception.WorkingHours != null && exception.WorkingHours.Count > 0)
                            {
                                workingHours = new List<CalendarBucket>();
                                foreach (var range in exception.WorkingHours)
                                {
                                    workingHours.Add(new CalendarBucket(range.Start.GetDuration(), range.End.GetDuration()));
                                }
                                break;
                            }
                            // A non-working exception steps back a day with the same time of day
                            // and clears workingHours, so the next pass looks that day up again.
                            if (!exception.IsWorkingDay)
                            {
                                current = current.AddDays(-1);
                                workingHours = null;
                                needAdjust = true;
                            }
                        }
                    }
                    if (needAdjust)
                    {
                        continue;
                    }
                    // workingHours carries over between iterations and is reset through
                    // specialbuckets when moving to the previous day, or cleared when a
                    // non-working exception day is skipped.
                    if (workingHours == null || workingHours.Count == 0)
                    {
                        // Weekday buckets are used when nothing carried over from the previous
                        // step or from an exception.
                        workingHours = WorkWeek.GetWorkHours(current.DateTimeValue.DayOfWeek);

                        // An empty weekday makes the walk pick where to enter the previous day,
                        // then start the next pass there.
                        if (workingHours == null || workingHours.Count == 0)
                        {
                            
                            // The lookup for the previous day follows the same rules as the
                            // snapping loop: exception hours first, then weekday buckets.
                            var date = current.AddDays(-1);
                            List<CalendarBucket> specialbuckets = null;
                            var havecustomhours = IsWorkingDay(date);
                            foreach (var exception in Exceptions)
                            {
                                if (exception.Date.DateTimeValue.Date == date.DateTimeValue.Date)
                                {
                                    if (exception.IsWorkingDay && exception.WorkingHours != null && exception.WorkingHours.Count > 0)
                                    {
                                        specialbuckets = new List<CalendarBucket>();
                                        foreach (var range in exception.WorkingHours)
                                        {
                                            specialbuckets.Add(new CalendarBucket(range.Start.GetDuration(), range.End.GetDuration()));
                                        }
                                        havecustomhours = true;
                                        break;
                                    }
                                    if (!exception.IsWorkingDay)
                                    {
                                        havecustomhours = false;
                                        break;
                                    }

                                }
                            }
                            if (specialbuckets == null || (specialbuckets.Count == 0 && havecustomhours))
                            {
                                specialbuckets = WorkWeek.GetWorkHours(date.DateTimeValue.DayOfWeek);
                                if (specialbuckets == null || specialbuckets.Count == 0)
                                {
                                    havecustomhours = false;
                                }

                            }
                            if (havecustomhours && specialbuckets is not null && specialbuckets.Count > 0)
                            {

                                Duration lastEnd = new Duration(0);
                                var relevantBuckets = from K in specialbuckets where K.GetEndTime() < current.GetDuration() select K;
                                if (relevantBuckets != null && relevantBuckets.Any())
                                {
                                    lastEnd = relevantBuckets.Max(m => m.GetEndTime());
                                }
                                else
                                {
                                    current = current.AddDays(-1);
                                    lastEnd = new Duration((3600L * 24L) - 1);
                                }

                                // Lands on the previous day at the latest of its bucket ends
                                // before current's time of day, or at 23:59:59 (86399 s) when none
                                // of them ends earlier.
                                current = date.ChangeTimeFromDuration(lastEnd);
                            }
                            else
                            {
                                // With no hours on the previous day either, the walk parks at its
                                // 23:59:59 UTC and the next pass steps back again.
                                current = new Date(new DateTime(date.DateTimeValue.Year, date.DateTimeValue.Month, date.DateTimeValue.Day, 23, 59, 59, DateTimeKind.Utc));
                            }
                            // Restarts the pass so the new day's exceptions and buckets are looked
                            // up.
                            continue;
                        }
                    }

                    // Process working hours in reverse order for subtraction
                    bool subtracted = false;
                    // Walks the buckets from the last in the list to the first, which is
                    // latest-to-earliest only when they are listed in ascending order.
                    for (int i = workingHours.Count - 1; i >= 0 && remainingSeconds > 0; i--)
                    {
                        var bucket = workingHours[i];
                        Duration bucketStart = bucket.GetStartTime();
                        Duration bucketEnd = bucket.GetEndTime();
                        // A bucket ending at 86400 s (24:00) is treated as ending at 86399 s
                        // (23:59:59), the same value used for end-of-day moves.
                        if(bucketEnd.TotalSeconds == (3600L * 24L))
                        {
                            bucketEnd= new Duration((3600L * 24L) - 1);
                        }
                        
                        // Rebuilds current to whole seconds with DateTimeKind.Utc, dropping any
                        // fraction of a second before the arithmetic below.
                        current = new Date(new DateTime(current.DateTimeValue.Year, current.DateTimeValue.Month, current.DateTimeValue.Day, current.DateTimeValue.Hour,current.DateTimeValue.Minute,current.DateTimeValue.Second, DateTimeKind.Utc));
                        if (current.GetDuration() > bucketEnd) //current time better greater
                        {
                            current = current.ChangeTimeFromDuration(bucketEnd);
                        }
                        // Seconds from the bucket start up to current; zero or less means current
                        // is at or before the bucket start and the bucket is skipped.
                        var timeAvailableInBucket = current.GetDuration() - bucketStart;
                        var secondsAvailableInBucket = timeAvailableInBucket.TotalSeconds;
                        if (secondsAvailableInBucket <= 0) continue;
                        var bucketSta = current.ChangeTimeFromDuration(bucketStart);
                        // The stretch from the bucket start up to current, used only to test for
                        // occupied slots.
                        var potentialRange = new DateRange(bucketSta, current);

                        // Check if there are no occupied time slots in this bucket range
                        if (!IsTimeSlotOccupied(potentialRange))
                        {
                            pos++;
                            
                            // Example with current at Mon 17:00 and buckets 08:00 to 12:00 and
                            // 13:00 to 17:00, 5 h to take: the later bucket gives 13:00 to 17:00,
                            // then current (13:00) is clamped to 12:00 and 1 h is taken, giving
                            // 11:00 to 12:00 and a result of Mon 11:00.
                            long secondsToSubtract = Math.Min(remainingSeconds, secondsAvailableInBucket);
                            if (pos == 1)
                            {
                                endTime = new Date(current.DateTimeValue);
                            }
                            DateRange workTimeRange = new DateRange(new Date(current.AddSeconds(-secondsToSubtract).DateTimeValue), new Date(current.DateTimeValue));
                            result.WorkTimeDateRanges.Add(workTimeRange);
                            current = current.AddSeconds(-secondsToSubtract);
                            remainingSeconds -= secondsToSubtract;
                            subtracted = true;
                            if (remainingSeconds <= 0)
                            {
                                result.WorkingTimeResult = current;
                                return result;
                            }
                        }
                        else
                        {
                            // Try to find time slots before the bucket's end if current bucket is occupied
                            var lastAvailableTime = FindPreviousAvailableTime(bucketSta, current);

                            // Only the free stretch just below that time is used here, and the
                            // bucket is then visited again for any earlier free time.
                            if (lastAvailableTime > bucketSta)
                            {
                                current = lastAvailableTime;
                                pos++;
                                // The free stretch begins at the latest occupied slot end between
                                // the bucket start and current, or at the bucket start. Example:
                                // bucket 08:00 to 12:00, occupied 10:00 to 11:00, current 12:00;
                                // the free stretch is 11:00 to 12:00. On the next visit from
                                // 11:00, FindPreviousAvailableTime gives 10:00, and the stretch is
                                // 08:00 to 10:00.
                                var gapStart = bucketSta;
                                foreach (var slot in OccupiedTimeSlots)
                                {
                                    if (slot.End < current && slot.End > gapStart)
                                    {
                                        gapStart = slot.End;
                                    }
                                }
                                // Recomputed from the gap rather than the whole bucket, so the
                                // occupied slot is not counted.
                                timeAvailableInBucket = current - gapStart;
                                secondsAvailableInBucket = timeAvailableInBucket.TotalSeconds;
                                long secondsToSubtract = Math.Min(remainingSeconds, secondsAvailableInBucket);
                                if (pos == 1)
                                {
                                    endTime = new Date(current.DateTimeValue);
                                }
                                DateRange workTimeRange = new DateRange(new Date(current.AddSeconds(-secondsToSubtract).DateTimeValue), new Date(current.DateTimeValue));
                                result.WorkTimeDateRanges.Add(workTimeRange);
                                current = current.AddSeconds(-secondsToSubtract);
                                remainingSeconds -= secondsToSubtract;
                                subtracted = true;
                                if (remainingSeconds <= 0)
                                {
                                    result.WorkingTimeResult = current;
                                    return result;
                                }
                                // Cancels the loop's i-- so the same bucket is tried again from
                                // the new, earlier current.
                                i++;
                            }
                            else
                            {
                                // No available time in this bucket for any subtraction
                                continue;
                            }
                        }
                    }

                    // Move to the previous day when no more subtraction is possible in the current day
                    if (!subtracted || remainingSeconds > 0)
                    {
                        // Runs when the day gave nothing or still leaves seconds over, and moves
                        // to the previous day.
                        var date = current.AddDays(-1);
                        List<CalendarBucket> specialbuckets = null;
                        var havecustomhours = IsWorkingDay(date);
                        foreach (var exception in Exceptions)
                        {
                            if (exception.Date.DateTimeValue.Date == date.DateTimeValue.Date)
                            {
                                if (exception.IsWorkingDay && exception.WorkingHours != null && exception.WorkingHours.Count > 0)
                                {
                                    specialbuckets = new List<CalendarBucket>();
                                    foreach (var range in exception.WorkingHours)
                                    {
                                        specialbuckets.Add(new CalendarBucket(range.Start.GetDuration(), range.End.GetDuration()));
                                    }
                                    havecustomhours = true;
                                    break;
                                }
                                if (!exception.IsWorkingDay)
                                {
                                    havecustomhours = false;
                                    break;

                                }
                            }
                        }
                        if (specialbuckets == null || (specialbuckets.Count == 0 && havecustomhours))
                        {
                            specialbuckets = WorkWeek.GetWorkHours(date.DateTimeValue.DayOfWeek);
                            if (specialbuckets == null || specialbuckets.Count == 0)
                            {
                                havecustomhours = false;
                            }

                        }
                        // Without a bucket-end filter here, the previous day is entered at its
                        // latest bucket end; only the lookup above decides whether it has hours.
                        if (havecustomhours && specialbuckets is not null && specialbuckets.Count > 0)
                        {

                            Duration lastEnd = new Duration(0);
                            lastEnd = specialbuckets.Max(m => m.GetEndTime());
                            // A 24:00 end is clamped to 23:59:59 so the moment stays on that day.
                            if (lastEnd.TotalSeconds == (3600L * 24L))
                            {
                                lastEnd = new Duration((3600L * 24L) - 1);
                            }

                            current = date.ChangeTimeFromDuration(lastEnd);
                        }
                        else
                        {
                            // A day without hours is entered at 23:59:59 UTC, and the next pass
                            // steps over it.
                            current = new Date(new DateTime(date.DateTimeValue.Year, date.DateTimeValue.Month, date.DateTimeValue.Day, 23, 59, 59, DateTimeKind.Utc));
                        }



                        // Carries the previous day's buckets into the next pass; null or empty
                        // makes that pass look up the weekday buckets again.
                        workingHours = specialbuckets;
                    }
                }
                result.WorkingTimeResult = current;
                return result;
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the latest moment at or before endDate with free time just before it, walking
        /// slots sorted by End descending. If that moment is not after startDate, it returns
        /// startDate.
        /// </summary>
        private Date FindPreviousAvailableTime(Date startDate, Date endDate)
        {
            // Sort occupied time slots by end time in descending order
            var sortedSlots = new List<DateRange>(OccupiedTimeSlots);
            // Works on a copy sorted by End, latest first, so slots that join end to end can be
            // followed backward in one pass.
            sortedSlots.Sort((a, b) => b.End.CompareTo(a.End));

            Date lastAvailableTime = startDate;
            Date potentialLastAvailableTime = endDate; 
            foreach (var slot in sortedSlots)
            {
                // A slot that starts before the candidate and ends at or after it pulls the
                // candidate back to the slot's start. Example: endDate 12:00 with slots 11:00 to
                // 12:00 and 10:00 to 11:00 moves it to 11:00, then to 10:00.
                if(slot.Start<potentialLastAvailableTime &&slot.End >=potentialLastAvailableTime)
                {
                    potentialLastAvailableTime = slot.Start;
                }
            }
            // A candidate at or before startDate means the whole stretch is occupied, so startDate
            // is returned and the caller skips the bucket.
            if (potentialLastAvailableTime > startDate)
            {
                lastAvailableTime = potentialLastAvailableTime;
            }
            return lastAvailableTime;
        }

        /// <summary>
        /// Builds an exception and registers it through AddException, so it is frozen-checked and
        /// marks the calendar changed. Working hours are kept only for a working day; for a
        /// non-working day they are dropped, which keeps CalendarException.Validate satisfied.
        /// </summary>
        public CalendarException CreateCalendarException(Date date, bool isWorkingDay, List<DateRange> workingHours = null)
        {
            CheckFrozen();

            var exception = new CalendarException();
            exception.Date = date;
            exception.IsWorkingDay = isWorkingDay;

            // Add new working hours
            if (isWorkingDay && workingHours != null)
            {
                // The given DateRange objects are added themselves, so later changes to them show
                // in the exception.
                foreach (var hours in workingHours)
                {
                    exception.WorkingHours.Add(hours);
                }
            }

            // Registered after it is fully built; AddException then calls SetChanged.
            AddException(exception);
            return exception;
        }
        /// <summary>
        /// Adds one exception for each tuple, in list order. A null list throws; a failure partway
        /// leaves the earlier entries added.
        /// </summary>
        public void CreateCalendarExceptions(List<(Date date, bool isWorkingDay, List<DateRange> workingHours)> exceptionsData)
        {
            CheckFrozen();

            if (exceptionsData == null)
                throw new DataException("Exceptions data cannot be null");

            // Each entry passes through CreateCalendarException, so the non-working-day rule for
            // hours applies to each entry.
            foreach (var data in exceptionsData)
            {
                CreateCalendarException(data.date, data.isWorkingDay, data.workingHours);
            }
        }

        /// <summary>
        /// Removes all date overrides; OccupiedTimeSlots and WorkWeek stay as they are.
        /// </summary>
        public void ClearExceptions()
        {
            CheckFrozen();

            Exceptions.Clear();
            SetChanged();
        }
    }
}
