/*
 * Carries the query for a paged, sorted list of SalesOrderDesignProject records, with paging and
 * sorting from the inherited base. It repeats the SalesOrderDesignHard filters and adds project
 * columns. Name, code and unit are text filters, while quantity, price and coefficient columns are
 * nullable Min/Max pairs.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderDesignProjects
{
    public class GetSalesOrderDesignProjectsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderId { get; set; }
        public int? GeneralTypeMin { get; set; }
        public int? GeneralTypeMax { get; set; }
        public string RoomId { get; set; }
        public string TypeName { get; set; }
        public float? GroundAreaMin { get; set; }
        public float? GroundAreaMax { get; set; }
        public float? WallAreaMin { get; set; }
        public float? WallAreaMax { get; set; }
        public float? GroundPerimeterMin { get; set; }
        public float? GroundPerimeterMax { get; set; }
        public int? TotalCountMin { get; set; }
        public int? TotalCountMax { get; set; }
        /// <summary>
        /// TotalPrice can be filtered here, although the SalesOrderDesignHards query has no such
        /// pair.
        /// </summary>
        public float? TotalPriceMin { get; set; }
        public float? TotalPriceMax { get; set; }
        public string ProjectName { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectUnit { get; set; }
        public float? ProjectNumberMin { get; set; }
        public float? ProjectNumberMax { get; set; }
        public float? ProjectArtificialTotalPriceMin { get; set; }
        public float? ProjectArtificialTotalPriceMax { get; set; }
        public float? ProjectMachineTotalPriceMin { get; set; }
        public float? ProjectMachineTotalPriceMax { get; set; }
        public float? ProjectMaterialTotalPriceMin { get; set; }
        public float? ProjectMaterialTotalPriceMax { get; set; }
        /// <summary>
        /// Each price bound is a float?, so an omitted bound stays null rather than 0; sending
        /// ProjectTotalPriceMin 100 with no Max gives only a lower value.
        /// </summary>
        public float? ProjectTotalPriceMin { get; set; }
        public float? ProjectTotalPriceMax { get; set; }
        public float? ProjectLossCoefficientMin { get; set; }
        public float? ProjectLossCoefficientMax { get; set; }
        public float? ProjectDiscountCoefficientMin { get; set; }
        public float? ProjectDiscountCoefficientMax { get; set; }
        public float? ProjectRealPriceMin { get; set; }
        public float? ProjectRealPriceMax { get; set; }
        /// <summary>
        /// ProjectRemark is a single text value, not a range.
        /// </summary>
        public string ProjectRemark { get; set; }
    }
}
