/*
 * Carries the fields for updating one house-type record: building, floor, unit, room or functional
 * area, property and order names, an optional order Guid and serial number, and thirteen free-text
 * Info columns. StringLength caps each string, but it treats null as valid, and the non-nullable
 * strings use null! without a Required attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.HouseTypes
{
    public class HouseTypeUpdateDto 
    {
        [StringLength(100)]
        public string BuildingNo { get; set; } = null!;
        [StringLength(100)]
        public string FloorNo { get; set; } = null!;
        [StringLength(100)]
        public string? HouseholdType { get; set; }
        /// <summary>
        /// The Info columns are listed in text order (Info1, then Info10 to Info13, then Info2 to
        /// Info9), and each is capped at 500 characters.
        /// </summary>
        [StringLength(500)]
        public string? Info1 { get; set; }
        [StringLength(500)]
        public string? Info10 { get; set; }
        [StringLength(500)]
        public string? Info11 { get; set; }
        [StringLength(500)]
        public string? Info12 { get; set; }
        [StringLength(500)]
        public string? Info13 { get; set; }
        [StringLength(500)]
        public string? Info2 { get; set; }
        [StringLength(500)]
        public string? Info3 { get; set; }
        [StringLength(500)]
        public string? Info4 { get; set; }
        [StringLength(500)]
        public string? Info5 { get; set; }
        [StringLength(500)]
        public string? Info6 { get; set; }
        [StringLength(500)]
        public string? Info7 { get; set; }
        [StringLength(500)]
        public string? Info8 { get; set; }
        [StringLength(500)]
        public string? Info9 { get; set; }
        /// <summary>
        /// Here OrderId is a Guid, unlike the string OrderId in the work-order DTOs.
        /// </summary>
        public Guid? OrderId { get; set; }
        [StringLength(30)]
        public string OrderName { get; set; } = null!;
        [StringLength(300)]
        public string PropertyName { get; set; } = null!;
        [StringLength(100)]
        public string RoomOrFunctionalArea { get; set; } = null!;
     
        /// <summary>
        /// SerialNo is optional and has no range check.
        /// </summary>
        public int? SerialNo { get; set; }
        [StringLength(100)]
        public string UnitNo { get; set; } = null!;

    }
}
