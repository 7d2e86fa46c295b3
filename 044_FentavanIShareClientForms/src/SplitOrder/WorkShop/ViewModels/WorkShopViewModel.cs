/*
 * Holds one workshop's editable fields for the add and edit dialog; WSWaterNumber carries a
 * two-character length attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.WorkShop.ViewModels
{
    public class WorkShopViewModel
    {
        public Guid Id { get; set; }
        public string WSCode { get; set; }
        public string WSName { get; set; }
        public Guid? FactoryId { get; set; }
        [StringLength(2)]
        public string WSWaterNumber { get; set; }
    }
}
