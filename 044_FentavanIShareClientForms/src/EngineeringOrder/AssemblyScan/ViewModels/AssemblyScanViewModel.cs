/*
 * Plain settable properties for one scanned record: order and detail identifiers, float
 * dimensions, material and product names, optional Guids, and assembly flag and codes, with no
 * validation or links between them.
 */
using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.AssemblyScan.ViewModels
{
    public class AssemblyScanViewModel
    {
        public string OrderId { get; set; }
        public string Upi { get; set; }
        public string DetailName { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public string Matname { get; set; }
        public string ProductName { get; set; }
        public Guid? PackageId { get; set; }
        public Guid? Id { get; set; }
        /// <summary>
        /// IsAssemble and AssembleCode are set independently; nothing here keeps them consistent.
        /// </summary>
        public bool IsAssemble { get; set; }
        public string AssembleCode { get; set; }

        public string Cpid { get; set; }
        /// <summary>
        /// 柜体装配码
        /// </summary>
        public string CabinetAssembleCode { get; set; }
    }
}
