/*
 * Paging, sorting and filter input for the transfer queue; ReleaseDateMin and ReleaseDateMax are
 * separate nullable bounds on the release date.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    public class GetFileTransferQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }
        public string ReleaseHandler { get; set; }
        public DateTime? ReleaseDateMin { get; set; }
        public DateTime? ReleaseDateMax { get; set; }

        public virtual string SourcePath { get; set; }

        public virtual string TargetPath { get; set; }

        public string UPIs { get; set; }

        /// <summary>
        /// Not nullable, so an omitted queue type still arrives as the enum's default value.
        /// </summary>
        public virtual FileTransferQueueType FileTransferQueueType { get; set; }

        public GetFileTransferQueuesInput()
        {

        }
    }
}
