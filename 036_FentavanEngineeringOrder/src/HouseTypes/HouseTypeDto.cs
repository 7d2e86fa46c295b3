using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.HouseTypes
{
    /// <summary>
    /// A house type (building, floor, unit and room of an order's part) as the service returns it;
    /// the import dialog sets its fields by name.
    /// </summary>
    public class HouseTypeDto : AuditedEntityDto<Guid>
    {
        public string BuildingNo { get; set; }
        public string FloorNo { get; set; }
        public string HouseholdType { get; set; }
        public string Info1 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public Guid? OrderId { get; set; }
        public string OrderName { get; set; }
        public string PropertyName { get; set; }
        public string RoomOrFunctionalArea { get; set; }
        public int? SerialNo { get; set; }
        public string UnitNo { get; set; }
    }
}
