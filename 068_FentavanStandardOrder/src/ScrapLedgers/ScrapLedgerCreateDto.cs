/*
 * Input for creating a scrap ledger: WoodType is capped at 80 characters, the two application
 * fields at 200, and Code is unchecked; omitted dimensions default to 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.ScrapLedgers
{
    public class ScrapLedgerCreateDto
    {
        public string Code { get; set; }
        [StringLength(80)]
        public string WoodType { get; set; }
        [StringLength(200)]
        public string ApplicationComponentType { get; set; }
        [StringLength(200)]
        public string ApplicationSeries { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
    }
}
