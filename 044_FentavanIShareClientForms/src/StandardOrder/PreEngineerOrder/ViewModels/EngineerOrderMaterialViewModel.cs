/*
 * Holds one material of an engineer order as plain settable properties with no logic.
 */
using Fentavan.StandardOrder.EngineerOrderMaterials;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.PreEngineerOrder.ViewModels
{
    /// <summary>
    /// A material of an engineer order.
    /// </summary>
    public class EngineerOrderMaterialViewModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialName { get; set; }
        public string UnitCode { get; set; }
        public string OperationCode { get; set; }
        public string PartType { get; set; }
        /// <summary>
        /// Size and Quantity are strings, so any arithmetic on them must parse them first.
        /// </summary>
        public string Size { get; set; }
        public string Quantity { get; set; }
    }
}
