/*
 * Validated input for creating a standard product process data record. ItemCode is the only string
 * that must be non-blank; every other string is optional but length-capped, and the caps differ
 * per field, from 20 for GROUP and UOM up to 500 for CATEGORYNAME, DRAWINGDESCRIPTIONS and
 * STRUCTURE.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductProcessDatas

{
    public class StandardProductProcessDataCreateDto
    {
        [StringLength(500)]
        public string CATEGORYNAME { get; set; }

        [StringLength(50)]
        public string COLORS { get; set; }

        [StringLength(50)]
        public string CUSTOMERS { get; set; }

        /// <summary>
        /// [Required] on a non-nullable float never fails: an omitted DEPTH binds as 0 and passes,
        /// and the same applies to HEIGHT, WIDTH and QTY.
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
        /// Required rejects null, empty and whitespace-only values; StringLength then caps the code
        /// at 50 characters.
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

        [StringLength(100)]
        public string DRAWINGFileToken { get; set; }

        /// <summary>
        /// Status and DataSource carry no attributes, so null and a DataSource of any length both
        /// pass validation here.
        /// </summary>
        public int? Status { get; set; }

        public string DataSource { get; set; }

    }
}
