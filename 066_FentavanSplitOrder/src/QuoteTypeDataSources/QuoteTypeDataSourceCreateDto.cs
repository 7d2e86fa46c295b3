/*
 * Input for creating a data source, where Code may be null and is capped at 30 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeDataSources
{
    public class QuoteTypeDataSourceCreateDto
    {
        [StringLength(30)]
        public string Code { get; set; }
        public string QuoteTypeDataSql { get; set; }
        public bool IsEnable { get; set; }
    }
}
