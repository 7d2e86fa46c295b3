/*
 * Describes a working week as a map from each DayOfWeek to a list of CalendarBucket intervals,
 * given as Durations from midnight, plus a bit mask where bit n stands for the DayOfWeek with
 * numeric value n, Sunday being 0. The default constructor builds Monday to Friday 9:00–17:00, and
 * the other constructor builds chosen days with the same whole-hour intervals from a mask.
 * SetWorkingHours replaces one day's list and recomputes the mask, while
 * InitializeWorkingHoursFromMask stores the mask as given. The mutators respect BaseObject's
 * freeze lock and call SetChanged. IsWorkingDay and IsWorkingTime answer queries against the
 * stored intervals.
 */
using Fentavan.APSModel.APSUtility.Base;
using Fentavan.APSModel.APSUtility.Exceptions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    [JsonObject]
    public class WorkWeekPattern : BaseObject
    {
        /// <summary>
        /// Both constructors fill all seven days, with empty lists for non-working days. Delete
        /// clears the map, after which per-day lookups throw.
        /// </summary>
        [JsonProperty("workingHours")]
        private Dictionary<DayOfWeek, List<CalendarBucket>> _workingHours;

        [JsonProperty("priority")]
        public int Priority { get; set; } = 0;

        /// <summary>
        /// å·¥ä½æ¥mask
        /// </summary>
        [JsonProperty("workingDaysMask")]
        public short WorkingDaysMask { get; private set; } = 0;

        /// <summary>
        /// Hours in startAndEnds are whole hours; for example, (8, 12) becomes a bucket from 28800
        /// to 43200 seconds on each day set in the mask.
        /// </summary>
        public WorkWeekPattern(short workingDaysMask, List<(long start, long end)> startAndEnds)
        {
            InitializeWorkingHoursFromMask(workingDaysMask, startAndEnds);
        }

        public WorkWeekPattern()
        {
            // The loop already fills Monday to Friday with 9–17; SetDefaultWorkingWeek then
            // rewrites the same lists through SetWorkingHours, which also sets the mask.
            _workingHours = new Dictionary<DayOfWeek, List<CalendarBucket>>();

            // åå§åå·¥ä½æ¥ï¼9:00-17:00
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                if (day >= DayOfWeek.Monday && day <= DayOfWeek.Friday)
                {
                    _workingHours[day] = new List<CalendarBucket>
                    {
                        // éæ¾æ¶é´
                        new CalendarBucket(Duration.FromHours(9), Duration.FromHours(17)) // 9:00-17:00
                    };
                }
                else
                {
                    _workingHours[day] = new List<CalendarBucket>(); // å¨æ«æ æ¶é´
                }
            }

            // Makes five SetChanged calls, so a new default pattern starts Changed with
            // SequenceNumber 5 and WorkingDaysMask 62 (bits 1–5).
            SetDefaultWorkingWeek();
        }

        /// <summary>
        /// è®¾ç½®é»è®¤çå·¥ä½å¨ï¼å¨ä¸è³å¨äºï¼9:00-17:00ï¼ï¼ä¸åç»
        /// </summary>
        private void SetDefaultWorkingWeek()
        {
            foreach (DayOfWeek day in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday })
            {
                SetWorkingHours(day, new List<CalendarBucket>
                {
                    new CalendarBucket(Duration.FromHours(9), Duration.FromHours(17))
                });
            }
        }

        /// <summary>
        /// è·åææå·¥ä½æ¶é´(æéå¯¼åº)
        /// </summary>
        /// <param name="day">å·¥ä½å¨</param>
        /// <returns>æå·¥ä½æ¶é´ç¢çæ¶æ®µ</returns>
        public List<CalendarBucket> GetWorkHours(DayOfWeek day)
        {
            // Reading also fails on a frozen pattern, because CheckFrozen throws LogicException.
            CheckFrozen();
            // Returns the stored list, not a copy, so edits made through it change this pattern
            // without the frozen check or SetChanged.
            return _workingHours.ContainsKey(day) ? _workingHours[day] : throw new DataException("Cannot Get working hours" + day);
        }

        /// <summary>
        /// è®¾ç½®æå®å¤©çå·¥ä½æ¶é´
        /// </summary>
        public void SetWorkingHours(DayOfWeek day, List<CalendarBucket> hours)
        {
            CheckFrozen();

            if (hours == null)
                throw new DataException("Cannot set null working hours");

            // éªè¯æ¶é´ç¢çæ¯å¦æç»­
            foreach (var bucket in hours)
            {
                // Each bucket must start before it ends; overlapping buckets are not checked.
                if (bucket.GetStartTime() >= bucket.GetEndTime())
                    throw new DataException($"Invalid working hours range: start time {bucket.GetStartTime()} is not before end time {bucket.GetEndTime()}");
            }

            // Copies the list, so later changes to the caller's list do not reach this pattern;
            // the bucket objects themselves are shared.
            _workingHours[day] = new List<CalendarBucket>(hours);
            // Recomputed from the lists, so giving Saturday a bucket turns 62 into 126 and an
            // empty list clears that day's bit.
            UpdateWorkingDaysMask();
            SetChanged();
        }

        /// <summary>
        /// æ ¹æ®å·¥ä½æ¶é´æ´æ°ä½è¿å¶mask
        /// </summary>
        private void UpdateWorkingDaysMask()
        {
            WorkingDaysMask = 0;
            foreach (DayOfWeek day in _workingHours.Keys)
            {
                if (_workingHours[day].Count > 0)
                {
                    // Sunday (0) sets bit value 1 and Saturday (6) sets 64, so a full seven-day
                    // week gives 127.
                    WorkingDaysMask |= (short)(1 << (int)day);
                }
            }
        }

        /// <summary>
        /// æ ¹æ®ä¼ å¥maskè·åå¯¹åºçWeekå·¥ä½æ¶é´
        /// </summary>
        public void InitializeWorkingHoursFromMask(short mask, List<(long start, long end)> startAndEnds)
        {
            CheckFrozen();

            // Replaces every day's entry, so hours set earlier through SetWorkingHours are
            // discarded.
            _workingHours = new Dictionary<DayOfWeek, List<CalendarBucket>>();

            // åå§åææå¤©éä¸ºéå·¥ä½æ¥
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                // For example, a mask of 62 selects Monday to Friday, while 65 selects Sunday and
                // Saturday.
                int bitPosition = (int)day;
                // çå¾åä½ä»å³å°å·¦åå«æ¯æå¤©å°å¨å¤©
                short dayMask = (short)(1 << bitPosition);

                // æ£æ¥è¯¥å¤©æ¯å¦å¨å¨æä¸­
                if ((mask & dayMask) != 0)
                {
                    _workingHours[day] = new List<CalendarBucket>();
                    // Every selected day gets the same buckets. Start and end are not compared
                    // here; Validate does that.
                    foreach ((long start, long end) in startAndEnds)
                    {
                        Duration sDu = Duration.FromHours(start);
                        Duration eDu = Duration.FromHours(end);
                        _workingHours[day].Add(new CalendarBucket(sDu, eDu));
                    }
                }
                else
                {
                    _workingHours[day] = new List<CalendarBucket>(); // æ æ¶é´ä½ä¸ºéå·¥ä½æ¥
                }
            }
            // Stored as given, not recomputed from the lists, so a set bit combined with an empty
            // startAndEnds leaves a day whose bit is set but whose IsWorkingDay is false.
            WorkingDaysMask = mask;
            SetChanged();
        }

        /// <summary>
        ///  æ£æ¥æä¸ªæåæ¯å¦ä¸ºå·¥ä½æ¥
        /// </summary>
        public bool IsWorkingDay(DayOfWeek day)
        {
            // True when the day has at least one bucket; the mask is not consulted.
            return _workingHours[day].Count > 0;
        }

        /// <summary>
        ///  æ£æ¥æä¸ªæåæ¯å¦ä¸ºå·¥ä½æ¬æ¾æ éé¤æ¶é´ï¼
        /// </summary>
        public bool IsWorkingTime(DayOfWeek day, Date time, bool IsSubtract)
        {
            // Only the time of day from time is used; the day to check is the separate day
            // argument.
            if (!_workingHours.ContainsKey(day)) return false;
            foreach (var dayRange in _workingHours[day])
            {
                // Boundary rule: with IsSubtract the interval is (start, end], otherwise [start,
                // end). For example, with a 9–17 bucket, 17:00:00 counts only when IsSubtract is
                // true, and 09:00:00 counts only when it is false.
                if (IsSubtract)
                {
                    // åééå·¥ä½æ¶é´æ¶ï¼æ¶é´è¾¹çè§å¼
                    if (dayRange.GetStartTime() < time.GetDuration() &&
                        dayRange.GetEndTime() >= time.GetDuration())
                    {
                        return true;
                    }
                }
                else
                {
                    // æ­£å¸¸è®¡ç®æé´ï¼æ¶é´è¾¹çè§å¼
                    if (dayRange.GetStartTime() <= time.GetDuration() &&
                        dayRange.GetEndTime() > time.GetDuration())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsContinuouslyEffective()
        {
            // Needs all seven bits set (127) and, for each day, exactly one bucket from 0 to 86400
            // seconds.
            if (WorkingDaysMask != 127) return false;
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                var timeRanges = _workingHours[day];

                if (timeRanges.Count != 1 || timeRanges[0].GetStartTime() != Duration.FromSeconds(0)
                        || timeRanges[0].GetEndTime() != Duration.FromHours(24))
                {
                    return false;
                }
            }   
            return true;
        }

        public override void Validate()
        {
            // The base check throws on an empty name, so an unnamed pattern fails validation
            // before its buckets are checked.
            base.Validate();

            // éªè¯å·¥ä½æ¬çå®æ´æ§
            foreach (var day in _workingHours.Keys)
            {
                foreach (var hours in _workingHours[day])
                {
                    if (hours.GetStartTime() >= hours.GetEndTime())
                        throw new DataException($"Invalid working hours range: start time {hours.GetStartTime()} is not before end time {hours.GetEndTime()}");
                }
            }
        }

        public override void Delete()
        {
            // Checks the frozen state first, so a frozen pattern throws before its hours are
            // cleared; base.Delete then removes the registry entry.
            CheckFrozen();
            _workingHours.Clear();
            base.Delete();
        }
    }
}
