using Fentavan.APSModel.APSUtility.Exceptions;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    /// <summary>
    /// è¡¨ç¤ºæ¥ææ¶é´èå´çç±»ï¼ç¨äºæè¿°å·¥ä½æ¶é´ãç»´æ¤çªå£çæ¶é´èå´
    /// </summary>
    public class DateRange
    {
        /// <summary>
        /// åéç±»
        /// </summary>
        public static string Separator { get; set; } = " / "; // åéç¬¦

        /// <summary>
        /// è·åå¼å§æ¶é´
        /// </summary>
        public Date Start { get; set; }
        /// <summary>
        /// This length must match Separator, because any code that splits a range's text relies on
        /// it.
        /// </summary>
        public static int SeparatorLength { get => Separator.Length; }

        /// <summary>
        /// è·åç»ææ¶é´
        /// </summary>
        public Date End { get; set; }

        /// <summary>
        /// åå»ºä¸ä¸ªæ¥ææ¶é´èå´
        /// </summary>
        /// <param name="start">å¼å§æ¥æ</param>
        /// <param name="end">ç»ææ¥æ</param>
        public DateRange(Date start, Date end)
        {
            // The range must be non-empty and ordered, so equal start and end are rejected and
            // Duration is always positive.
            if (start >= end)
                throw new DataException($"Invalid time range: start time {start} is not before end time {end}");
            Start = start;
            End = end;
        }

        /// <summary>
        /// è·åæ¶é´èå´çæç»­æ¶é´ & æ¶é´åç§»
        /// </summary>
        public Duration Duration => End - Start;

        /// <summary>
        /// å­ç¬¦ä¸²è¡¨ç¤º
        /// </summary>
        public override string ToString()
        {
            // Example: "2024-01-01T08:00:00 / 2024-01-01T17:00:00" with the default Format and
            // Separator.
            return Start.ToString() + Separator + End.ToString();
        }
    }

    /// <summary>
    /// æåå¤©å¯åä»»å¡èå´åç¾åæ¯ 
    /// </summary>
    public class OperationDailyDateRange
    {
        public DateRange dailyDateRange { get; set; }

        public double Prodctqty { get; set; }
    }
}
