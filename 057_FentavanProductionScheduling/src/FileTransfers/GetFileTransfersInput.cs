/*
 * Paging and filter input for file transfers; IsEnable can be left unset, but IsEngineerOrder is a
 * plain bool that defaults to false.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.FileTransfers
{
    public class GetFileTransfersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
        public bool? IsEnable { get; set; }
        public bool IsEngineerOrder { get; set; }

        public GetFileTransfersInput()
        {

        }
    }
}
