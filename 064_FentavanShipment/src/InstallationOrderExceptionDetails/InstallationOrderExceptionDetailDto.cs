/*
 * Returns one installation order exception detail with the same fields as its create input, and
 * AuditedEntityDto<Guid> adds the Guid Id plus creation and modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.InstallationOrderExceptionDetails
{
    public class InstallationOrderExceptionDetailDto : AuditedEntityDto<Guid>
    {
        public string SalesOrderId { get; set; }
        public string Barcode { get; set; }
        public string DetailName { get; set; }
        public string Matid { get; set; }
        public float Fleng { get; set; }
        public float Fwidth { get; set; }
        public float Fthk { get; set; }
        public string ExceptionType { get; set; }
        public string ExceptionMsg { get; set; }
        public string OtherImgJson { get; set; }
        /// <summary>
        /// This is nullable, so a detail can exist without an installation order id.
        /// </summary>
        public Guid? InstallationOrderId { get; set; }
    }
}
