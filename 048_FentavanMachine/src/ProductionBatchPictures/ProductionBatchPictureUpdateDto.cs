/*
 * Input shape for editing a production batch picture, with the same fields and limits as the
 * create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.ProductionBatchPictures
{
    public class ProductionBatchPictureUpdateDto
    {
        [StringLength(255)]
        public string ClassName { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        /// <summary>
        /// IntID is a string of at most 10 characters here, not a number.
        /// </summary>
        [StringLength(10)]
        public string IntID { get; set; }
        /// <summary>
        /// IsDeleted and MachineCode are Required; the code allows at most 50 characters.
        /// </summary>
        [Required]
        public bool IsDeleted { get; set; }
        [StringLength(255)]
        public string Lauf { get; set; }
        [Required]
        [StringLength(50)]
        public string MachineCode { get; set; }
        [StringLength(50)]
        public string MachineName { get; set; }
        public long? PictureID { get; set; }
        [StringLength(30)]
        public string PictureNumber { get; set; }
        [StringLength(50)]
        public string Type { get; set; }
        public int? Val { get; set; }
        
    }
}
