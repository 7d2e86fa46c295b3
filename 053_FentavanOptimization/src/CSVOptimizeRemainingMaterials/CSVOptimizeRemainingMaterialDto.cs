/*
 * Returns a remaining-material record with the same fields as the create and update inputs. It
 * also carries the Id, creation and modification times and user ids inherited from ABP's
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.CSVOptimizeRemainingMaterials
{
    /// <summary>
    /// CSVOptimizeRemainingMaterials的相应Dto
    /// </summary>
    public class CSVOptimizeRemainingMaterialDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// BatchIndex and MaterialIndex are int here, while the saw-picture and saw-loading DTOs
        /// use short for the same names.
        /// </summary>
        public int BatchIndex { get; set; }

        public double BoardsAreaM2 { get; set; }

        public double BoardsCost { get; set; }

        public double BoardsLength { get; set; }

        public int BoardsOrderQuantity { get; set; }

        public double BoardsTotalCost { get; set; }

        public double BoardsWidth { get; set; }

        public int MaterialIndex { get; set; }

        public string OptimizeParameter { get; set; }

        public string PictureDescription { get; set; }

        public string PlanNo { get; set; }

        public int Qty { get; set; }

        public double RemainingBoardsTotalCost { get; set; }

        public string RemainingMaterialCode { get; set; }
    }
}
