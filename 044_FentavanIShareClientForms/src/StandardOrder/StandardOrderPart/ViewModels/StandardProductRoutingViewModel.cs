/*
 * Holds one routing step: each Id is paired with its code, `OperationId` is required, and the
 * quantitative and process-data links are nullable.
 */
using Fentavan.StandardOrder.StandardProductRoutings;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardOrderPart.ViewModels
{
    /// <summary>
    /// A routing step of a standard product.
    /// </summary>
    public class StandardProductRoutingViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// A plain int; nothing in this class checks its order or uniqueness.
        /// </summary>
        public int SequenceNo { get; set; }
        public Guid OperationId { get; set; }
        public string OperationCode { get; set; }
        public Guid? QuantitativeDataId { get; set; }
        public string QuantitativeDataCode { get; set; }
        public Guid? StandardProductProcessDataId { get; set; }
    }
}
