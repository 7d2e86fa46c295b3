/*
 * Holds the fields of one scrap ledger: a code, three classification texts and three decimal
 * sizes.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ScrapLedgerViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// With Required, validation rejects a null or empty Code.
        /// </summary>
        [Required]
        public string Code { get; set; }

        public string WoodType { get; set; }

        public string ApplicationComponentType { get; set; }

        public string ApplicationSeries { get; set; }

        /// <summary>
        /// These sizes are not nullable, so an unset size reads as 0.
        /// </summary>
        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Thk { get; set; }

    }
}
