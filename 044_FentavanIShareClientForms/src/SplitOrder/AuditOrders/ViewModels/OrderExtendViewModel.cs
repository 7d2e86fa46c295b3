using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels
{
    public class OrderExtendViewModel
    {

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? OrderExtendId { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and StringLength rejects anything
        /// over 30 characters, so "A1" passes but a 31-character id fails.
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string OrderId { get; set; }

        public decimal? Price1 { get; set; }

        public decimal? Price2 { get; set; }

        public decimal? Price3 { get; set; }

        public decimal? Price4 { get; set; }

        public decimal? Price5 { get; set; }

        public decimal? Price6 { get; set; }

        public decimal? Price7 { get; set; }

        public decimal? Price8 { get; set; }

        public decimal? Price9 { get; set; }

        public decimal? Price10 { get; set; }

        [StringLength(500)]
        public string Info01 { get; set; }

        [StringLength(500)]
        public string Info02 { get; set; }

        [StringLength(500)]
        public string Info03 { get; set; }

        [StringLength(500)]
        public string Info04 { get; set; }

        [StringLength(500)]
        public string Info05 { get; set; }



    }
}
