/*
 * Request payload pairing raw SQL text with an integer mode code; neither value has a length or
 * range check.
 */
namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
    public class ExecuteQueryDto
    {
        /// <summary>
        /// sql语句
        /// </summary>
        public string ReportSql { get; set; }

        /// <summary>
        /// sql处理方式
        /// </summary>
        public int InfeedTable { get; set; }
    }
}
