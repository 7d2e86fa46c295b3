/*
 * Read shape of a pool detail row: the Id from EntityDto, dimension and count floats, material
 * text fields, the detail type and the parent pool id. It inherits no audit fields, unlike the log
 * and rebate read shapes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationPoolDetails
{
    public class MaterialCalculationPoolDetailDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }

        public string Cpid { get; set; }

        public string DetailName { get; set; }

        public string ArticleID { get; set; }

        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float Cnt { get; set; }

        public string Barcode { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string Matgrid { get; set; }

        public Fentavan.SplitOrder.MaterialCalculations.ItemType DetailType { get; set; }

        public Guid? MaterialCalculationPoolId { get; set; }
    }
}
