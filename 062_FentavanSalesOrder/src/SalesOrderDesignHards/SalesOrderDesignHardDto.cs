/*
 * Returns one SalesOrderDesignHard record to callers, keyed by the Guid Id from EntityDto. It
 * holds the create fields except TotalPrice.
 */
using Volo.Abp.Application.Dtos;
using System;
namespace Fentavan.SalesOrder.SalesOrderDesignHards
{
    public class SalesOrderDesignHardDto : EntityDto<Guid>
    {
        public string SalesOrderId { get; set; }

        public int GeneralType { get; set; }

        public string RoomId { get; set; }

        public string TypeName { get; set; }

        public float GroundArea { get; set; }

        public float WallArea { get; set; }

        public float GroundPerimeter { get; set; }

        public int TotalCount { get; set; }

    }
}
