/*
 * Validated input for editing a standard product process data record, with the same fields and the
 * same length caps as the create DTO. Keeping the two in step keeps create and edit accepting the
 * same values.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductProcessDatas

{
    public class StandardProductProcessDataUpdateDto
    {
        [StringLength(500)]
        public string CATEGORYNAME { get; set; }

        [StringLength(50)]
        public string COLORS { get; set; }

        [StringLength(50)]
        public string CUSTOMERS { get; set; }

        /// <summary>
        /// [Required] cannot reject a non-nullable float, so an omitted DEPTH arrives as 0; HEIGHT,
        /// WIDTH and QTY behave the same.
        /// </summary>
        [Required]
        public float DEPTH { get; set; }

        [StringLength(500)]
        public string DRAWINGDESCRIPTIONS { get; set; }

        [StringLength(100)]
        public string DRAWINGTYPE { get; set; }

        [StringLength(20)]
        public string GROUP { get; set; }

        [Required]
        public float HEIGHT { get; set; }

        /// <summary>
        /// ItemCode must be non-blank and at most 50 characters; it is the only string that an edit
        /// cannot leave empty.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string ItemCode { get; set; }

        [StringLength(300)]
        public string ITEMPRODUCTS { get; set; }

        [StringLength(30)]
        public string MODELS { get; set; }

        [StringLength(30)]
        public string NUMBERCATEGORY { get; set; }

        [StringLength(50)]
        public string PAINTTYPE { get; set; }

        [StringLength(255)]
        public string PARTSNAME { get; set; }

        [StringLength(50)]
        public string PARTSTYPE { get; set; }

        [StringLength(50)]
        public string PRODUCTSCATEGORY { get; set; }

        [StringLength(50)]
        public string PRODUCTSTYPE { get; set; }

        [StringLength(100)]
        public string PROPERTIES { get; set; }

        [Required]
        public int QTY { get; set; }

        [StringLength(50)]
        public string Scheme { get; set; }

        [StringLength(50)]
        public string SIZE { get; set; }

        [StringLength(500)]
        public string STRUCTURE { get; set; }

        [StringLength(20)]
        public string UOM { get; set; }

        [Required]
        public float WIDTH { get; set; }

        [StringLength(50)]
        public string WOODTYPE { get; set; }

        /// <summary>
        /// Optional like the other strings: null passes StringLength, and a non-null token must fit
        /// in 100 characters, the same cap as on the drawing DTOs.
        /// </summary>
        [StringLength(100)]
        public string DRAWINGFileToken { get; set; }

        public int? Status { get; set; }

        public string DataSource { get; set; }

    }
}
