/*
 * Holds one dispatch setting: a dispatch type, a delivery area and a freight amount that may be
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    public class DispatchSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 发车类型
        /// </summary>
        public string DispatchType { get; set; }
        /// <summary>
        /// 收货区域
        /// </summary>
        public string DeliveryArea { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal? Freight { get; set; }
    }
}
