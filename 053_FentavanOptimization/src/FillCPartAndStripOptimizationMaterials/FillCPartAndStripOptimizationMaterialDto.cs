/*
 * Read shape of a fill-optimization material record, returned with a Guid Id and the creation and
 * modification audit fields inherited from AuditedEntityDto. It holds board, part, remaining and
 * scrap measures as doubles and ints, a block of before and after fill measures as decimals, and
 * fifty free string slots, Info01 to Info50. Unlike the update shape, it carries no required or
 * length rules.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripOptimizationMaterials
{
    public class FillCPartAndStripOptimizationMaterialDto : AuditedEntityDto<Guid>
    {
        public int BatchIndex { get; set; }

        public double BoardArea { get; set; }

        public int BoardQtys { get; set; }

        public double BoardsArea { get; set; }

        public double BoardsM2 { get; set; }

        public double BoardsM3 { get; set; }

        /// <summary>
        /// BoardsQty is a double while BoardQtys is an int, so the two counts can't be swapped
        /// without a conversion.
        /// </summary>
        public double BoardsQty { get; set; }

        public double BoardsUtilization { get; set; }

        public double BoardsWorkpiece { get; set; }

        public double BoardWorkpiece { get; set; }

        public double CutCost { get; set; }

        public int CutPictureQtys { get; set; }

        public double CutTime { get; set; }

        public int Cycle { get; set; }

        public string MaterialCode { get; set; }

        /// <summary>
        /// MaterialIndex, BatchIndex and Cycle are ints, so the list query filters them with int?
        /// bounds.
        /// </summary>
        public int MaterialIndex { get; set; }

        public double PartsArea { get; set; }

        public double PartsLength { get; set; }

        public int PartsQty { get; set; }

        public double PartsWorkpiece { get; set; }

        /// <summary>
        /// PlanNo is a plain string here; the update shape requires it and caps it at 100
        /// characters.
        /// </summary>
        public string PlanNo { get; set; }

        public double Remaining { get; set; }

        public double RemainingArea { get; set; }

        public double RemainingM2 { get; set; }

        public double RemainingM3 { get; set; }

        public int RemainingQty { get; set; }

        public double RemainingWorkpiece { get; set; }

        public double Scrap { get; set; }

        public double Scrap2 { get; set; }

        /// <summary>
        /// The fill measures from here to BoardsUtilizationDIF are decimal rather than double, so
        /// copying them to or from the double fields needs an explicit conversion, and the list
        /// query offers no range filters for them.
        /// </summary>
        public decimal WorkpiecesAreaFillAfter { get; set; }

        public decimal WorkpiecesAreaFillBefore { get; set; }

        public decimal WorkpiecesTotalFillAfter { get; set; }

        public decimal WorkpiecesTotalFillBefore { get; set; }

        public decimal BoardsUtilizationFillAfter { get; set; }

        public decimal BoardsUtilizationFillBefore { get; set; }

        public decimal BoardsUtilizationDIF { get; set; }

        /// <summary>
        /// Info01 to Info50 are open string slots whose meaning these types don't fix; the update
        /// shape limits each one to 100 characters.
        /// </summary>
        public string Info01 { get; set; }

        public string Info02 { get; set; }

        public string Info03 { get; set; }

        public string Info04 { get; set; }

        public string Info05 { get; set; }

        public string Info06 { get; set; }

        public string Info07 { get; set; }

        public string Info08 { get; set; }

        public string Info09 { get; set; }

        public string Info10 { get; set; }

        public string Info11 { get; set; }

        public string Info12 { get; set; }

        public string Info13 { get; set; }

        public string Info14 { get; set; }

        public string Info15 { get; set; }

        public string Info16 { get; set; }

        public string Info17 { get; set; }

        public string Info18 { get; set; }

        public string Info19 { get; set; }

        public string Info20 { get; set; }

        public string Info21 { get; set; }

        public string Info22 { get; set; }

        public string Info23 { get; set; }

        public string Info24 { get; set; }

        public string Info25 { get; set; }

        public string Info26 { get; set; }

        public string Info27 { get; set; }

        public string Info28 { get; set; }

        public string Info29 { get; set; }

        public string Info30 { get; set; }

        public string Info31 { get; set; }

        public string Info32 { get; set; }

        public string Info33 { get; set; }

        public string Info34 { get; set; }

        public string Info35 { get; set; }

        public string Info36 { get; set; }

        public string Info37 { get; set; }

        public string Info38 { get; set; }

        public string Info39 { get; set; }

        public string Info40 { get; set; }

        public string Info41 { get; set; }

        public string Info42 { get; set; }

        public string Info43 { get; set; }

        public string Info44 { get; set; }

        public string Info45 { get; set; }

        public string Info46 { get; set; }

        public string Info47 { get; set; }

        public string Info48 { get; set; }

        public string Info49 { get; set; }

        public string Info50 { get; set; }

    }
}
