/*
 * Input for updating a data source, with the same 30-character limit on Code as on create.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeDataSources
{
    public class QuoteTypeDataSourceUpdateDto
    {
        [StringLength(30)]
        public string Code { get; set; }
        public string QuoteTypeDataSql { get; set; }
        public bool IsEnable { get; set; }
    }
}
