/*
 * Wraps a DateTime that is normalized to UTC, so comparison, equality and hashing all work on one
 * time base. Text is produced with the static Format and parsed with Format or, failing that,
 * Format01, and any parse failure becomes a System.Data.DataException. Arithmetic goes through
 * Duration in whole seconds, and time-of-day is exchanged with Duration through GetDuration and
 * ChangeTimeFromDuration. DateJsonConverter writes the Format text and accepts strings, native
 * JSON dates, objects that carry a DateTimeValue field, and null.
 */
using Fentavan.APSModel.APSUtility.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    /// <summary>
    /// åå»ºæ¥æç±»
    /// å®æ¥æç±»çº¦æï¼
    /// 1.ä»¥çº²è¦å½¢å¼å­å¨æ¥æ 2.ä»¥UTCæ ¼å¼ä¸ºæ æ¶åº
    /// </summary>
    [JsonConverter(typeof(DateJsonConverter))]
    public struct Date : IEquatable<Date>, IComparable<Date>
    {
        /// <summary>
        /// Shared by ToString, the JSON writer and the first parse attempt, so changing it changes
        /// every Date's text and which strings parse. The default has no zone suffix, which is why
        /// parsing assumes UTC.
        /// </summary>
        public static string Format { get; set; } = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>
        /// Fallback for parsing only; it takes a slash separator and single-digit months. Nothing
        /// writes dates in this format.
        /// </summary>
        public static string Format01 { get; set; } = "yyyy/M/dd HH:mm:ss";

        /// <summary>
        /// A default Date, such as the one the JSON converter returns for null, holds
        /// DateTime.MinValue with Kind Unspecified.
        /// </summary>
        private DateTime value; // ä½¿ç¨UTCæ¶é´
        public DateTime DateTimeValue { get => value; }

        public readonly static Date InfinitePast = new Date(new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc));  // é¢ç®æ¥æ
        public readonly static Date InfiniteFuture = new Date(new DateTime(2050, 12, 31, 0, 0, 0, DateTimeKind.Utc));// æªæ¥æ¥æ

        /// <summary>
        /// ä¸éè¿ååèªå¨æ¹åæ¶åº
        /// </summary>
        public Date ChangeTimeFromDuration(Duration duration)
        {
            // Keeps year, month and day and takes the time of day from the duration, with each
            // part truncated to int. For example, 34200 seconds gives hours 9.5→9, minutes 30 and
            // seconds 0, so 09:30:00. A duration of 24 hours or more gives an hour value that
            // DateTime rejects with ArgumentOutOfRangeException.
            double[] durationTime = duration.GetDurationToTime();
            return new Date(new DateTime(this.value.Year, this.value.Month, this.value.Day, (int)durationTime[0], (int)durationTime[1], (int)durationTime[2]));
        }

        public Duration GetDuration()
        {
            // Time of day in whole seconds from midnight, with milliseconds dropped; for example,
            // 13:45:10 gives 49510 seconds.
            return Duration.FromHours(this.value.Hour) + Duration.FromMinutes(this.value.Minute) + Duration.FromSeconds(this.value.Second);
        }

        public Date(DateTime dateTime)
        {
            // Unspecified input is taken as UTC without shifting it, while Local input is
            // converted. Both ways the stored Kind is Utc.
            if (dateTime.Kind == DateTimeKind.Unspecified)
                this.value = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
            else
                this.value = dateTime.ToUniversalTime();
        }

        public Date(string s, bool forceUTC = false)
        {
            if (string.IsNullOrEmpty(s))
                throw new System.Data.DataException("Date string cannot be empty");

            try
            {
                DateTime data;
                // AssumeUniversal reads the unzoned text as UTC. The parsed value is then turned
                // back to UTC, so both forceUTC branches store the same UTC instant.
                if (DateTime.TryParseExact(s, Format, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal, out data))
                {
                    if (forceUTC)
                        value = DateTime.SpecifyKind(data.ToUniversalTime(), DateTimeKind.Utc);
                    else
                        value = data.ToUniversalTime();
                }
                else if (DateTime.TryParseExact(s, Format01, CultureInfo.InvariantCulture,
                          DateTimeStyles.AssumeUniversal, out data))
                {
                    if (forceUTC)
                        value = DateTime.SpecifyKind(data.ToUniversalTime(), DateTimeKind.Utc);
                    else
                        value = data.ToUniversalTime();
                }
                else
                { throw new System.Data.DataException($"Invalid date string '{s}'"); }
            }
            catch (Exception ex)
            {
                // Every failure, including the DataException thrown just above, is rewrapped, so
                // the message starts with "Error parsing date string". Only the empty-string
                // check, which runs before the try, keeps its own message.
                throw new System.Data.DataException($"Error parsing date string '{s}': {ex.Message}");
            }
        }

        public override string ToString()
        {
            return value.ToString(Format, CultureInfo.InvariantCulture);
        }

        public string ToString(string format)
        {
            return value.ToString(format, CultureInfo.InvariantCulture);
        }

        public int ToCharBuffer(char[] buffer)
        {
            // ç®åå®ç°ï¼å®é å®ç°å¯è½éè¦æ´é«æçæ¹å¼
            string dateStr = ToString();
            // With the default Format the buffer needs 19 chars; the text goes at index 0, nothing
            // is terminated, and the count is returned.
            if (buffer.Length < dateStr.Length)
                throw new System.Data.DataException("Buffer too small for date string");

            dateStr.CopyTo(0, buffer, 0, dateStr.Length);

            return dateStr.Length;
        }

        #region é¨åå¸¸éç¨æ¹æ³(æå®å²å¹´æ)

        // è·åå½åæ¶é´ï¼UTCï¼
        public static Date Now => new Date(DateTime.UtcNow);
        /// <summary>
        /// Midnight at the start of the current UTC day.
        /// </summary>
        public static Date Today => new Date(DateTime.UtcNow.Date);

        /// <summary>
        /// Each Add returns a new Date and leaves this one unchanged; DateTime throws
        /// ArgumentOutOfRangeException if the result leaves its range.
        /// </summary>
        public Date AddSeconds(long seconds) => new Date(value.AddSeconds(seconds));
        public Date AddMinutes(long minutes) => new Date(value.AddMinutes(minutes));
        public Date AddHours(long hours) => new Date(value.AddHours(hours));
        public Date AddDays(long days) => new Date(value.AddDays(days));
        public Date AddWeeks(long weeks) => new Date(value.AddDays(weeks * 7));
        public Date AddMonths(int months) => new Date(value.AddMonths(months));
        public Date AddYears(int years) => new Date(value.AddYears(years));

        /// <summary>
        /// Only whole seconds move; any milliseconds already in the value are kept.
        /// </summary>
        public Date Subtract(Duration duration) => new Date(value.AddSeconds(-duration.TotalSeconds));
        public static Date operator +(Date date, Duration duration) =>
            new Date(date.value.AddSeconds(duration.TotalSeconds));
        public static Date operator -(Date date, Duration duration) =>
            new Date(date.value.AddSeconds(-duration.TotalSeconds));
        /// <summary>
        /// The difference is truncated toward zero to whole seconds, so 90.7 seconds gives
        /// Duration(90).
        /// </summary>
        public static Duration operator -(Date a, Date b) =>
            new Duration((long)(a.value - b.value).TotalSeconds);


        /// <summary>
        /// Compares ticks only; because every constructor path normalizes to UTC, two Dates for the
        /// same instant compare equal.
        /// </summary>
        public static bool operator ==(Date a, Date b) => a.value == b.value;
        public static bool operator !=(Date a, Date b) => a.value != b.value;
        public static bool operator <(Date a, Date b) => a.value < b.value;
        public static bool operator >(Date a, Date b) => a.value > b.value;
        public static bool operator <=(Date a, Date b) => a.value <= b.value;
        public static bool operator >=(Date a, Date b) => a.value >= b.value;

        public bool Equals(Date other) => value == other.value;
        public override bool Equals(object obj) => obj is Date && Equals((Date)obj);
        public override int GetHashCode() => value.GetHashCode();

        public int CompareTo(Date other) => value.CompareTo(other.value);

        public static explicit operator DateTime(Date date) => date.value;
        /// <summary>
        /// Goes through the constructor, so a Local DateTime is shifted to UTC.
        /// </summary>
        public static explicit operator Date(DateTime dateTime) => new Date(dateTime);
        #endregion
    }
    /// <summary>
    /// Attached to Date by its JsonConverter attribute, so Json.NET uses it for every Date
    /// property.
    /// </summary>
    public class DateJsonConverter : JsonConverter<Date>
    {
        public override void WriteJson(JsonWriter writer, Date value, JsonSerializer serializer)
        {
            // Writes the Format text with no zone suffix, which the string branch of ReadJson
            // parses back as UTC.
            writer.WriteValue(value.ToString());
        }

        public override Date ReadJson(JsonReader reader, Type objectType, Date existingValue,
            bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String)
            {
                // Only strings that match Format or Format01 are accepted; any other string throws
                // System.Data.DataException.
                return new Date(reader.Value.ToString());
            }
            else if (reader.TokenType == JsonToken.Date)
            {
                // Reached when Json.NET has already turned the string into a DateTime; the
                // constructor normalizes it to UTC.
                return new Date((DateTime)reader.Value);
            }
            else if (reader.TokenType == JsonToken.StartObject)
            {
                // å¤çå¯è½çå¯¹è±¡æ ¼å¼ï¼æ¯å¦ {"DateTimeValue": "2023-01-01T00:00:00"}
                JObject obj = JObject.Load(reader);
                // Reads objects such as {"DateTimeValue": ...}; the value is parsed with the same
                // rules as the string branch.
                var dateValue = obj["DateTimeValue"]?.ToString();
                if (!string.IsNullOrEmpty(dateValue))
                {
                    return new Date(dateValue);
                }
                throw new JsonSerializationException("Invalid Date object format - missing 'DateTimeValue' property");
            }
            else if (reader.TokenType == JsonToken.Null)
            {
                // Null becomes a default Date rather than an error.
                return new Date();
            }
            else
                throw new JsonSerializationException(
                    string.Format($"Unexpected token {reader.TokenType} when parsing Date."));
        }
    }
}
