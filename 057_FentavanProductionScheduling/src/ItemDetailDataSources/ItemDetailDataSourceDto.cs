/*
 * Item detail data source as returned to callers, with a Guid Id from EntityDto<Guid> and no
 * validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    public class ItemDetailDataSourceDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }

        public string Barcode { get; set; }

        public string JsonContent { get; set; }
    }
}
