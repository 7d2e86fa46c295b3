/*
 * Input for replacing the values of a fill-optimization material record, checked by data
 * annotations. It matches the read shape field for field, except for the Id and the audit fields.
 * [Required] on the int, double and decimal properties can never fail, because a value type is
 * never null: a number left out binds as 0 and passes. The checks that can reject input are all on
 * strings: PlanNo must be present, non-blank and at most 100 characters, while MaterialCode and
 * Info01 to Info50 are optional but capped in length.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillCPartAndStripOptimizationMaterials
{
    public class FillCPartAndStripOptimizationMaterialUpdateDto
    {
        /// <summary>
        /// Required never rejects this int: a missing BatchIndex arrives as 0, so an explicit zero
        /// can't be told apart from a value left out.
        /// </summary>
        [Required]
        public int BatchIndex { get; set; }

        [Required]
        public double BoardArea { get; set; }

        [Required]
        public int BoardQtys { get; set; }

        [Required]
        public double BoardsArea { get; set; }

        [Required]
        public double BoardsM2 { get; set; }

        [Required]
        public double BoardsM3 { get; set; }

        /// <summary>
        /// BoardsQty is a double, so fractional counts such as 2.5 are accepted, while BoardQtys
        /// takes only whole numbers.
        /// </summary>
        [Required]
        public double BoardsQty { get; set; }

        [Required]
        public double BoardsUtilization { get; set; }

        [Required]
        public double BoardsWorkpiece { get; set; }

        [Required]
        public double BoardWorkpiece { get; set; }

        [Required]
        public double CutCost { get; set; }

        [Required]
        public int CutPictureQtys { get; set; }

        [Required]
        public double CutTime { get; set; }

        [Required]
        public int Cycle { get; set; }

        /// <summary>
        /// MaterialCode has no Required, so null or empty passes; StringLength counts the
        /// characters of a non-null value only, so 200 characters pass and 201 fail.
        /// </summary>
        [StringLength(200)]
        public string MaterialCode { get; set; }

        [Required]
        public int MaterialIndex { get; set; }

        [Required]
        public double PartsArea { get; set; }

        [Required]
        public double PartsLength { get; set; }

        [Required]
        public int PartsQty { get; set; }

        [Required]
        public double PartsWorkpiece { get; set; }

        /// <summary>
        /// PlanNo is the only required string: Required rejects null, empty and whitespace-only
        /// values, then StringLength caps it at 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        /// <summary>
        /// The remaining and scrap measures carry no range rule, so negative values pass
        /// validation.
        /// </summary>
        [Required]
        public double Remaining { get; set; }

        [Required]
        public double RemainingArea { get; set; }

        [Required]
        public double RemainingM2 { get; set; }

        [Required]
        public double RemainingM3 { get; set; }

        [Required]
        public int RemainingQty { get; set; }

        [Required]
        public double RemainingWorkpiece { get; set; }

        [Required]
        public double Scrap { get; set; }

        [Required]
        public double Scrap2 { get; set; }

        /// <summary>
        /// Decimal fill measures also default to zero when left out; decimal keeps exact base-10
        /// digits, so a value like 0.1 is held without the binary rounding a double would add.
        /// </summary>
        [Required]
        public decimal WorkpiecesAreaFillAfter { get; set; }

        [Required]
        public decimal WorkpiecesAreaFillBefore { get; set; }

        [Required]
        public decimal WorkpiecesTotalFillAfter { get; set; }

        [Required]
        public decimal WorkpiecesTotalFillBefore { get; set; }

        [Required]
        public decimal BoardsUtilizationFillAfter { get; set; }

        [Required]
        public decimal BoardsUtilizationFillBefore { get; set; }

        /// <summary>
        /// BoardsUtilizationDIF is taken as sent; nothing here checks it against the before and
        /// after utilization fields.
        /// </summary>
        [Required]
        public decimal BoardsUtilizationDIF { get; set; }

        /// <summary>
        /// Each Info slot is optional: null passes, and a value longer than 100 characters fails
        /// with a validation error for that field.
        /// </summary>
        [StringLength(100)]
        public string Info01 { get; set; }

        [StringLength(100)]
        public string Info02 { get; set; }

        [StringLength(100)]
        public string Info03 { get; set; }

        [StringLength(100)]
        public string Info04 { get; set; }

        [StringLength(100)]
        public string Info05 { get; set; }

        [StringLength(100)]
        public string Info06 { get; set; }

        [StringLength(100)]
        public string Info07 { get; set; }

        [StringLength(100)]
        public string Info08 { get; set; }

        [StringLength(100)]
        public string Info09 { get; set; }

        [StringLength(100)]
        public string Info10 { get; set; }

        [StringLength(100)]
        public string Info11 { get; set; }

        [StringLength(100)]
        public string Info12 { get; set; }

        [StringLength(100)]
        public string Info13 { get; set; }

        [StringLength(100)]
        public string Info14 { get; set; }

        [StringLength(100)]
        public string Info15 { get; set; }

        [StringLength(100)]
        public string Info16 { get; set; }

        [StringLength(100)]
        public string Info17 { get; set; }

        [StringLength(100)]
        public string Info18 { get; set; }

        [StringLength(100)]
        public string Info19 { get; set; }

        [StringLength(100)]
        public string Info20 { get; set; }

        [StringLength(100)]
        public string Info21 { get; set; }

        [StringLength(100)]
        public string Info22 { get; set; }

        [StringLength(100)]
        public string Info23 { get; set; }

        [StringLength(100)]
        public string Info24 { get; set; }

        [StringLength(100)]
        public string Info25 { get; set; }

        [StringLength(100)]
        public string Info26 { get; set; }

        [StringLength(100)]
        public string Info27 { get; set; }

        [StringLength(100)]
        public string Info28 { get; set; }

        [StringLength(100)]
        public string Info29 { get; set; }

        [StringLength(100)]
        public string Info30 { get; set; }

        [StringLength(100)]
        public string Info31 { get; set; }

        [StringLength(100)]
        public string Info32 { get; set; }

        [StringLength(100)]
        public string Info33 { get; set; }

        [StringLength(100)]
        public string Info34 { get; set; }

        [StringLength(100)]
        public string Info35 { get; set; }

        [StringLength(100)]
        public string Info36 { get; set; }

        [StringLength(100)]
        public string Info37 { get; set; }

        [StringLength(100)]
        public string Info38 { get; set; }

        [StringLength(100)]
        public string Info39 { get; set; }

        [StringLength(100)]
        public string Info40 { get; set; }

        [StringLength(100)]
        public string Info41 { get; set; }

        [StringLength(100)]
        public string Info42 { get; set; }

        [StringLength(100)]
        public string Info43 { get; set; }

        [StringLength(100)]
        public string Info44 { get; set; }

        [StringLength(100)]
        public string Info45 { get; set; }

        [StringLength(100)]
        public string Info46 { get; set; }

        [StringLength(100)]
        public string Info47 { get; set; }

        [StringLength(100)]
        public string Info48 { get; set; }

        [StringLength(100)]
        public string Info49 { get; set; }

        [StringLength(100)]
        public string Info50 { get; set; }

    }
}
