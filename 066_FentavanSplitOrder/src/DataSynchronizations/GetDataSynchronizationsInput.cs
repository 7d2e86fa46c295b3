/*
 * Query for a paged, sorted list of synchronization sources; every criterion is nullable so a
 * request sets only the ones it needs.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DataSynchronizations
{
    public class GetDataSynchronizationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DSName { get; set; }
        public string ServerName { get; set; }
        public string DataBase { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool? IsEnable { get; set; }
        public string Creator { get; set; }     
        public ServerType? ServerType { get; set; }
        public string IpAddress { get; set; }
        /// <summary>
        /// A single optional version rather than the Min and Max pair other queries use.
        /// </summary>
        public int? PublishVersion { get; set; }
        public string PublishVersionName { get; set; }
        public string LastModifier { get; set; }




    }
}
