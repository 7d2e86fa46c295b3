/*
 * Paging, sorting and filter input for file-transfer details; the nullable IsEnable and ids let
 * each criterion be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.FileTransferDetails
{
    public class GetFileTransferDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string TargetPath { get; set; }
        public bool? IsEnable { get; set; }
        public Guid? FactoryId { get; set; }
        public Guid? FileTransferId { get; set; }

        public GetFileTransferDetailsInput()
        {

        }
    }
}
