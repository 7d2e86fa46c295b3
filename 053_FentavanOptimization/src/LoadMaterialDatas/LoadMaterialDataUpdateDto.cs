/*
 * Input for updating a load material record. Its fields and limits match the create input exactly,
 * so keeping both in step keeps create and update validation the same.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.LoadMaterialDatas
{
    public class LoadMaterialDataUpdateDto
    {
        /// <summary>
        /// Text fields are optional: StringLength(200) passes null and rejects only longer values.
        /// </summary>
        [StringLength(200)]
        public string StackId { get; set; }
        
        [StringLength(200)]
        public string Reference { get; set; }
        
        /// <summary>
        /// Non-nullable numbers and dates arrive as 0 or DateTime.MinValue when omitted.
        /// </summary>
        public int Position { get; set; }
        
        [StringLength(200)]
        public string Material { get; set; }
        
        public decimal Length { get; set; }
        
        public decimal Width { get; set; }
        
        public decimal Thickness { get; set; }
        
        public int PartType { get; set; }
        
        public int Orientation { get; set; }
        
        [StringLength(200)]
        public string OptimizationRun { get; set; }
        
        [StringLength(200)]
        public string OptimizationPlan { get; set; }
        
        [StringLength(200)]
        public string BoardQuantity { get; set; }
        
        public int TransferState { get; set; }
        
        public DateTime CreationDate { get; set; }
        
        public DateTime ModificationDate { get; set; }

    }
}
