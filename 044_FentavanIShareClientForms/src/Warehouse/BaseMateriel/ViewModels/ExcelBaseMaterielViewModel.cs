/*
 * Keeps a flat subset of the properties of BaseMaterielViewModel with the same names and types,
 * with no Id, Guid links or validation attributes, so values can be copied across one property at
 * a time.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels
{
    using Fentavan.Warehouse.BaseMateriel;

    public class ExcelBaseMaterielViewModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string ItemTypeDesc { get; set; }
        public string MappingName { get; set; }
        public OutboundMode OutboundMode { get; set; }
        public string UnitName { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Thk { get; set; }
        public string Specifications { get; set; }
        public decimal? MeasurementValue { get; set; }
        public string MeasurementUnits { get; set; }
        /// <summary>
        /// Unlike the nullable sizes above, these two ints cannot be null and read as 0 when they
        /// are not set.
        /// </summary>
        public int SafetyStock { get; set; }
        public int SafetyWarningNumber { get; set; }
        public string PicKingTypeCode { get; set; }
        public bool IsSubMaterial { get; set; }
    }
}
