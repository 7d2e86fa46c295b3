/*
 * One feedback record: a long id, a run number that must be non-empty when validated, integer
 * operation type and status, an operation time and an engineer-order flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public  class OutFeedBackDto
    {
        /// <summary>
        /// id 
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 加工条码
        /// </summary>
        [Required]
        public string RunNo { get; set; }
        public Int32 Operationtype { get; set; }
        public Int32 Status { get; set; }
        /// <summary>
        /// The operation time is kept as a string, so no date parsing or format check happens here.
        /// </summary>
        public string Operationtime { get; set; }
        public bool IsEngineerOrder { get; set; }
    }
}
