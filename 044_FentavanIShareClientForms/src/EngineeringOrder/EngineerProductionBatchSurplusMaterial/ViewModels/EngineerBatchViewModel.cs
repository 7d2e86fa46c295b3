/*
 * Plain data holder for one production batch row: a QR code image, plan number, handler, status,
 * offcut count and flat-silo send time, which is formatted down to the second.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial.ViewModels
{
    public class EngineerBatchViewModel
    {
        public Bitmap QRCode { get; set; }

        public string PlanNo { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? SendFlatSiloTime { get; set; }

        public string ReleaseHandler { get; set; }
        public int BatchStatus { get; set; }
        public int OffcutCnt { get; set; }
        [Display(AutoGenerateField = false)]
        public bool? IsSendFlatSilo { get; set; }
        [Display(AutoGenerateField = false)]
        public DateTime? CreationTime { get; set; }

    }
}
