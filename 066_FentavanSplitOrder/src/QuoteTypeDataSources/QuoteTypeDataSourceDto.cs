/*
 * Output shape of a data source, adding the audited Id and timestamps to code, SQL and enabled
 * flag.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeDataSources
{
    public class QuoteTypeDataSourceDto : AuditedEntityDto<Guid>
    {
        public string Code { get; set; }
        public string QuoteTypeDataSql { get; set; }
        public bool IsEnable { get; set; }
    }
}
