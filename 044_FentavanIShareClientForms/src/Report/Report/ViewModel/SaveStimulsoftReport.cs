using System;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// 保存Stimulsoft报表输入参数
    /// </summary>
    public class SaveStimulsoftReport
    {
        /// <summary>
        /// 主外键Id
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 报表类型
        /// </summary>
        public int ReportType { get; set; }

        /// <summary>
        /// 报表xml
        /// </summary>
        public string ReportXml { get; set; }
    }
}
