/*
 * Holds one label print setting for editing. Its data annotations give the required fields and the
 * maximum string lengths that validation checks, and they keep Id out of generated form fields.
 */
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.LabelQueues.ViewModel
{
    /// <summary>
    /// IPAddress is the only text property without Required, so it may stay blank. With default
    /// Required settings, the other text properties fail validation when empty.
    /// </summary>
    public class LabelQueueSettingsViewModel
    {
        //设置的Id
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        //标签类型
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string LabelType { get; set; }

        //报表名称
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(120)]
        public string ReportName { get; set; }

        /// <summary>
        /// This Required attribute sits above the comment, but it still applies to PrinterName.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        //打印机名称
        [System.ComponentModel.DataAnnotations.StringLength(120)]
        public string PrinterName { get; set; }

        //打印机IP地址
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string IPAddress { get; set; }

        //参数名称
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string ParameterName { get; set; }

    }
    
}
