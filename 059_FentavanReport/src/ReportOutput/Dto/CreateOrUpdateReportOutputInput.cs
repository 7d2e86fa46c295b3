/*
 * Input for creating or updating a report output definition. ABP validation checks the annotations
 * on application service input: Code and Name must be present and at most 120 characters, Remark
 * at most 500 and CombineXlsPath at most 255. The boolean flags have no annotations, so an omitted
 * flag binds as false.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.ReportOutput.Dto
{
    public class CreateOrUpdateReportOutputInput
    {
        [Required]
        [StringLength(120)]
        public string Code { get; set; }

        [Required]
        [StringLength(120)]
        public string Name { get; set; }

        [StringLength(500)]
        public string Remark { get; set; }
        public bool IsCombineXls { get; set; }

        /// <summary>
        /// 不带ID號
        /// </summary>
        public bool ExportFileNoId { get; set; }
        public bool ExportFilenameByDateTime { get; set; }

        /// <summary>
        /// 指定組名稱，生成 月份文件夾 和 貨主文件夾。
        /// </summary>
        public bool ExportFileGenerateFolder { get; set; }

        [StringLength(255)]
        public string CombineXlsPath { get; set; }

        /// <summary>
        /// 沒有數據則提示
        /// </summary>
        public bool IsMsgboxIfNotData { get; set; }
        
        /// <summary>
        /// 關閉打開文件夾
        /// </summary>
        public bool DisableOpenFileFolder { get; set; }

    }
}
