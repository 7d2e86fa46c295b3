/*
 * Holds a signed time span as whole seconds and converts to and from fixed units, with a 30-day
 * month and a 365-day year. Parse reads an ISO 8601-style text such as "-P1Y2M3W4DT5H6M7S" and
 * adds each number times its unit. ToString splits the seconds greedily into years, months, days,
 * hours, minutes and seconds, using the same constants. Because of that, formatting a value and
 * parsing it back returns the same number of seconds. Date uses TotalSeconds for its arithmetic,
 * and WorkWeekPattern uses Durations from midnight as bucket bounds.
 */
using Fentavan.APSModel.APSUtility.Exceptions;
using Newtonsoft.Json;
using System;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    /// <summary>
    /// è¡¨ç¤ºæ¶é´è·¨åº¦çæ°æ®ç»æï¼ç»ä¸ä½¿ç¨çº²è¦æ ¼å¼çæç»­æ¶é´å¯¹è±¡
    /// </summary>
    [JsonObject]
    public struct Duration : IEquatable<Duration>, IComparable<Duration>
    {

        /// <summary>
        /// The only state; Json.NET serializes it as "value" because of the attribute, even though
        /// it is private.
        /// </summary>
        [JsonProperty]
        private long value; // æç»­æ¶é´ï¼å­ç§ï¼

        // å¸¸ç¨æ¶é´åä½è½¬æ¢å¸¸é
        public const long SecondsPerMinute = 60;
        public const long MinutesPerHour = 60;
        public const long HoursPerDay = 24;
        public const long SecondsPerHour = SecondsPerMinute * MinutesPerHour;
        public const long SecondsPerDay = SecondsPerHour * HoursPerDay;
        public const long DaysPerWeek = 7;
        public const long SecondsPerWeek = SecondsPerDay * DaysPerWeek;
        public const long DaysPerYear = 365;
        public const long SecondsPerYear = SecondsPerDay * DaysPerYear;
        /// <summary>
        /// A fixed 30 days, so FromMonths(1) is 2,592,000 seconds whatever the calendar month;
        /// SecondsPerYear is 31,536,000.
        /// </summary>
        public const long DaysPerMonth = 30; // è¿ä¼¼å¼ï¼å®éæä¸å¤©æ°æéæ±æ°
        public const long SecondsPerMonth = SecondsPerDay * DaysPerMonth; // 30 dyas == month ( 30 days )

        // é¢å®ä¹æå¸¸åºå®æç»­æ¶é´
        public static readonly Duration Zero = new Duration(0);
        /// <summary>
        /// Arithmetic is unchecked by default, so adding to Max or subtracting from Min wraps
        /// around instead of throwing.
        /// </summary>
        public static readonly Duration Max = new Duration(long.MaxValue);
        public static readonly Duration Min = new Duration(long.MinValue);

        // å±æ§è®¿é®å¨
        /// <summary>
        /// è·åæç»­æ¶é´çæ»ç§æ°
        /// </summary>
        public long TotalSeconds => value;

        /// <summary>
        /// è·åæç»­æ¶é´çæ»ååéæ°ï¼åæ°ï¼
        /// </summary>
        public double TotalMinutes => value / (double)SecondsPerMinute;

        /// <summary>
        /// è·åæç»­æ¶é´çæ»å°æ¶æ°ï¼åæ°ï¼
        /// </summary>
        public double TotalHours => value / (double)SecondsPerHour;

        /// <summary>
        /// è·åæç»­æ¶é´çæ»å¤©æ°ï¼åæ°ï¼
        /// </summary>
        public double TotalDays => value / (double)SecondsPerDay;

        /// <summary>
        /// è·åæç»­æ¶é´çæ»å¨æ°ï¼åæ°ï¼
        /// </summary>
        public double TotalWeeks => value / (double)SecondsPerWeek;

        /// <summary>
        /// è·åæç»­æ¶é´çæ»æææ°ï¼è¿ä¼¼å¼ï¼
        /// </summary>
        public double TotalMonths => value / (double)SecondsPerMonth;

        /// <summary>
        /// è·åæç»­æ¶é´çæ»å¹´æ°ï¼è¿ä¼¼å¼ï¼
        /// </summary>
        public double TotalYears => value / (double)SecondsPerYear;

        /// <summary>
        /// Returns fractional hours and minutes plus whole seconds, not separate clock parts. For
        /// example, 3725 seconds gives {1.0347…, 2.083…, 5}. Callers such as
        /// Date.ChangeTimeFromDuration truncate them to int to get 1:02:05. For negative values the
        /// remainders keep the sign.
        /// </summary>
        public double[] GetDurationToTime()
        {
            double hourDouble = value / 3600d;
            double remain = value % 3600d;
            double minuteDouble = remain / 60;
            remain %= 60;
            double secondDouble = remain;
            return new double[] { hourDouble, minuteDouble, secondDouble };
        }

        // æé å½æ°
        /// <summary>
        /// ä»¥æ»ç§æ°åå»ºæç»­æ¶é´å¯¹è±¡
        /// </summary>
        public Duration(long seconds) => value = seconds;

        /// <summary>
        /// è§£æçº²è¦æ ¼å¼å­ç¬¦ä¸²ä¸ºæç»­æ¶é´å¯¹è±¡
        /// </summary>
        /// <exception cref="System.Data.DataException">å½å­ç¬¦ä¸²æ ¼å¼ä¸æ­£ç¡®æ¶æåºå¼å¸¸</exception>
        public static Duration Parse(string s)
        {
            // Accepts only an optional leading '-', then 'P', then digit runs each followed by a
            // designator. Spaces, fractions and a plus sign all throw System.Data.DataException.
            if (string.IsNullOrEmpty(s))
                throw new System.Data.DataException("Duration string cannot be empty");

            // Running total in seconds; the local value collects the digits of the current number
            // until a designator appears.
            long totalSeconds = 0;
            long value = 0;
            bool isNegative = false;
            int index = 0;

            // å¤çè´å·
            if (s[index] == '-')
            {
                isNegative = true;
                index++;
            }

            // æ ¡éªèµ·å§å­ç¬¦
            if (index >= s.Length || s[index] != 'P')
                throw new System.Data.DataException($"Invalid duration string '{s}'");
            index++;

            // å¤çæ¥ææé¨å
            while (index < s.Length && s[index] != 'T')
            {
                if (char.IsDigit(s[index]))
                {
                    // Builds the number one digit at a time, so very long digit runs overflow
                    // silently.
                    value = value * 10 + (s[index] - '0');
                }
                else
                {
                    switch (s[index])
                    {
                        case 'Y':
                            totalSeconds += value * SecondsPerYear;
                            value = 0;
                            break;
                        // Before 'T', an M means months (30 days); after 'T' the same letter means
                        // minutes.
                        case 'M':
                            totalSeconds += value * SecondsPerMonth;
                            value = 0;
                            break;
                        case 'W':
                            totalSeconds += value * SecondsPerWeek;
                            value = 0;
                            break;
                        case 'D':
                            totalSeconds += value * SecondsPerDay;
                            value = 0;
                            break;
                        // Any other designator throws here, including 'S' or 'H' placed before
                        // 'T'.
                        default:
                            throw new System.Data.DataException($"Invalid duration string '{s}'");
                    }
                }
                index++;
            }

            // å¤çæ¶é´æé¨å
            if (index < s.Length && s[index] == 'T')
            {
                // For example, "P1DT2H3M35S" totals 86400 + 7200 + 180 + 35 = 93815 seconds.
                // Digits with no designator after them at the end are dropped, so "PT5" parses as
                // zero.
                index++; // è·³è¿'T'
                while (index < s.Length)
                {
                    if (char.IsDigit(s[index]))
                    {
                        value = value * 10 + (s[index] - '0');
                    }
                    else
                    {
                        switch (s[index])
                        {
                            case 'H':
                                totalSeconds += value * SecondsPerHour;
                                value = 0;
                                break;
                            case 'M':
                                totalSeconds += value * SecondsPerMinute;
                                value = 0;
                                break;
                            case 'S':
                                totalSeconds += value;
                                value = 0;
                                break;
                            default:
                                throw new System.Data.DataException($"Invalid duration string '{s}'");
                        }
                    }
                    index++;
                }
            }

            // åºç¨è´å·
            if (isNegative) totalSeconds = -totalSeconds;
            // The sign applies to the whole total, so "-P1DT1H" is -90000 seconds.
            return new Duration(totalSeconds);
        }

        /// <summary>
        /// è½¬æ¢ä¸ºçº²è¦æ ¼å¼çå­ç¬¦ä¸²è¡¨ç¤º
        /// </summary>
        /// "P1DT2H3M35S"
        public override string ToString()
        {
            // Zero is the only case that prints as "P0D"; every other value gets at least one
            // component.
            if (value == 0) return "P0D"; // å¯¹äº0æç»­æ¶é´ç¹æ®å¤ç
            // Math.Abs throws OverflowException for long.MinValue, so Duration.Min cannot be
            // formatted.
            long remaining = Math.Abs(value);
            string result = value < 0 ? "-P" : "P";

            // å¤çæ¥ææé¨å
            if (remaining >= SecondsPerYear)
            {
                long years = remaining / SecondsPerYear;
                result += $"{years}Y";
                remaining %= SecondsPerYear;
            }
            // Weeks are never written back: 14 days prints as "P14D", and 400 days prints as
            // "P1Y1M5D".
            if (remaining >= SecondsPerMonth)
            {
                long months = remaining / SecondsPerMonth;
                result += $"{months}M";
                remaining %= SecondsPerMonth;
            }

            if (remaining >= SecondsPerDay)
            {
                long days = remaining / SecondsPerDay;
                result += $"{days}D";
                remaining %= SecondsPerDay;
            }

            // å¤çæ¶é´æé¨å
            if (remaining > 0)
            {
                // The "T" is written only when a sub-day remainder exists. For example, 93815
                // seconds prints as "P1DT2H3M35S".
                result += "T";

                if (remaining >= SecondsPerHour)
                {
                    long hours = remaining / SecondsPerHour;
                    result += $"{hours}H";
                    remaining %= SecondsPerHour;
                }

                if (remaining >= SecondsPerMinute)
                {
                    long minutes = remaining / SecondsPerMinute;
                    result += $"{minutes}M";
                    remaining %= SecondsPerMinute;
                }

                if (remaining > 0)
                {
                    result += $"{remaining}S";
                }
            }

            return result;
        }

        // è¿ç®ç¬¦éè½½   
        public static Duration operator +(Duration a, Duration b) => new Duration(a.value + b.value);
        public static Duration operator -(Duration a, Duration b) => new Duration(a.value - b.value);
        public static Duration operator *(Duration a, long b) => new Duration(a.value * b);
        /// <summary>
        /// Integer division truncates toward zero, so 7 seconds / 2 gives 3 seconds; dividing by 0
        /// throws DivideByZeroException.
        /// </summary>
        public static Duration operator /(Duration a, long b) => new Duration(a.value / b);

        // æ¯è¾è¿ç®ç¬¦éè½½
        public static bool operator ==(Duration a, Duration b) => a.value == b.value;
        /// <summary>
        /// Equality, ordering, Equals, CompareTo and GetHashCode all use the same seconds value, so
        /// they agree with each other.
        /// </summary>
        public static bool operator !=(Duration a, Duration b) => !(a.value == b.value);
        public static bool operator <(Duration a, Duration b) => a.value < b.value;
        public static bool operator >(Duration a, Duration b) => a.value > b.value;
        public static bool operator <=(Duration a, Duration b) => a.value <= b.value;
        public static bool operator >=(Duration a, Duration b) => a.value >= b.value;

        // å·¥å·æ¹æ³
        public static Duration FromSeconds(long seconds) => new Duration(seconds);
        /// <summary>
        /// The multiplications are unchecked, so very large inputs wrap around instead of throwing.
        /// </summary>
        public static Duration FromMinutes(long minutes) => new Duration(minutes * SecondsPerMinute);
        public static Duration FromHours(long hours) => new Duration(hours * SecondsPerHour);
        public static Duration FromDays(long days) => new Duration(days * SecondsPerDay);
        public static Duration FromWeeks(long weeks) => new Duration(weeks * SecondsPerWeek);
        public static Duration FromMonths(long months) => new Duration(months * SecondsPerMonth);
        public static Duration FromYears(long years) => new Duration(years * SecondsPerYear);

        // æ ååæ¯è¾æ¹æ³
        public bool Equals(Duration other) => value == other.value;
        public override bool Equals(object obj) => obj is Duration && Equals((Duration)obj);
        public override int GetHashCode() => value.GetHashCode();
        public int CompareTo(Duration other) => value.CompareTo(other.value);
    }
}
