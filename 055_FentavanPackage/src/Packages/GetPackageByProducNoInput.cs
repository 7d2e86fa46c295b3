/*
 * Paged and sortable request input that adds a list of OrderIdNo strings.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.Packages
{
    /*
     * 通过订单获取 箱, 板, 料框
     * */
    public class GetPackageByProducNoInput : PagedAndSortedResultRequestDto
    {
        public List<string> OrderIdNo { get; set; }
    }
}
