using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel
{
    /// <summary>
    /// 报告导出数据
    /// </summary>
    public class AccesDBExport
    {
        /// <summary>
        /// 板材报告
        /// </summary>
        public List<ABoardMatReport> aBoardMatReportList { get; set; } = new List<ABoardMatReport>();
        /// <summary>
        /// 余料报告
        /// </summary>
        public List<ARemnantReport> aRemnantReportList { get; set; } = new List<ARemnantReport>();
        /// <summary>
        /// 材料报告
        /// </summary>
        public List<AMatReport> aMatReportList { get; set; } = new List<AMatReport>();
    }
}
