/*
 * Wraps a list of news-type create inputs so that several types can be added in one call.
 */
using System.Collections.Generic;
using Fentavan.DataV.DashBoardNewsTypes;

namespace Fentavan.DataV.DashboardNewsTypes
{
    public class DashBoardNewsTypeBatchCreateDto
    {
        public List<DashBoardNewsTypeCreateDto> DashBoardNewsTypeCreateDtos { get; set; }
    }
}
