using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class LabelPrinterSettingModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        [Required]
        [StringLength(maximumLength: 50)]
        public virtual string LabelName { get; set; }

        /// <summary>
        /// 报表名字
        /// </summary>
        [StringLength(maximumLength: 120)]
        public virtual string ReportName { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        [Required]
        [StringLength(maximumLength: 100)]
        public virtual string ParameterName { get; set; }

        /// <summary>
        /// 报表打印机
        /// </summary>
        [StringLength(maximumLength: 120)]
        public virtual string ReportPrinter { get; set; }

        /// <summary>
        /// 启用
        /// </summary>
        public virtual bool IsEnable { get; set; }

        /// <summary>
        /// 配置Rfid打印
        /// </summary>
        public bool IsRfidPrint { get; set; }

        /// <summary>
        /// RfidSql and RfidFilePath have no required or length rule, so any value passes
        /// validation, including null.
        /// </summary>
        public string RfidSql { get; set; }

        public string RfidFilePath { get; set; }
    }
}
