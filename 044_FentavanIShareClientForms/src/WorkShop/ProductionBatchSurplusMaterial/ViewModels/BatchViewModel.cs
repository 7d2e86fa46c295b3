/*
 * Three plain data holders pass values to a view. Their DataAnnotations attributes tell a UI that
 * honours them how to format some properties and which ones to leave out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop.ProductionBatchSurplusMaterial.ViewModels
{
    public class BatchViewModel
    {
        public System.Drawing.Bitmap QRCode { get; set; }

        public string PlanNo { get; set; }

        /// <summary>
        /// The format string shows year-month-day and 24-hour time down to the second; a null value
        /// has nothing to format.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? SendFlatSiloTime { get; set; }
        /// <summary>
        /// 开料人
        /// </summary>
        public string ReleaseHandler { get; set; }

           public int BatchStatus { get; set; }
       
        public int OffcutCnt { get; set; }


        [Display(AutoGenerateField = false)]
        public bool? IsSendFlatSilo { get; set; }

        /// <summary>
        /// 开料明细开料时间
        /// </summary>
        [Display(AutoGenerateField = false)]
        public DateTime? CreationTime { get; set; }
    }


    public class OptimizePartViewModel
    {
       
        public string PartDescription { get; set; }

        [Display(AutoGenerateField = false)]
        public string MaterialCode { get; set; }

        /// <summary>
        /// Length and Width are nullable, so a missing size stays null instead of reading as zero.
        /// </summary>
        public float? Length { get; set; }

        public float? Width { get; set; }
        /// <summary>
        /// 扫描人
        /// </summary>
        public string OperatePeople { get; set; }
        /// <summary>
        /// 扫描时间
        /// </summary>
        public DateTime? ScanningDate { get; set; }

    }

    public class OptimizeSawPictureBrowseViewModel
    {
        public string Pictures { get; set; }

        public string MaterialCode { get; set; }

        public float? Length { get; set; }

        public float? Width { get; set; }

        [Display(AutoGenerateField = false)]
        public string Wono { get; set; }

    }

}
