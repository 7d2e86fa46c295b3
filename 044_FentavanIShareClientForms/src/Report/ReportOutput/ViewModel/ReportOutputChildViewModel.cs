using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Report.ReportOutput.ViewModel
{
    public class ReportOutputChildViewModel
    {

        /// <summary>
        /// A new row starts enabled unless the caller changes IsEnable.
        /// </summary>
        public ReportOutputChildViewModel() {
            IsEnable = true;
        }

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        [StringLength(120)]
        public string Name { get; set; }

        [Required]
        public string ReportName { get; set; }

        [Required]
        [StringLength(20)]
        public string OutputType { get; set; }

        public bool IsDownload { get; set; }

        public Int32 OutputSeq { get; set; }

        /// <summary>
        /// OutputPath is optional, since StringLength lets null pass and only limits longer text.
        /// </summary>
        [StringLength(255)]
        public string OutputPath { get; set; }

        public bool IsEnable { get; set; }

        [Required]
        [Display(AutoGenerateField = false)]

        public Guid ReportId { get; set; }

        [Display(AutoGenerateField = false)]

        public Guid OutputFileId { get; set; }

        /// <summary>
        /// Starts as an empty BindingList, so bound controls see rows that are added or removed.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public BindingList<ReportOutputChildSqlViewModel> Parameter { get; set; } = new BindingList<ReportOutputChildSqlViewModel>();
    }
}
