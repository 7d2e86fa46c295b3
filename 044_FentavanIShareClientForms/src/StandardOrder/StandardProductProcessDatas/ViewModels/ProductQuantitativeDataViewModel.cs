/*
 * Holds the editable fields of one product's quantitative data, with optional machine, operation
 * and unit references and a nullable status.
 */
using Fentavan.StandardOrder.ProductQuantitativeDatas;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels
{
    /// <summary>
    /// A product's quantitative data row, as its dialog edits it.
    /// </summary>
    public class ProductQuantitativeDataViewModel
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string PartClassification { get; set; }
        public int WorksNumber { get; set; }
        public decimal RatedQuantification { get; set; }
        public decimal WorksRatedQuantification { get; set; }
        /// <summary>
        /// The three references are nullable Guids, so a row can lack a machine, an operation or a
        /// unit.
        /// </summary>
        public Guid? StandardOrderMachineId { get; set; }
        public Guid? StandardOrderOperationId { get; set; }
        public Guid? StandardOrderUnitId { get; set; }
        public string MachineType { get; set; }
        public int? Status { get; set; }
        public string ItemCode { get; set; }
        public string DataSource { get; set; }
    }
}
