/*
 * Returned shape of a report output definition, with the Guid Id inherited from EntityDto. It has
 * the same fields as CreateOrUpdateReportOutputInput but keeps no length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.ReportOutput.Dto
{
    public class ReportOutputDto : EntityDto<Guid>
    {
        [Required]
        public string Code { get; set; }

        [Required]
        public string Name { get; set; }

        public string Remark { get; set; }
        /// <summary>
        /// Keep these flags in step with CreateOrUpdateReportOutputInput, because both types carry
        /// the same fields.
        /// </summary>
        public bool IsCombineXls { get; set; }
        /// <summary>
        /// 不帶ID號
        /// </summary>
        public bool ExportFileNoId { get; set; }
        public bool ExportFilenameByDateTime { get; set; }

        /// <summary>
        /// 指定組名稱，生成 月份文件夾 和 貨主文件夾。
        /// </summary>
        public bool ExportFileGenerateFolder { get; set; }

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
