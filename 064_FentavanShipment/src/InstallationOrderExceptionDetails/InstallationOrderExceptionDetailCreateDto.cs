/*
 * Carries the input for recording one installation order exception detail: identifiers, the Fleng,
 * Fwidth and Fthk measures, the exception type and message, and OtherImgJson held as one JSON
 * string.
 */
using System;

namespace Fentavan.Shipment.InstallationOrderExceptionDetails
{
    public class InstallationOrderExceptionDetailCreateDto
    {
        public string SalesOrderId { get; set; }
        public string Barcode { get; set; }
        public string DetailName { get; set; }
        public string Matid { get; set; }
        /// <summary>
        /// Fleng, Fwidth and Fthk are non-nullable floats, so each has a value and reads 0 when not
        /// set.
        /// </summary>
        public float Fleng { get; set; }
        public float Fwidth { get; set; }
        public float Fthk { get; set; }
        public string ExceptionType { get; set; }
        public string ExceptionMsg { get; set; }
        public string OtherImgJson { get; set; }
        public Guid? InstallationOrderId { get; set; }
    }
}
