/*
 * Input for creating a load material record: stack and reference identifiers, position, material,
 * dimensions, type codes, optimization run and plan, board quantity, transfer state and two
 * timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.LoadMaterialDatas
{
    public class LoadMaterialDataCreateDto
    {
        /// <summary>
        /// None of the text fields is Required. StringLength(200) accepts null and rejects only
        /// longer text.
        /// </summary>
        [StringLength(200)]
        public string StackId { get; set; }
        
        [StringLength(200)]
        public string Reference { get; set; }
        
        /// <summary>
        /// Numeric and date fields are non-nullable, so omitted values bind as 0 or
        /// DateTime.MinValue.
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
