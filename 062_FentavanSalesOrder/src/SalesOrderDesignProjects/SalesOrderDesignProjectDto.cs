/*
 * Returns one SalesOrderDesignProject record to callers, keyed by the Guid Id from EntityDto. It
 * carries every field of the create input, without validation attributes.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.SalesOrderDesignProjects
{
    public class SalesOrderDesignProjectDto : EntityDto<Guid>
    {
        public string SalesOrderId { get; set; }

        public int GeneralType { get; set; }

        public string RoomId { get; set; }

        public string TypeName { get; set; }

        public float GroundArea { get; set; }

        public float WallArea { get; set; }

        public float GroundPerimeter { get; set; }

        public int TotalCount { get; set; }

        /// <summary>
        /// Unlike SalesOrderDesignHardDto, this type includes TotalPrice.
        /// </summary>
        public float TotalPrice { get; set; }

        public string ProjectName { get; set; }

        public string ProjectCode { get; set; }

        public string ProjectUnit { get; set; }

        public float ProjectNumber { get; set; }

        public float ProjectArtificialTotalPrice { get; set; }

        public float ProjectMachineTotalPrice { get; set; }

        public float ProjectMaterialTotalPrice { get; set; }

        public float ProjectTotalPrice { get; set; }

        /// <summary>
        /// Coefficients are floats, so their values are approximate, and no rule here ties
        /// ProjectRealPrice to the other prices.
        /// </summary>
        public float ProjectLossCoefficient { get; set; }

        public float ProjectDiscountCoefficient { get; set; }

        public float ProjectRealPrice { get; set; }

        public string ProjectRemark { get; set; }

    }
}
