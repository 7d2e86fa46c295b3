/*
 * Query input for listing file-transfer settings: paging and sorting from
 * PagedAndSortedResultRequestDto, a free-text filter and one field per setting value; IsEnable is
 * bool? so it can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderFileTransfers
{
    public class GetCatalogProductOrderFileTransfersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? FactoryId { get; set; }
        public bool? IsEnable { get; set; }
        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
    }
}
