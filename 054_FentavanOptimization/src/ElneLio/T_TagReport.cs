/*
 * Plain data holder for a report entry: an integer Id, the report name, and the TagSql, c_Bill and
 * c_ReportLayout strings, with no behaviour.
 */
namespace Fentavan.Optimization.ElneLio
{
    public class T_TagReport
    {
        public int Id { get; set; }
        /// <summary>
        /// 报表名称
        /// </summary>
        public string c_ReportName { get; set; }
        public string TagSql { get; set; }
        public string c_Bill { get; set; }
        public string c_ReportLayout { get; set; }
    }
}
